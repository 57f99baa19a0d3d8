using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Persisted Leave Sandwich Policy impact summary. Captures the total
/// leave-day-equivalent units attributed to weekend and holiday sandwich
/// classifications, plus the per-date breakdown.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class SandwichPolicyImpactInfo
{
    /// <summary>True when the sandwich policy was applied.</summary>
    public bool IsSandwichPolicyApplied { get; init; }

    /// <summary>Weekend days that occurred between requested leave dates.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal WeekendBetweenLeaveUnits { get; init; }

    /// <summary>Holiday days that occurred between requested leave dates.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal HolidayBetweenLeaveUnits { get; init; }

    /// <summary>Weekend days that occurred after the last requested leave date.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal WeekendAfterLeavePeriodUnits { get; init; }

    /// <summary>Holiday days that occurred after the last requested leave date.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal HolidayAfterLeavePeriodUnits { get; init; }

    /// <summary>Per-date sandwich-affected units captured at post time.</summary>
    public List<SandwichAffectedDateInfo> AffectedDates { get; init; } = new();
}
