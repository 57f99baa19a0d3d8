/*
 * Pairs an accrual frequency with the settings for that frequency alone. The two-argument
 * constructor reads the one matching slot from a supplied AccrualDetail and puts that reference
 * into a fresh AccrualDetail, so slots for other frequencies stay null.
 */
using System.Linq;
using System.Reflection;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class AccrualProperty
{
    public AccrualTypeEnum Frequency { get; set; }
    /// <summary>
    /// Created here so the constructor below can assign into it; the parameterless constructor
    /// therefore also leaves an empty instance rather than null.
    /// </summary>
    public AccrualDetail AccrualDetails { get; set; } = new AccrualDetail();
    public AccrualProperty() { }

    /// <summary>
    /// A null accrualDetail throws NullReferenceException for every listed frequency. An unlisted
    /// value reaches the default branch and leaves all slots null. The slot object is shared with
    /// the argument, not cloned.
    /// </summary>
    public AccrualProperty(AccrualTypeEnum frequency, AccrualDetail accrualDetail)
    {
        Frequency = frequency;
        switch (frequency)
        {
            case AccrualTypeEnum.OneTime:
                AccrualDetails.OneTimeAccrual = accrualDetail.OneTimeAccrual;
                break;
            case AccrualTypeEnum.Weekly:
                AccrualDetails.WeeklyAccrual = accrualDetail.WeeklyAccrual;
                break;
            case AccrualTypeEnum.BiWeekly:
                AccrualDetails.BiWeeklyAccrual = accrualDetail.BiWeeklyAccrual;
                break;
            case AccrualTypeEnum.Monthly:
                AccrualDetails.MonthlyAccrual = accrualDetail.MonthlyAccrual;
                break;
            case AccrualTypeEnum.Quarterly:
                AccrualDetails.QuarterlyAccrual = accrualDetail.QuarterlyAccrual;
                break;
            case AccrualTypeEnum.HalfYearly:
                AccrualDetails.HalfYearlyAccrual = accrualDetail.HalfYearlyAccrual;
                break;
            case AccrualTypeEnum.Yearly:
                AccrualDetails.YearlyAccrual = accrualDetail.YearlyAccrual;
                break;
            default:
                break;
        }
    }

    private void SetOtherPropertiesAsNull(AccrualTypeEnum accrualTypeEnum)
    {
        // Get all properties of AccrualDetail
        var allProperties = this.AccrualDetails.GetType().GetProperties().ToList();

        allProperties.ForEach(property =>
        {
            property.SetValue(this, null);
        });
    }
}
