/*
 * Checks ResetHelper.ResolveReset and ResolveResetFix. They take a reset configuration whose day
 * and month options may refer to policy dates, resolve those options against fixed joining, birth,
 * last-working and policy dates, and keep only the branch that matches the frequency. The fixture
 * dates are chosen so each resolved value can be traced to one source date: the joining date gives
 * day 15 and August, and the birth date gives day 9 and September. The checks also pin which
 * frequencies rebuild the carry forward, which return the input unchanged, and which throw
 * ArgumentOutOfRangeException.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Entitlements.Resets;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.Tests;

public class ResetHelperTests
{
    /// <summary>
    /// Joining day 15 in August and birth day 9 in September differ in both day and month, so an
    /// assertion shows which date a policy option was resolved from.
    /// </summary>
    private static readonly DateTime Joined = new(2020, 8, 15);
    private static readonly DateTime Born = new(1990, 9, 9);
    private static readonly DateTime LastWorkingDay = new(2030, 1, 31);
    private static readonly DateTime PolicyDate = new(2026, 11, 20);

    /// <summary>
    /// Every frequency slot is filled with a policy-based option, so the checks can see which slots
    /// resolution clears and what each resolves to.
    /// </summary>
    private static ResetDetail AllSlots() => new()
    {
        OneTimeReset = new OneTimeReset { ResetOn = DatesAndPolicyEnum.BirthDate, ResetOnOption = MonthsAndPolicyEnum.DateOfJoining },
        MonthlyReset = new MonthlyReset { ResetOn = DatesAndPolicyEnum.DaysAfterMonthEnd },
        QuarterlyReset = new QuarterlyReset { ResetOn = (DatesAndPolicyEnum)5, ResetOnOption = QMonthlyAndPolicyEnum.DateOfJoining },
        HalfYearlyReset = new HalfYearlyReset { ResetOn = DatesAndPolicyEnum.EndOfMonth, ResetOnOption = HMonthlyAndPolicyEnum.BirthDate },
        YearlyReset = new YearlyReset { ResetOn = DatesAndPolicyEnum.DateOfJoining, ResetOnOption = MonthsAndPolicyEnum.BirthDate },
    };

    /// <summary>
    /// The type is CarryForwardOnly, but a with-expiry rule is also attached, to show that
    /// resolution drops rules that do not match the type.
    /// </summary>
    private static CarryForward CarryForwardWithStrayRule()
    {
        var carryForward = new CarryForward(CarryForwardTypeEnum.CarryForwardOnly, new CarryForwardOnly { Quantity = 5 }, null!, null!);
        carryForward.CarryForwardWithExpiry = new CarryForwardWithExpiry { Quantity = 3 };
        return carryForward;
    }

    /// <summary>
    /// Each call builds a fresh ResetProperty from AllSlots, so no case sees changes made to
    /// another case's input.
    /// </summary>
    private static ResetProperty Resolve(ResetTypeEnum frequency, CarryForward carryForward = null!, Encashment encashment = null!)
        => ResetHelper.ResolveReset(new ResetProperty(frequency, AllSlots(), carryForward, encashment), Joined, Born, LastWorkingDay, PolicyDate);

    [Fact]
    public void Yearly_reset_resolves_day_and_month_rebuilds_carry_forward_and_passes_encashment_on()
    {
        var carryForward = CarryForwardWithStrayRule();
        var encashment = new Encashment { Quantity = 4 };

        var result = Resolve(ResetTypeEnum.YEARLY_RESET, carryForward, encashment);

        // Yearly DateOfJoining resolves to day 15, and the BirthDate month option resolves to
        // September; the monthly slot is cleared.
        Assert.Equal(((DatesAndPolicyEnum)15, MonthsAndPolicyEnum.Sep), (result.ResetDetails.YearlyReset.ResetOn, result.ResetDetails.YearlyReset.ResetOnOption));
        Assert.Null(result.ResetDetails.MonthlyReset);
        // The carry forward is rebuilt as a new object that keeps the CarryForwardOnly quantity of
        // 5 and drops the stray expiry rule. Encashment is passed through as the same instance.
        Assert.NotSame(carryForward, result.CarryForward);
        Assert.Equal(5, result.CarryForward.CarryForwardOnly.Quantity);
        Assert.Null(result.CarryForward.CarryForwardWithExpiry);
        Assert.Same(encashment, result.Encashment);
    }

    [Fact]
    public void Other_dated_frequencies_resolve_their_day_and_month()
    {
        var oneTime = Resolve(ResetTypeEnum.ONE_TIME_RESET).ResetDetails;
        var monthly = Resolve(ResetTypeEnum.MONTHLY_RESET).ResetDetails;
        var quarterly = Resolve(ResetTypeEnum.QUARTERLY_RESET).ResetDetails;
        var halfYearly = Resolve(ResetTypeEnum.HALF_YEARLY_RESET).ResetDetails;

        // One-time: the birth date gives day 9 and the joining date gives August. The expected
        // monthly day is 20. Quarterly keeps its literal day 5 and is expected to resolve
        // DateOfJoining to February. Half-yearly keeps EndOfMonth and is expected to resolve
        // BirthDate to March.
        Assert.Equal(((DatesAndPolicyEnum)9, MonthsAndPolicyEnum.Aug), (oneTime.OneTimeReset.ResetOn, oneTime.OneTimeReset.ResetOnOption));
        Assert.Equal((DatesAndPolicyEnum)20, monthly.MonthlyReset.ResetOn);
        Assert.Equal(((DatesAndPolicyEnum)5, QMonthlyAndPolicyEnum.February), (quarterly.QuarterlyReset.ResetOn, quarterly.QuarterlyReset.ResetOnOption));
        Assert.Equal((DatesAndPolicyEnum.EndOfMonth, HMonthlyAndPolicyEnum.March), (halfYearly.HalfYearlyReset.ResetOn, halfYearly.HalfYearlyReset.ResetOnOption));
        Assert.Null(halfYearly.YearlyReset);
    }

    [Theory]
    [InlineData(ResetTypeEnum.WEEKLY_RESET)]
    [InlineData(ResetTypeEnum.BI_WEEKLY_RESET)]
    public void Weekly_and_bi_weekly_resets_come_back_as_the_same_instance(ResetTypeEnum frequency)
    {
        // Weekly and bi-weekly have no dates to resolve, so the same instance is returned rather
        // than a copy.
        var reset = new ResetProperty(frequency, new ResetDetail(), null!, null!);

        Assert.Same(reset, ResetHelper.ResolveReset(reset, Joined, Born, LastWorkingDay, PolicyDate));
    }

    [Fact]
    public void A_reset_frequency_without_a_case_throws_out_of_range()
    {
        // A frequency value with no handling case is expected to raise ArgumentOutOfRangeException
        // rather than return the input.
        Assert.Throws<ArgumentOutOfRangeException>(() => Resolve((ResetTypeEnum)99));
    }

    /// <summary>
    /// The same resolution runs on ResetObj. This fixture has no quarterly slot, and its one-time
    /// and half-yearly options use a literal month and CurrentCycleDate.
    /// </summary>
    private static ResetObj ResolveFix(ResetTypeEnum frequency, CarryForward carryForward = null!, Encashment encashment = null!)
        => ResetHelper.ResolveResetFix(new ResetObj
        {
            Frequency = frequency,
            ResetDetails = new ResetOptionObj
            {
                OneTimeReset = new OneTimeReset { ResetOn = DatesAndPolicyEnum.BirthDate, ResetOnOption = MonthsAndPolicyEnum.Mar },
                MonthlyReset = new MonthlyReset { ResetOn = DatesAndPolicyEnum.DateOfJoining },
                HalfYearlyReset = new HalfYearlyReset { ResetOn = (DatesAndPolicyEnum)1, ResetOnOption = HMonthlyAndPolicyEnum.CurrentCycleDate },
                YearlyReset = new YearlyReset { ResetOn = DatesAndPolicyEnum.DateOfJoining, ResetOnOption = MonthsAndPolicyEnum.BirthDate },
            },
            CarryForward = carryForward,
            Encashment = encashment,
        }, Joined, Born, LastWorkingDay, PolicyDate);

    [Fact]
    public void Reset_object_resolves_its_frequencies_and_keeps_only_their_branch()
    {
        var encashment = new Encashment { Quantity = 2 };
        var yearly = ResolveFix(ResetTypeEnum.YEARLY_RESET, CarryForwardWithStrayRule(), encashment);
        var oneTime = ResolveFix(ResetTypeEnum.ONE_TIME_RESET).ResetDetails;
        var monthly = ResolveFix(ResetTypeEnum.MONTHLY_RESET).ResetDetails;
        var halfYearly = ResolveFix(ResetTypeEnum.HALF_YEARLY_RESET).ResetDetails;

        // As with ResetProperty, a yearly ResetObj resolves to day 15 and September, clears the
        // other slots, drops the stray expiry rule and keeps the encashment instance.
        Assert.Equal(((DatesAndPolicyEnum)15, MonthsAndPolicyEnum.Sep), (yearly.ResetDetails.YearlyReset.ResetOn, yearly.ResetDetails.YearlyReset.ResetOnOption));
        Assert.Null(yearly.ResetDetails.OneTimeReset);
        Assert.Null(yearly.CarryForward.CarryForwardWithExpiry);
        Assert.Same(encashment, yearly.Encashment);
        // One-time keeps its literal March with birth day 9, and monthly DateOfJoining gives day
        // 15. Half-yearly keeps day 1 and is expected to resolve CurrentCycleDate to May.
        Assert.Equal(((DatesAndPolicyEnum)9, MonthsAndPolicyEnum.Mar), (oneTime.OneTimeReset.ResetOn, oneTime.OneTimeReset.ResetOnOption));
        Assert.Equal((DatesAndPolicyEnum)15, monthly.MonthlyReset.ResetOn);
        Assert.Null(monthly.YearlyReset);
        Assert.Equal(((DatesAndPolicyEnum)1, HMonthlyAndPolicyEnum.May), (halfYearly.HalfYearlyReset.ResetOn, halfYearly.HalfYearlyReset.ResetOnOption));
    }

    [Fact]
    public void Weekly_reset_object_comes_back_as_the_same_instance()
    {
        var reset = new ResetObj { Frequency = ResetTypeEnum.WEEKLY_RESET };

        Assert.Same(reset, ResetHelper.ResolveResetFix(reset, Joined, Born, LastWorkingDay, PolicyDate));
    }

    [Theory]
    [InlineData(ResetTypeEnum.BI_WEEKLY_RESET)]
    [InlineData(ResetTypeEnum.QUARTERLY_RESET)]
    public void Reset_object_throws_for_bi_weekly_and_quarterly(ResetTypeEnum frequency)
    {
        // Unlike ResolveReset, ResolveResetFix is expected to throw for bi-weekly and for
        // quarterly.
        Assert.Throws<ArgumentOutOfRangeException>(() => ResolveFix(frequency));
    }
}
