/*
 * Stores the accrual slab currently in force in MongoDB: its date window and sequence, how much
 * accrues and on what schedule, the balance cap, reset and carry-forward settings, and proration.
 * Unknown stored fields are skipped when reading. Nullable members marked BsonIgnoreIfNull are
 * left out of the document when null. Dates are read back as UTC, and quantities are kept as
 * Decimal128 so they are stored as BSON decimals rather than doubles.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Current active accrual slab scoped to active reset cycle.
/// Owner: Entitlement domain. Freshness: within same transaction as slab transition.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualActiveSlabInfo
{
    public string SlabId { get; set; } = string.Empty;
    public int SlabSequence { get; set; }

    /// <summary>
    /// Holds the slab name, keyed by string. It starts as an empty dictionary, so a newly
    /// constructed instance never has a null name.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> SlabName { get; set; } = new();

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime SlabStartDate { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime SlabEndDate { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal MonthlyAccrualQuantity { get; set; }

    /// <summary>5 = Daily, 4 = Monthly, per AccrualFrequencyEnum.</summary>
    public int AccrualFrequency { get; set; } = 4;

    public int AccrualOnDay { get; set; }

    [BsonIgnoreIfNull]
    public int? AccrualAnchorMonth { get; set; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal? MaximumBalance { get; set; }

    public bool IsResetAllowed { get; set; }
    public bool IsCarryForwardAllowed { get; set; }

    /// <summary>0 = None, 1 = EntireBalance, 2 = Limited, per CarryForwardTypeEnum.</summary>
    public int CarryForwardType { get; set; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal? CarryForwardLimit { get; set; }

    [BsonIgnoreIfNull]
    public int? CarryForwardExpiresIn { get; set; }

    [BsonIgnoreIfNull]
    public int? CarryForwardExpirePeriod { get; set; }

    /// <summary>
    /// When nothing is assigned, proration defaults to prorating at both joining and resignation,
    /// with no rounding.
    /// </summary>
    public ProrateAccrualOption ProrateAccrual { get; set; } = ProrateAccrualOption.ProrateBothJoinAndResignationWithNoRounding;

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? FirstAccrualPeriodStart { get; set; }
}
