using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Current active reset cycle for this leave account.
/// Owner: LeaveSvc (reset engine, backdate recalculation).
/// Freshness: after reset, backdate recalculation, or cycle adjustment.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualActiveResetCycle
{
    /// <summary>
    /// Empty until a cycle is assigned. A new instance starts with CycleStatus set to "Active".
    /// </summary>
    public string CycleId { get; set; } = string.Empty;
    public int CycleSequence { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime CycleStartDate { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime CycleEndDate { get; set; }

    /// <summary>
    /// Set separately from CycleEndDate, so a gap or overlap between cycles is whatever the writer
    /// stores.
    /// </summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime NextCycleStartDate { get; set; }

    /// <summary>Balance at cycle start after carry forward applied.</summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal OpeningBalanceAtCycleStart { get; set; }

    /// <summary>Accumulated accrual so far in this cycle.</summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal AccruedInCycle { get; set; }

    public string CycleStatus { get; set; } = "Active";

    /// <summary>
    /// Omitted from the stored document when null.
    /// </summary>
    [BsonIgnoreIfNull]
    public string? InitiatingResetJournalId { get; set; }
}
