/*
 * Records a balance before and after a movement, together with the snapshot date. Amounts are
 * stored as Decimal128 and the date is read back as UTC. The parameterless constructor leaves
 * every value at its default, while the other constructor sets all three.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>
/// Captures the balance before and after a balance movement.
/// </summary>
[BsonIgnoreExtraElements]
public class BalanceSnapshotVO
{
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal Before { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal After { get; set; }

    [BsonDateTimeOptions(Kind = System.DateTimeKind.Utc)]
    public DateTime SnapshotDate { get; set; }

    public BalanceSnapshotVO() { }

    public BalanceSnapshotVO(decimal before, decimal after, DateTime snapshotDate)
    {
        Before = before;
        After = after;
        SnapshotDate = snapshotDate;
    }
}
