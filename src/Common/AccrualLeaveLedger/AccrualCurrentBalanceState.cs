using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Current balance snapshot with lifetime counters and cycle-scoped counters.
/// Owner: LeaveSvc (balance posting). Freshness: within same transaction as journal write.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualCurrentBalanceState
{
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal AvailableBalance { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal AccruedInCurrentCycle { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal ConsumedInCurrentCycle { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal CarryForwardBalance { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? CarryForwardExpiryDate { get; set; }

    public bool IsCarryForwardExpired { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal TotalAccruedEver { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal TotalAdjusted { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal TotalConsumed { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal TotalLapsed { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal TotalEncashed { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LastPostingDate { get; set; }

    public bool IsNegativeBalance { get; set; }

    /// <summary>
    /// Applies a leave movement to the current balance state.
    /// Called after journal entry is written within the same transaction.
    /// </summary>
    public void ApplyMovement(
        decimal leaveAdded,
        decimal leaveUsed,
        decimal change,
        decimal newBalance,
        DateTime postingDate)
    {
        // The caller supplies newBalance, and it is stored as given without being checked against
        // change. The change parameter is not used.
        AvailableBalance = newBalance;
        // The lifetime TotalConsumed counter only grows with leaveUsed, so passing a negative
        // leaveUsed would lower it.
        TotalConsumed += leaveUsed;
        // Net cycle consumption: a consumption raises it, an accrual or positive
        // adjustment lowers it.
        ConsumedInCurrentCycle += leaveUsed - leaveAdded;
        // Kept in step with AvailableBalance, so a balance of exactly 0 is not marked as negative.
        IsNegativeBalance = newBalance < 0;
        LastPostingDate = postingDate;
    }
}
