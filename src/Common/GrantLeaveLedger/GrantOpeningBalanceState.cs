using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

/// <summary>
/// Opening-balance state of a grant cycle: the active granted/consumed adjustment pair,
/// its journal entries and the import that produced it.
/// </summary>
[BsonIgnoreExtraElements]
public class GrantOpeningBalanceState
{
    /// <summary>
    /// Defaults to None, so only an explicit activation makes HasActive true.
    /// </summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public GrantOpeningBalanceStatus Status { get; set; } = GrantOpeningBalanceStatus.None;

    /// <summary>Source of the active opening balance — CSV master import or policy PUT adjustment.</summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public GrantOpeningBalanceSource Source { get; set; } = GrantOpeningBalanceSource.MasterImport;

    /// <summary>Granted total for <see cref="GrantOpeningBalanceStatus.Active"/> only; meaningless otherwise.</summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal ActiveGrantedValue { get; set; }

    /// <summary>Consumed total for <see cref="GrantOpeningBalanceStatus.Active"/> only; meaningless otherwise.</summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal ActiveConsumedValue { get; set; }

    /// <summary>
    /// These IDs and the correlation ID identify the active granted and consumed journal pair.
    /// </summary>
    [BsonIgnoreIfNull]
    public Guid? ActiveJournalGrantedId { get; set; }

    [BsonIgnoreIfNull]
    public Guid? ActiveJournalConsumedId { get; set; }

    [BsonIgnoreIfNull]
    public string? ActivePairCorrelationId { get; set; }

    /// <summary>
    /// The date the imported balance applies from.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? AsOfDate { get; set; }

    /// <summary>
    /// Links the active balance to the import session that produced it.
    /// </summary>
    [BsonIgnoreIfNull]
    public string? ImportSessionId { get; set; }

    /// <summary>
    /// When and by whom the state last changed.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LastChangedOnUtc { get; set; }

    [BsonIgnoreIfNull]
    public string? LastChangedBy { get; set; }

    /// <summary>
    /// Count of reversal operations applied to this cycle's opening-balance state; appended to
    /// the correlation ID of each newly-generated adjustment pair to guarantee uniqueness.
    /// </summary>
    public int ReversalCount { get; set; }

    /// <summary>
    /// <c>true</c> only when <see cref="Status"/> = <see cref="GrantOpeningBalanceStatus.Active"/>
    /// — cancel import and repeat-import only in that case.
    /// </summary>
    [BsonIgnore]
    public bool HasActive => Status == GrantOpeningBalanceStatus.Active;
}
