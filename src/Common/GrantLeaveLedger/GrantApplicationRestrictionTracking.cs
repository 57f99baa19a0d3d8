/*
 * Counts leave applications in a cycle and keeps the last application's end date. GrantCycle and
 * GrantLedgerCurrentState each create one by default.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantApplicationRestrictionTracking
{
    public int TotalApplicationsThisCycle { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LastApplicationEndDate { get; set; }
}
