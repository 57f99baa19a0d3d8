using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using ZW.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// One sandwich-affected date, with the calendar date type (Weekend or Holiday)
/// that caused the sandwich counting decision.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class SandwichAffectedDateInfo
{
    /// <summary>Calendar date that contributed sandwich units.</summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime Date { get; init; }

    /// <summary>Calendar date type that drove the sandwich (Weekend or Holiday).</summary>
    [BsonRepresentation(BsonType.Int32)]
    public LeaveCalendarDateTypeEnum CalendarDateType { get; init; }

    /// <summary>The grouping reason.</summary>
    [BsonRepresentation(BsonType.Int32)]
    public SandwichImpactReasonEnum SandwichReason { get; init; }

    /// <summary>
    /// Sandwich counting decision applied to this date.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public SandwichCountingDecisionEnum SandwichCountingDecision { get; init; }

    /// <summary>Leave-day-equivalent units contributed by this single date.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal UnitsCounted { get; init; }
}
