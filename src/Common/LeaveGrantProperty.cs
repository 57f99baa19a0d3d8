/*
 * Groups settings for granting leave requests: effective-from timing, future and past request
 * allowances, a per-period cap on applications, entitlement extras and request day limits. Only
 * EffectiveAfterProperty carries BSON attributes, storing its two enums as Int32 and ignoring
 * unknown stored fields.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class EffectiveAfterProperty
{

    [BsonElement("EffectiveFrom")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public EntitlementEffectiveFromEnum EffectiveFrom { get; set; }

    [BsonElement("Period")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public EntitlementDurationEnum Period { get; set; }

    [BsonElement("Quantity")]
    public int Quantity { get; set; }
}


public class GrantFutureDates
{
    public bool IsAllowed { get; set; }
    public int Limit { get; set; }
    public int LeadTimeRequired { get; set; }
}

public class MaxApplication
{
    public ApplicationPeriodEnum Period { get; set; }
    public int Quantity { get; set; }
}

public class PastDates
{
    public bool IsAllowed { get; set; }
    public int Limit { get; set; }
}

public class LeaveEntitlementMoreOptionProperty
{
    public int OpeningBalance { get; set; }
    public int MaximumBalance { get; set; }

    public ProrateAccrualEnum ProrateAccrualOption { get; set; }

    public DeductibleHolidaysEnum DeductibleHolidays { get; set; }
}

/// <summary>
/// The nested MaxDaysAllowed, PastRequest and FutureRequest objects are not created here, so each
/// is null until assigned and needs a null check before use.
/// </summary>
public class LeaveGrantProperty
{
    public int MinDaysForRequest { get; set; }
    public int MaxDaysForRequest { get; set; }
    public int MinGapBetweenRequest { get; set; }
    public MaxApplication MaxDaysAllowed { get; set; }
    public PastDates PastRequest { get; set; }
    public GrantFutureDates FutureRequest { get; set; }
}
