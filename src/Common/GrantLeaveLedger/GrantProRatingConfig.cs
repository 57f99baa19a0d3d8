/*
 * Settings for pro-rating a grant: whether it is on, the rounding rule and unit, a minimum number
 * of grant days, and whether it applies on policy creation or on modification.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantProRatingConfig
{
    public bool IsEnabled { get; set; } = true;

    public GrantRoundingRuleEnum RoundingRule { get; set; } = GrantRoundingRuleEnum.RoundHalfUp;

    /// <summary>
    /// The default unit is 0.5 days.
    /// </summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal RoundingUnit { get; set; } = 0.5m;

    public int MinimumGrantDays { get; set; } = 1;

    public bool ApplyOnNewPolicyCreation { get; set; } = true;

    public bool ApplyOnPolicyModification { get; set; } = false;
}
