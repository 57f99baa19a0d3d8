/*
 * Checks how AccrualHelper.ResolveAccrual turns a policy's symbolic day and month options into
 * concrete values from the joining date, birth date, last working day and policy date. Only the
 * branch matching the frequency is kept, and quantity and AddedTo are copied unchanged. An unknown
 * frequency throws ArgumentOutOfRangeException, and an option that a resolver lacks throws
 * NotImplementedException.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Entitlements.Accruals;

namespace ZENVELIX.LeaveSvc.Tests;

public class AccrualHelperTests
{
    /// <summary>
    /// The fixture days (15, 9, 31, 20) and months (Mar, Jul, Jan, Nov) all differ, so each
    /// expected value shows which date it came from.
    /// </summary>
    private static readonly DateTime Joined = new(2020, 3, 15);
    private static readonly DateTime Born = new(1990, 7, 9);
    private static readonly DateTime LastWorkingDay = new(2030, 1, 31);
    private static readonly DateTime PolicyDate = new(2026, 11, 20);
    /// <summary>
    /// Cast past the zero default so that a copied value can be told apart from a field left unset.
    /// </summary>
    private static readonly EntitlementAccrualIn AddedTo = (EntitlementAccrualIn)1;

    /// <summary>
    /// Passes joined, born, last working day and policy date in that order; a case can override
    /// only the joining date.
    /// </summary>
    private static AccrualProperty Resolve(AccrualTypeEnum frequency, AccrualDetail detail, DateTime? joined = null)
        => AccrualHelper.ResolveAccrual(new AccrualProperty { Frequency = frequency, AccrualDetails = detail },
            joined ?? Joined, Born, LastWorkingDay, PolicyDate);

    [Fact]
    public void Yearly_accrual_on_joining_day_in_birth_month_resolves_to_15_July_and_keeps_only_its_branch()
    {
        // A monthly branch is set as well, so the test can see that resolving a yearly policy
        // drops it.
        var detail = new AccrualDetail
        {
            YearlyAccrual = new YearlyAccrual { AccrualOn = DatesAndPolicyEnum.DateOfJoining, AccrualOnOption = MonthsAndPolicyEnum.BirthDate, Quantity = 2.5m, AddedTo = AddedTo },
            MonthlyAccrual = new MonthlyAccrual { Quantity = 1m },
        };

        var result = Resolve(AccrualTypeEnum.YEARLY_ACCRUAL, detail);

        // YEARLY_ACCRUAL shares Yearly's value, so the alias compares equal to the plain name.
        Assert.Equal(AccrualTypeEnum.Yearly, result.Frequency);
        var yearly = result.AccrualDetails.YearlyAccrual;
        // DateOfJoining takes day 15 from 15 March 2020; plain days have no names, hence the cast.
        Assert.Equal((DatesAndPolicyEnum)15, yearly.AccrualOn);
        Assert.Equal(MonthsAndPolicyEnum.Jul, yearly.AccrualOnOption);
        Assert.Equal(2.5m, yearly.Quantity);
        Assert.Equal(AddedTo, yearly.AddedTo);
        Assert.Null(result.AccrualDetails.MonthlyAccrual);
    }

    [Fact]
    public void Quarterly_and_half_yearly_options_fold_the_month_onto_their_slot()
    {
        var quarterly = Resolve(AccrualTypeEnum.QUARTERLY_ACCRUAL, new AccrualDetail
        {
            QuarterlyAccrual = new QuarterlyAccrual { AccrualOn = (DatesAndPolicyEnum)1, AccrualOnOption = QMonthlyAndPolicyEnum.DateOfJoining, AddedTo = AddedTo },
        }, joined: new DateTime(2021, 8, 2));
        var halfYearly = Resolve(AccrualTypeEnum.HALF_YEARLY_ACCRUAL, new AccrualDetail
        {
            HalfYearlyAccrual = new HalfYearlyAccrual { AccrualOn = (DatesAndPolicyEnum)1, AccrualOnOption = HMonthlyAndPolicyEnum.DateOfJoining, AddedTo = AddedTo },
        }, joined: new DateTime(2021, 9, 2));

        // August is the second month of its quarter and maps to February; September is the third
        // month of its half-year and maps to March.
        Assert.Equal(QMonthlyAndPolicyEnum.February, quarterly.AccrualDetails.QuarterlyAccrual.AccrualOnOption);
        Assert.Equal(AddedTo, quarterly.AccrualDetails.QuarterlyAccrual.AddedTo);
        Assert.Equal(HMonthlyAndPolicyEnum.March, halfYearly.AccrualDetails.HalfYearlyAccrual.AccrualOnOption);
        Assert.Equal(AddedTo, halfYearly.AccrualDetails.HalfYearlyAccrual.AddedTo);
    }

    [Fact]
    public void Weekly_and_bi_weekly_copy_their_weekday_unresolved_and_resolve_the_month()
    {
        // An arbitrary non-default weekday that both weekly shapes must pass through untouched.
        var weekday = (WeekdaysEnum)3;
        var weekly = Resolve(AccrualTypeEnum.WEEKLY_ACCRUAL, new AccrualDetail
        {
            WeeklyAccrual = new WeeklyAccrual { AccrualOn = weekday, AccrualOnOptions = MonthsAndPolicyEnum.BirthDate, Quantity = 0.5m, AddedTo = AddedTo },
        }).AccrualDetails.WeeklyAccrual;
        var biWeekly = Resolve(AccrualTypeEnum.BI_WEEKLY_ACCRUAL, new AccrualDetail
        {
            BiWeeklyAccrual = new BiWeeklyAccrual { AccrualOn = weekday, AccrualOnOptions = MonthsAndPolicyEnum.CurrentCycleDate, Quantity = 1m, AddedTo = AddedTo },
        }).AccrualDetails.BiWeeklyAccrual;

        Assert.Equal((weekday, MonthsAndPolicyEnum.Jul, 0.5m, AddedTo), (weekly.AccrualOn, weekly.AccrualOnOptions, weekly.Quantity, weekly.AddedTo));
        // CurrentCycleDate yields Nov, the month of the 20 November policy date.
        Assert.Equal((weekday, MonthsAndPolicyEnum.Nov, 1m, AddedTo), (biWeekly.AccrualOn, biWeekly.AccrualOnOptions, biWeekly.Quantity, biWeekly.AddedTo));
    }

    [Fact]
    public void One_time_accrual_resolves_day_and_month()
    {
        var oneTime = Resolve(AccrualTypeEnum.ONE_TIME_ACCRUAL, new AccrualDetail
        {
            OneTimeAccrual = new OneTimeAccrual { AccrualOn = DatesAndPolicyEnum.BirthDate, AccrualOnOptions = MonthsAndPolicyEnum.ApprovedPersonalPullDate, Quantity = 3m },
        }).AccrualDetails.OneTimeAccrual;

        // BirthDate gives day 9; ApprovedPersonalPullDate gives Jan, and the 31 January last
        // working day is the only fixture date in that month.
        Assert.Equal(((DatesAndPolicyEnum)9, MonthsAndPolicyEnum.Jan, 3m), (oneTime.AccrualOn, oneTime.AccrualOnOptions, oneTime.Quantity));
    }

    /// <summary>
    /// Joining gives 15, birth 9, and DaysAfterMonthEnd 20, the policy date's day; EndOfMonth keeps
    /// its own value 32, and a fixed day 28 passes through.
    /// </summary>
    [Theory]
    [InlineData(DatesAndPolicyEnum.DateOfJoining, 15)]
    [InlineData(DatesAndPolicyEnum.BirthDate, 9)]
    [InlineData(DatesAndPolicyEnum.DaysAfterMonthEnd, 20)]
    [InlineData(DatesAndPolicyEnum.EndOfMonth, (int)DatesAndPolicyEnum.EndOfMonth)]
    [InlineData((DatesAndPolicyEnum)28, 28)]
    public void Monthly_accrual_day_resolves_from_the_dates_and_keeps_fixed_days(DatesAndPolicyEnum accrualOn, int expectedDay)
    {
        var monthly = Resolve(AccrualTypeEnum.MONTHLY_ACCRUAL, new AccrualDetail
        {
            MonthlyAccrual = new MonthlyAccrual { AccrualOn = accrualOn, Quantity = 1.25m, AddedTo = AddedTo },
        }).AccrualDetails.MonthlyAccrual;

        Assert.Equal(((DatesAndPolicyEnum)expectedDay, 1.25m, AddedTo), (monthly.AccrualOn, monthly.Quantity, monthly.AddedTo));
    }

    [Fact]
    public void A_frequency_without_a_case_throws_out_of_range()
    {
        // 99 lies outside every frequency value and alias, so no case matches.
        Assert.Throws<ArgumentOutOfRangeException>(() => Resolve((AccrualTypeEnum)99, new AccrualDetail()));
    }

    [Fact]
    public void Options_that_a_resolver_does_not_handle_throw_not_implemented()
    {
        // Month option 0 is no member because Jan starts at 1, monthly day 0 is neither a day nor
        // a named option, and 99 lies past the named quarterly and half-yearly options.
        Assert.Throws<NotImplementedException>(() => Resolve(AccrualTypeEnum.YEARLY_ACCRUAL, new AccrualDetail
        {
            YearlyAccrual = new YearlyAccrual { AccrualOn = (DatesAndPolicyEnum)1, AccrualOnOption = 0 },
        }));
        Assert.Throws<NotImplementedException>(() => Resolve(AccrualTypeEnum.MONTHLY_ACCRUAL, new AccrualDetail
        {
            MonthlyAccrual = new MonthlyAccrual { AccrualOn = 0 },
        }));
        Assert.Throws<NotImplementedException>(() => Resolve(AccrualTypeEnum.QUARTERLY_ACCRUAL, new AccrualDetail
        {
            QuarterlyAccrual = new QuarterlyAccrual { AccrualOn = (DatesAndPolicyEnum)1, AccrualOnOption = (QMonthlyAndPolicyEnum)99 },
        }));
        Assert.Throws<NotImplementedException>(() => Resolve(AccrualTypeEnum.HALF_YEARLY_ACCRUAL, new AccrualDetail
        {
            HalfYearlyAccrual = new HalfYearlyAccrual { AccrualOn = (DatesAndPolicyEnum)1, AccrualOnOption = (HMonthlyAndPolicyEnum)99 },
        }));
    }
}
