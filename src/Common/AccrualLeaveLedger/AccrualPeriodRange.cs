using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// For Monthly: full calendar month. For Daily: single day (both same).
/// </summary>
[BsonIgnoreExtraElements]
public sealed class AccrualPeriodRange
{
    /// <summary>
    /// Both dates are read back as UTC. For Daily accrual the start and end dates are equal.
    /// </summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime PeriodStartDate { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime PeriodEndDate { get; set; }

    public AccrualPeriodRange() { }

    /// <summary>
    /// Both dates are stored as given, with no check that start is on or before end.
    /// </summary>
    public AccrualPeriodRange(DateTime startDate, DateTime endDate)
    {
        PeriodStartDate = startDate;
        PeriodEndDate = endDate;
    }
}
