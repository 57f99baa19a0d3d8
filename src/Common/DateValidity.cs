/*
 * A UTC validity window stored in MongoDB, with a check for whether a moment falls inside it and a
 * factory for a window with no end.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class DateValidity
{
    private DateTime _startDate;
    private DateTime _endDate;

    [BsonElement("StartDate")]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime StartDate
    {
        get => _startDate;
        // Copies the ticks with Kind set to UTC without converting time zones, so a local time
        // keeps its clock reading.
        private set => _startDate = new DateTime(value.Ticks, DateTimeKind.Utc);
    }

    [BsonElement("EndDate")]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime EndDate
    {
        get => _endDate;
        private set => _endDate = new DateTime(value.Ticks, DateTimeKind.Utc);
    }

    public DateValidity(DateTime startDate, DateTime endDate)
    {
        StartDate = startDate;
        EndDate = endDate;
    }

    /// <summary>
    /// Both bounds are inclusive, and with no argument the current UTC time is checked. DateTime
    /// comparison uses ticks only and ignores Kind.
    /// </summary>
    public bool IsValid(DateTime? date = null)
    {
        var checkDate = date ?? DateTime.UtcNow;
        return checkDate >= StartDate && checkDate <= EndDate;
    }

    /// <summary>
    /// With DateTime.MaxValue as the end, IsValid is true for every moment at or after startDate.
    /// </summary>
    public static DateValidity CreateOpenEnded(DateTime startDate)
    {
        return new DateValidity(startDate, DateTime.MaxValue);
    }
}
