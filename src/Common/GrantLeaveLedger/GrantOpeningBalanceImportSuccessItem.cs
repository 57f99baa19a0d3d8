using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

/// <summary>
/// Per-employee success record embedded in the opening-balance import SessionHistory for rollback.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class GrantOpeningBalanceImportSuccessItem
{
    /// <summary>
    /// The row number in the imported file, used when reporting and rolling back.
    /// </summary>
    public int SourceRow { get; set; }

    public Guid LedgerId { get; set; }

    public Guid CycleId { get; set; }

    /// <summary>
    /// The journal entry IDs identify the posted pair that a rollback reverses.
    /// </summary>
    public Guid GrantedJournalEntryId { get; set; }

    public Guid ConsumedJournalEntryId { get; set; }

    /// <summary>
    /// Stored as Decimal128 so the posted amounts keep their fractional days exactly.
    /// </summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal GrantedPosted { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal ConsumedPosted { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal NewCycleBalance { get; set; }

    /// <summary>
    /// Populated for real per-employee rows so the reversal handler can fold them into the
    /// <c>RecalculateBalancesEvent</c> it publishes after reversing. Empty string for synthetic
    /// "already-balanced" rows (which have no posted journal entries to recalc for).
    /// </summary>
    public string EmployeeCode { get; set; } = string.Empty;

    /// <summary>
    /// Populated alongside <see cref="EmployeeCode"/> and echoed onto the
    /// <c>RecalculateBalancesEvent</c> published after reversal. Synthetic rows keep this empty.
    /// </summary>
    public string CorrelationId { get; set; } = string.Empty;
}
