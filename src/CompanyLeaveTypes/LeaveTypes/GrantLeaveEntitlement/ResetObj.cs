/*
 * Describes how a granted leave balance resets and what happens to what is left, stored in MongoDB
 * with null parts omitted. ResetObj's constructor keeps only the reset option that matches its
 * frequency, inside a fresh ResetOptionObj. It rebuilds the carry-forward settings through
 * CarryForward's constructor and stores the encashment settings as given.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
[BsonIgnoreExtraElements]
public class ResetObj
{
    [BsonElement("Frequency")]
    [BsonRepresentation(MongoDB.Bson.BsonType.String)]
    public ResetTypeEnum Frequency { get; set; }

    [BsonElement("ResetDetails")]
    [BsonIgnoreIfNull]
    public ResetOptionObj ResetDetails { get; set; }

    [BsonElement("IsCarryForwardAllowed")]
    public bool IsCarryForwardAllowed { get; set; }

    [BsonElement("CarryForward")]
    [BsonIgnoreIfNull]
    public CarryForward CarryForward { get; set; }

    [BsonElement("IsEncashmentAllowed")]
    public bool IsEncashmentAllowed { get; set; }

    [BsonElement("Encashment")]
    [BsonIgnoreIfNull]
    public Encashment Encashment { get; set; }

    public ResetObj() { }

    /// <summary>
    /// A null resetDetail throws NullReferenceException for the four listed frequencies. Any other
    /// frequency leaves ResetDetails as an empty object rather than null, so it is still written.
    /// IsCarryForwardAllowed and IsEncashmentAllowed are not set here and stay false.
    /// </summary>
    public ResetObj(ResetTypeEnum frequency, ResetOptionObj resetDetail, CarryForward carryForward, Encashment encashment)
    {
        ResetDetails = new ResetOptionObj();
        Frequency = frequency;

        switch (frequency)
        {
            case ResetTypeEnum.OneTimeReset:
                ResetDetails.OneTimeReset = resetDetail.OneTimeReset;
                break;
            case ResetTypeEnum.YearlyReset:
                ResetDetails.YearlyReset = resetDetail.YearlyReset;
                break;
            case ResetTypeEnum.MonthlyReset:
                ResetDetails.MonthlyReset = resetDetail.MonthlyReset;
                break;
            case ResetTypeEnum.HalfYearlyReset:
                ResetDetails.HalfYearlyReset = resetDetail.HalfYearlyReset;
                break;
        }
        // Builds a new CarryForward from the caller's four members instead of keeping the caller's
        // instance. A null argument leaves the property null and omitted from the stored document.
        if (carryForward is not null)
        {
            CarryForward = new CarryForward(carryForward.CarryForwardType, carryForward.CarryForwardOnly, carryForward.CarryForwardWithExpiry, carryForward.CarryForwardWithOverallLimit);
        }
        // Encashment keeps the caller's reference, so later changes to that object show here.
        Encashment = encashment;
    }
}

/// <summary>
/// Holds one optional slot per reset frequency; null slots are omitted when stored.
/// </summary>
[BsonIgnoreExtraElements]
public class ResetOptionObj
{
    [BsonElement("OneTimeReset")]
    [BsonIgnoreIfNull]
    public OneTimeReset OneTimeReset { get; set; }

    [BsonElement("MonthlyReset")]
    [BsonIgnoreIfNull]
    public MonthlyReset MonthlyReset { get; set; }

    [BsonElement("HalfYearlyReset")]
    [BsonIgnoreIfNull]
    public HalfYearlyReset HalfYearlyReset { get; set; }

    [BsonElement("YearlyReset")]
    [BsonIgnoreIfNull]
    public YearlyReset YearlyReset { get; set; }
}
