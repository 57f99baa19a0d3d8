/*
 * Snapshot of the ledger's current cycle: its id and UTC dates, overall totals, optional per-slab
 * tracking and application counters.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantLedgerCurrentState
{
    [BsonIgnoreIfNull]
    public Guid? CurrentCycleId { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? CurrentCycleStart { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? CurrentCycleEnd { get; set; }

    /// <summary>
    /// Both tracking objects start as new instances, so they are non-null on a newly constructed
    /// state, while the slab list stays optional.
    /// </summary>
    public GrantCycleOverallTracking OverallTracking { get; set; } = new();

    [BsonIgnoreIfNull]
    public List<GrantCurrentStateSlabTracking>? SlabTracking { get; set; }

    public GrantApplicationRestrictionTracking ApplicationRestrictionTracking { get; set; } = new();
}
