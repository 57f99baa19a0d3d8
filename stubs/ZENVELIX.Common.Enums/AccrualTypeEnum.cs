// Stand-in for the maker's shared library that holds ZENVELIX.Common.Enums.Leave, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Enums.Leave;

/// <summary>
/// One value a frequency; the other spellings that callers use are aliases of it.
/// </summary>
public enum AccrualTypeEnum
{
    OneTime,
    Weekly,
    BiWeekly,
    Monthly,
    Quarterly,
    HalfYearly,
    Yearly,
    ONE_TIME_ACCRUAL = OneTime,
    WEEKLY_ACCRUAL = Weekly,
    BI_WEEKLY_ACCRUAL = BiWeekly,
    MONTHLY_ACCRUAL = Monthly,
    QUARTERLY_ACCRUAL = Quarterly,
    HALF_YEARLY_ACCRUAL = HalfYearly,
    YEARLY_ACCRUAL = Yearly,
}
