using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Persisted Reset Cycle window: closes the prior accrual cycle and opens the next.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class ResetCycleInfo
{
    /// <summary>Identifier of the cycle being closed.</summary>
    public string CycleId { get; set; } = string.Empty;

    /// <summary>Identifier of the newly opened cycle.</summary>
    public string NextCycleId { get; set; } = string.Empty;

    /// <summary>Closed cycle start (inclusive).</summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime CycleStartDate { get; set; }

    /// <summary>Closed cycle end (inclusive).</summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime CycleEndDate { get; set; }

    /// <summary>Next cycle start date.</summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime NextCycleStartDate { get; set; }
}
