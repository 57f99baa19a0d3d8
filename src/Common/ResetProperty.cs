/*
 * Builds a leave reset policy from a frequency, a set of per-frequency reset details, an optional
 * carry-forward rule and an encashment rule. The constructor keeps only the reset detail slot that
 * the frequency names, so a ResetProperty holds at most one non-null schedule. Frequency, details
 * and carry-forward have protected setters and are fixed at construction outside subclasses, while
 * Encashment stays publicly settable.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class ResetProperty
{
    public ResetTypeEnum Frequency { get; protected set; }
    public ResetDetail ResetDetails { get; protected set; }
    public CarryForward CarryForward { get; protected set; }
    public Encashment Encashment { get; set; }

    public ResetProperty(ResetTypeEnum frequency, ResetDetail resetDetail, CarryForward carryForward, Encashment encashment)
    {
        // Starting from an all-null ResetDetail discards every slot the caller filled except the
        // one copied below. resetDetail must be non-null for any listed frequency, and an unlisted
        // value leaves all slots null.
        ResetDetails = new(null, null, null, null, null, null, null);
        Frequency = frequency;
        switch (frequency)
        {
            case ResetTypeEnum.OneTime: ResetDetails.OneTimeReset = resetDetail.OneTimeReset; break;
            case ResetTypeEnum.Weekly: ResetDetails.WeeklyReset = resetDetail.WeeklyReset; break;
            case ResetTypeEnum.BiWeekly: ResetDetails.BiWeeklyReset = resetDetail.BiWeeklyReset; break;
            case ResetTypeEnum.Monthly: ResetDetails.MonthlyReset = resetDetail.MonthlyReset; break;
            case ResetTypeEnum.Quarterly: ResetDetails.QuarterlyReset = resetDetail.QuarterlyReset; break;
            case ResetTypeEnum.HalfYearly: ResetDetails.HalfYearlyReset = resetDetail.HalfYearlyReset; break;
            case ResetTypeEnum.Yearly: ResetDetails.YearlyReset = resetDetail.YearlyReset; break;
        }

       
        // Rebuilding through the CarryForward constructor applies its type rule again, clearing
        // detail variants that do not match the type. A null argument leaves CarryForward null.
        if(carryForward is not null) this.CarryForward = new(carryForward.CarryForwardType, carryForward.CarryForwardOnly, carryForward.CarryForwardWithExpiry, carryForward.CarryForwardWithOverallLimit);
        this.Encashment = encashment;
    }
}

public class ResetDetail
{
    public OneTimeReset OneTimeReset { get; set; }
    public WeeklyReset WeeklyReset { get; set; }
    public BiWeeklyReset BiWeeklyReset { get; set; }
    public MonthlyReset MonthlyReset { get; set; }
    public QuarterlyReset QuarterlyReset { get; set; }
    public HalfYearlyReset HalfYearlyReset { get; set; }
    public YearlyReset YearlyReset { get; set; }

    public ResetDetail(OneTimeReset oneTimeReset = null, WeeklyReset weeklyReset = null, BiWeeklyReset biWeeklyReset = null, MonthlyReset monthlyReset = null, QuarterlyReset quarterlyReset = null, HalfYearlyReset halfYearlyReset = null, YearlyReset yearlyReset = null)
    {
        OneTimeReset = oneTimeReset;
        WeeklyReset = weeklyReset;
        BiWeeklyReset = biWeeklyReset;
        MonthlyReset = monthlyReset;
        QuarterlyReset = quarterlyReset;
        HalfYearlyReset = halfYearlyReset;
        YearlyReset = yearlyReset;
    }
}
