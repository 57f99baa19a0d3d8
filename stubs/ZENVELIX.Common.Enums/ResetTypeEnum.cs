// Stand-in for the maker's shared library that holds ZENVELIX.Common.Enums.Leave, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Enums.Leave;

/// <summary>
/// One value a frequency; the other spellings that callers use are aliases of it.
/// </summary>
public enum ResetTypeEnum
{
    OneTime,
    Weekly,
    BiWeekly,
    Monthly,
    Quarterly,
    HalfYearly,
    Yearly,
    ONE_TIME_RESET = OneTime,
    WEEKLY_RESET = Weekly,
    BI_WEEKLY_RESET = BiWeekly,
    MONTHLY_RESET = Monthly,
    QUARTERLY_RESET = Quarterly,
    HALF_YEARLY_RESET = HalfYearly,
    YEARLY_RESET = Yearly,
    OneTimeReset = OneTime,
    MonthlyReset = Monthly,
    HalfYearlyReset = HalfYearly,
    YearlyReset = Yearly,
}
