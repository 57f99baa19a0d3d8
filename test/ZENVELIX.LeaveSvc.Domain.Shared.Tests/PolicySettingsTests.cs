/*
 * Checks the rules that policy-setting objects enforce as values are assigned. Some setters throw
 * on a value the current flags forbid, some quietly store zero or null instead, and some derived
 * values ignore what is assigned. The order of assignments in each object initializer matters,
 * since a setter sees only the members assigned before it. Further checks cover inclusive day
 * counts, validity ranges, default detection, replace-and-dedupe lists, case-insensitive
 * multilingual keys and frequency-driven pruning of branch objects.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Common.Restrictions;

namespace ZENVELIX.LeaveSvc.Tests;

public class PolicySettingsTests
{
    [Fact]
    public void Future_date_restriction_needs_allowing_and_a_lead_time_below_the_limit()
    {
        // The default is not allowed, so the setters below are expected to reject any non-zero
        // value.
        var notAllowed = new RestrictionFutureDates();
        // IsAllowed is assigned first in the initializer; otherwise Limit and LeadTimeRequired
        // would be checked while still not allowed.
        var allowed = new RestrictionFutureDates { IsAllowed = true, Limit = 10, LeadTimeRequired = 9 };

        // Assert.Throws needs the exact type, so these setters must throw System.Exception itself,
        // not a subclass.
        Assert.Throws<Exception>(() => notAllowed.Limit = 5);
        Assert.Throws<Exception>(() => notAllowed.LeadTimeRequired = 1);
        // Lead time must be strictly below the limit: 10 against a limit of 10 is rejected, while
        // 9 is accepted.
        Assert.Throws<Exception>(() => allowed.LeadTimeRequired = 10);
        Assert.Equal((10, 9), (allowed.Limit, allowed.LeadTimeRequired));
    }

    [Fact]
    public void Past_dates_and_holidays_drop_their_value_while_not_allowed()
    {
        // Unlike the future-date case, these setters do not throw when the flag is off; they store
        // 0 instead of the given 5 or 2.
        var pastDates = new RestrictionPastDates { Limit = 5 };
        var holidays = new HolidaysBtwnLeavePeriod { CountedAfter = 2 };
        var allowedPastDates = new RestrictionPastDates { IsAllowed = true, Limit = 5 };
        var countedHolidays = new HolidaysBtwnLeavePeriod { IsCountedAsLeave = true, CountedAfter = 2 };

        Assert.Equal((0, 0, 5, 2), (pastDates.Limit, holidays.CountedAfter, allowedPastDates.Limit, countedHolidays.CountedAfter));
    }

    [Fact]
    public void Weekends_accept_zero_always_and_another_value_only_while_counted()
    {
        // Zero is accepted even when weekends are not counted; only a non-zero value throws.
        var notCounted = new WeekendBtwnLeavePeriod { CountedAfter = 0 };
        var counted = new WeekendBtwnLeavePeriod { IsCountedAsLeave = true, CountedAfter = 2 };

        Assert.Throws<Exception>(() => notCounted.CountedAfter = 2);
        Assert.Equal((0, 2), (notCounted.CountedAfter, counted.CountedAfter));
    }

    [Fact]
    public void Carry_forward_limits_are_kept_only_for_percentages()
    {
        // The third argument of CarryForwardValue is the limit, kept as 10 for a percentage and
        // dropped for units.
        var percentage = new CarryForwardValue(UnitAndPercentEnum.Percentage, 50m, 10m);
        var units = new CarryForwardValue(UnitAndPercentEnum.Unit, 5m, 10m);
        var withExpiry = new CarryForwardWithExpiry { UnitOrPercentage = UnitAndPercentEnum.Percentage, MaxLimit = 8 };
        var overallInUnits = new CarryForwardWithOverallLimit { UnitOrPercentage = UnitAndPercentEnum.Unit, MaxLimit = 8 };
        // MaxLimit is assigned while UnitOrPercentage still holds its default, which is not
        // treated as a percentage, so the limit is dropped. Switching to Percentage afterwards
        // does not bring it back.
        var limitBeforePercentage = new CarryForwardOnly { MaxLimit = 8, UnitOrPercentage = UnitAndPercentEnum.Percentage };

        Assert.Equal((decimal?)10m, percentage.MaxLimit);
        Assert.Null(units.MaxLimit);
        Assert.Equal(8, withExpiry.MaxLimit);
        Assert.Null(overallInUnits.MaxLimit);
        Assert.Null(limitBeforePercentage.MaxLimit);
    }

    [Theory]
    [InlineData(1, 3, 3)]
    [InlineData(3, 1, 0)]
    public void A_period_counts_its_days_inclusively(int startDay, int endDay, int expected)
    {
        var period = new DatePeriodWithDays { StartDate = new DateTime(2026, 5, startDay), EndDate = new DateTime(2026, 5, endDay) };

        Assert.Equal(expected, period.NoOfDays);
    }

    [Fact]
    public void Date_validity_includes_both_bounds_and_open_ended_has_no_end()
    {
        var validity = new DateValidity(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
        var openEnded = DateValidity.CreateOpenEnded(new DateTime(2026, 1, 1));

        // Both the start and end dates are inside the range; the days just outside each end are
        // not.
        Assert.True(validity.IsValid(new DateTime(2026, 1, 1)));
        Assert.True(validity.IsValid(new DateTime(2026, 1, 31)));
        Assert.False(validity.IsValid(new DateTime(2026, 2, 1)));
        Assert.False(validity.IsValid(new DateTime(2025, 12, 31)));
        // An open-ended validity has no end, so even a date far in the future is valid.
        Assert.True(openEnded.IsValid(new DateTime(2999, 1, 1)));
    }

    [Fact]
    public void Hour_details_end_at_start_plus_duration_whatever_is_assigned()
    {
        var start = new DateTime(2026, 5, 4, 9, 0, 0);
        // EndTime is assigned as the start but reads back as start plus Duration, and Date reads
        // back without its time of day.
        var forHour = new ApplicationDetailsForHour { Date = start, StartTime = start, Duration = TimeSpan.FromHours(2), EndTime = start };
        // Assigning DateTime.MaxValue to EndTime has no effect; it is still derived as 09:00 plus
        // 3 hours.
        var totalHours = new StartTimeAndTotalHoursDetail { StartTime = start, Duration = TimeSpan.FromHours(3), EndTime = DateTime.MaxValue };

        Assert.Equal((start.Date, start.AddHours(2)), (forHour.Date, forHour.EndTime));
        Assert.Equal(start.AddHours(3), totalHours.EndTime);
    }

    [Fact]
    public void Advance_pay_request_is_default_until_anything_is_enabled()
    {
        // A limit of 3 without IsAllowed still counts as default. Turning on any flag, nested or
        // top-level, makes the request non-default.
        Assert.True(new AdvancePayRequestKSA { MinimumAllowed = new DurationsLimit { Limit = 3 } }.IsAllDefault());
        Assert.False(new AdvancePayRequestKSA { MaximumAllowed = new DurationsLimit { IsAllowed = true } }.IsAllDefault());
        Assert.False(new AdvancePayRequestKSA { IsVisaRequestAllowed = true }.IsAllDefault());
    }

    [Fact]
    public void Exception_lists_are_replaced_on_each_add_and_collapse_duplicates()
    {
        var role = new IdMultiLingualNamesDict();
        // The Add methods return the same object for chaining. Each call replaces the list instead
        // of adding to it and removes duplicates, so {1, 2} followed by {3, 3} leaves {3}.
        var exception = new ExceptionApplicable()
            .AddNationalities(new[] { (CountryEnum)1, (CountryEnum)2 })
            .AddNationalities(new[] { (CountryEnum)3, (CountryEnum)3 })
            .AddRoles(new[] { role, role });

        Assert.Equal(new[] { (CountryEnum)3 }, exception.Nationalities);
        // The same role instance added twice becomes one entry.
        Assert.Single(exception.Roles);
    }

    [Fact]
    public void Multilingual_text_ignores_key_case_and_adds_no_blank_arabic()
    {
        // The Arabic text is only a space, so no Arabic key is added; English text is read back
        // with an upper-case key.
        var englishOnly = MultiLingualText.From("Annual Leave", " ");
        var both = MultiLingualText.From("Annual Leave", "إجازة");

        Assert.Equal("Annual Leave", englishOnly["EN"]);
        Assert.False(englishOnly.ContainsKey("ar"));
        Assert.Equal("إجازة", both["AR"]);
    }

    [Fact]
    public void Accrual_and_reset_properties_keep_only_the_branch_of_their_frequency()
    {
        // Both monthly and yearly details are given, but a Monthly frequency keeps only the
        // monthly branch.
        var accrual = new AccrualProperty(AccrualTypeEnum.Monthly, new AccrualDetail { MonthlyAccrual = new MonthlyAccrual(), YearlyAccrual = new YearlyAccrual() });
        // A Weekly reset likewise drops the yearly branch, and a null carry forward stays null.
        var reset = new ResetProperty(ResetTypeEnum.Weekly, new ResetDetail(weeklyReset: new WeeklyReset(), yearlyReset: new YearlyReset()), null!, null!);

        Assert.NotNull(accrual.AccrualDetails.MonthlyAccrual);
        Assert.Null(accrual.AccrualDetails.YearlyAccrual);
        Assert.NotNull(reset.ResetDetails.WeeklyReset);
        Assert.Null(reset.ResetDetails.YearlyReset);
        Assert.Null(reset.CarryForward);
    }

    [Fact]
    public void Travel_ticket_keeps_only_the_trip_of_its_type_and_its_audit_information()
    {
        var creatorId = Guid.NewGuid();
        var created = new DateTime(2026, 6, 1);
        // A round-trip type keeps only RoundTripObj: the one-way object becomes null, and so does
        // the empty multi-city list.
        var ticket = new TravelTicketConfigObj(TripTypeEnum.RoundTrip, new OneWayTripObj(), new RoundTripObj { Origin = "RUH" }, new List<MultiCityTripObj>())
            .SetCreatedAuditInformation(created, creatorId)
            .SetModifiedAuditInformation(created.AddDays(1), null);

        Assert.Equal("RUH", ticket.RoundTrip.Origin);
        Assert.Null(ticket.OneWayTrip);
        Assert.Null(ticket.MultiCityTrip);
        // The audit setters return the ticket for chaining; a null modifier id is accepted and the
        // modification time is still set.
        Assert.Equal((created, (Guid?)creatorId, (DateTime?)created.AddDays(1)), (ticket.CreationTime, ticket.CreatorId, ticket.LastModificationTime));
    }
}
