/*
 * Holds one stored opening-balance entry: its quantity and as-of date, who loaded it, and optional
 * links to an import session, a batch and related journal entries. Quantities are stored as
 * Decimal128 and dates as UTC, and null optional fields are omitted.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

[BsonIgnoreExtraElements]
public sealed class OpeningBalanceNode
{
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime AsOfDate { get; set; }
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal Quantity { get; set; }
    [BsonIgnoreIfNull]
    public Guid? ImportSessionId { get; set; }
    [BsonIgnoreIfNull]
    public Guid? OriginatingOpeningBalanceJournalId { get; set; }
    public Guid LoadedBy { get; set; }
    [BsonIgnoreIfNull]
    public Guid? BatchId { get; set; }
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? PreviousQuantity { get; set; }
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? DeltaApplied { get; set; }
    [BsonIgnoreIfNull]
    public string? LifecycleStatus { get; set; }
    public bool IsReversed { get; set; }
    [BsonIgnoreIfNull]
    public Guid? OriginalEntryId { get; set; }
    /// <summary>
    /// Source defaults to "ManualEntry", so an entry created without setting it reads as manual.
    /// </summary>
    public string Source { get; set; } = "ManualEntry";
    public string Reason { get; set; } = string.Empty;
}
