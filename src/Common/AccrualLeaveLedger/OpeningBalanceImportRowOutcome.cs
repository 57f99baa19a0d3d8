/*
 * Records the result of importing one opening-balance row, keyed by its source row number and the
 * employee and leave codes. Each static factory fills only the fields its status needs: Applied
 * and AppliedPair set the transaction type, journal ids and resulting balance and build the
 * message text, while Skipped, Failed and Invalid carry the caller's reason as the message.
 * Nullable fields are left out of the stored BSON when unset, so rows that were not applied
 * persist without journal or balance fields.
 */
using ZENVELIX.LeaveSvc.Leave;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>Per-row outcome inside an <c>OpeningBalanceImportRun.Outcomes</c> list.</summary>
[BsonIgnoreExtraElements]
public sealed class OpeningBalanceImportRowOutcome
{
    /// <summary>
    /// SourceRow is taken from the caller as given; nothing here checks its range or uniqueness.
    /// </summary>
    public int SourceRow { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public string LeaveCode { get; set; } = string.Empty;
    /// <summary>
    /// Status is stored as its integer value, so renumbering ImportRowStatus members would change
    /// the meaning of outcomes already stored.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public ImportRowStatus Status { get; set; }
    [BsonIgnoreIfNull]
    public int? AppliedTransactionType { get; set; }
    [BsonIgnoreIfNull]
    public Guid? JournalEntryId { get; set; }
    /// <summary>
    /// Second journal id populated only when a TT 90 + TT 91 pair was
    /// applied; null for all other rows.
    /// </summary>
    [BsonIgnoreIfNull]
    public Guid? ConsumedJournalEntryId { get; set; }
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? NewAvailableBalance { get; set; }
    public string Message { get; set; } = string.Empty;

    /// <summary>
    /// Records a single transaction and embeds tt and newBalance in the message; for example, tt 5
    /// with a balance of 12.5 gives "Applied TT 5; new balance 12.5." under a culture that uses a
    /// dot as the decimal separator.
    /// </summary>
    public static OpeningBalanceImportRowOutcome Applied(int row, string employeeCode, string leaveCode, int tt, Guid journalId, decimal newBalance) => new()
    {
        SourceRow = row,
        EmployeeCode = employeeCode,
        LeaveCode = leaveCode,
        Status = ImportRowStatus.Applied,
        AppliedTransactionType = tt,
        JournalEntryId = journalId,
        NewAvailableBalance = newBalance,
        Message = $"Applied TT {tt}; new balance {newBalance}.",
    };

    /// <summary>
    /// TT 90 + TT 91 pair. Surfaces both journal ids so they can be rendered as a pair.
    /// </summary>
    public static OpeningBalanceImportRowOutcome AppliedPair(int row, string employeeCode, string leaveCode, Guid grantedJournalId, Guid consumedJournalId, decimal newCycleBalance) => new()
    {
        SourceRow = row,
        EmployeeCode = employeeCode,
        LeaveCode = leaveCode,
        Status = ImportRowStatus.Applied,
        AppliedTransactionType = 90,
        JournalEntryId = grantedJournalId,
        ConsumedJournalEntryId = consumedJournalId,
        NewAvailableBalance = newCycleBalance,
        Message = $"Applied TT 90 + TT 91 pair; new cycle balance {newCycleBalance}.",
    };

    /// <summary>
    /// Skipped, Failed and Invalid differ only in Status and leave AppliedTransactionType, both
    /// journal ids and NewAvailableBalance null, so those fields are omitted from the stored
    /// document.
    /// </summary>
    public static OpeningBalanceImportRowOutcome Skipped(int row, string employeeCode, string leaveCode, string reason) => new()
    {
        SourceRow = row,
        EmployeeCode = employeeCode,
        LeaveCode = leaveCode,
        Status = ImportRowStatus.Skipped,
        Message = reason,
    };

    public static OpeningBalanceImportRowOutcome Failed(int row, string employeeCode, string leaveCode, string reason) => new()
    {
        SourceRow = row,
        EmployeeCode = employeeCode,
        LeaveCode = leaveCode,
        Status = ImportRowStatus.Failed,
        Message = reason,
    };

    public static OpeningBalanceImportRowOutcome Invalid(int row, string employeeCode, string leaveCode, string reason) => new()
    {
        SourceRow = row,
        EmployeeCode = employeeCode,
        LeaveCode = leaveCode,
        Status = ImportRowStatus.Invalid,
        Message = reason,
    };
}
