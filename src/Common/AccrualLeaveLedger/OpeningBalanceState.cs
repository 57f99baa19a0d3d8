using ZENVELIX.LeaveSvc.Leave;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Per-employee opening-balance posture cached on <c>AccrualLeaveLedger</c>.
/// </summary>
[BsonIgnoreExtraElements]
public class OpeningBalanceState
{
    /// <summary>
    /// Current lifecycle marker for this balance row.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public OpeningBalanceStatus Status { get; set; }
    /// <summary>
    /// Starts at zero, so a row with no opening grant reads as a zero balance and never as missing.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal ActiveValue { get; set; } = 0;
    [BsonIgnoreIfNull]
    public Guid? ActiveJournalEntryId { get; set; }
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? ActiveAsOfDate { get; set; }
    /// <summary>
    /// Starts at zero and counts later modifications. The code here never increments it.
    /// </summary>
    public int ModificationCount { get; set; } = 0;
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LastActionAtUtc { get; set; }
    /// <summary>
    /// Defaults to Manual, so an older document without this element deserializes as Manual.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public OpeningBalanceSource Source { get; set; } = OpeningBalanceSource.Manual;
    /// <summary>Transient: true while an opening grant is live on the ledger.</summary>
    [BsonIgnore]
    public bool HasActive => Status is OpeningBalanceStatus.Active or OpeningBalanceStatus.Superseded;
}
