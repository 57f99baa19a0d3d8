/*
 * Turns accrual-timing policy options into a concrete month, day of month, half-year month or
 * quarter month. An option that names a source date (joining, birth or current cycle) is replaced
 * by that date's month or day, or by its slot within a half-year or quarter. A fixed value inside
 * the allowed range is returned unchanged, and anything else throws NotImplementedException. The
 * half-year and quarter resolvers pass the folding to private helpers that map each month onto the
 * first six or first three months.
 */
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common.Entitlements.Accruals;

public static partial class AccrualPolicyResolverHelper
{
    /// <summary>
    /// ApprovedPersonalPullDate always resolves to Jan, whatever the dates. The date-based options
    /// cast the month number, 1 to 12, straight to the enum; for example, DateOfJoining with a
    /// joining date in March yields the value 3. Values from Jan to Dec pass through unchanged.
    /// </summary>
    public static MonthsAndPolicyEnum MonthsAndPolicyEnumResolver(MonthsAndPolicyEnum accrualOnOptions, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
    {
        return accrualOnOptions switch
        {
            MonthsAndPolicyEnum.ApprovedPersonalPullDate => MonthsAndPolicyEnum.Jan,
            MonthsAndPolicyEnum.CurrentCycleDate => (MonthsAndPolicyEnum)pol.Month,

            MonthsAndPolicyEnum.DateOfJoining => (MonthsAndPolicyEnum)doj.Month,
            MonthsAndPolicyEnum.BirthDate => (MonthsAndPolicyEnum)bdy.Month,

            _ when accrualOnOptions >= MonthsAndPolicyEnum.Jan && accrualOnOptions <= MonthsAndPolicyEnum.Dec => accrualOnOptions,

            _ => throw new NotImplementedException()
        };
    }

    /// <summary>
    /// Date-based options become the day of the chosen date, so a birth date on the 17th yields the
    /// value 17. EndOfMonth stays as it is. Because the switch checks the named arms first, a named
    /// member whose value falls in 1 to 32 is still resolved by its own arm rather than passed
    /// through.
    /// </summary>
    public static DatesAndPolicyEnum DatesAndPolicyEnumResolver(DatesAndPolicyEnum accrualOn, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
    {
        return accrualOn switch
        {
            DatesAndPolicyEnum.DateOfJoining => (DatesAndPolicyEnum)doj.Day,
            DatesAndPolicyEnum.BirthDate => (DatesAndPolicyEnum)bdy.Day,
            DatesAndPolicyEnum.DaysAfterMonthEnd => (DatesAndPolicyEnum)pol.Day,
            DatesAndPolicyEnum.EndOfMonth => DatesAndPolicyEnum.EndOfMonth,
            _ when (int)accrualOn >= 1 && (int)accrualOn <= 32 => accrualOn,
            _ => throw new NotImplementedException()
        };
    }

    /// <summary>
    /// The parameter order here (pol, doj, bdy) differs from the two resolvers above, which take
    /// doj and bdy first and pol last, so check positional arguments when calling. Values from
    /// January to June are returned unchanged.
    /// </summary>
    public static HMonthlyAndPolicyEnum HMonthlyAndPolicyEnumResolver(
        HMonthlyAndPolicyEnum accrualOnOption,
        DateTime pol, DateTime doj, DateTime bdy)
    {
        return accrualOnOption switch
        {
            HMonthlyAndPolicyEnum.CurrentCycleDate
                                => GetHMonthlyAndPolicyEnumResolved(pol),
            HMonthlyAndPolicyEnum.DateOfJoining
                                => GetHMonthlyAndPolicyEnumResolved(doj),
            HMonthlyAndPolicyEnum.BirthDate
                                => GetHMonthlyAndPolicyEnumResolved(bdy),
            _ when accrualOnOption >= HMonthlyAndPolicyEnum.January && accrualOnOption <= HMonthlyAndPolicyEnum.June
                                => accrualOnOption,
            _ => throw new NotImplementedException()
        };
    }

    /// <summary>
    /// Same date order as the half-year resolver. For example, a joining date in November resolves
    /// to February, and fixed values from January to March pass through.
    /// </summary>
    public static QMonthlyAndPolicyEnum QMonthlyAndPolicyEnumResolver(
        QMonthlyAndPolicyEnum option,
        DateTime pol, DateTime doj, DateTime bdy)
    {
        return option switch
        {
            QMonthlyAndPolicyEnum.CurrentCycleDate => GetQMonthlyAndPolicyEnumResolved(pol),
            QMonthlyAndPolicyEnum.DateOfJoining => GetQMonthlyAndPolicyEnumResolved(doj),
            QMonthlyAndPolicyEnum.BirthDate => GetQMonthlyAndPolicyEnumResolved(bdy),
            _ when option >= QMonthlyAndPolicyEnum.January && option <= QMonthlyAndPolicyEnum.March => option,
            _ => throw new NotImplementedException()
        };
    }

    /// <summary>
    /// Pairs each month with the one six months later. For example, October (10) resolves to April.
    /// The final throw cannot be reached, because a DateTime month is always 1 to 12.
    /// </summary>
    private static HMonthlyAndPolicyEnum GetHMonthlyAndPolicyEnumResolved(DateTime date)
    {
        if (date.Month == 1 || date.Month == 7)
            return HMonthlyAndPolicyEnum.January;

        if (date.Month == 2 || date.Month == 8)
            return HMonthlyAndPolicyEnum.February;

        if (date.Month == 3 || date.Month == 9)
            return HMonthlyAndPolicyEnum.March;

        if (date.Month == 4 || date.Month == 10)
            return HMonthlyAndPolicyEnum.April;

        if (date.Month == 5 || date.Month == 11)
            return HMonthlyAndPolicyEnum.May;

        if (date.Month == 6 || date.Month == 12)
            return HMonthlyAndPolicyEnum.June;

        throw new NotImplementedException();
    }

    /// <summary>
    /// Folds each month onto its slot of the quarter, so that 1, 4, 7 and 10 share January. The
    /// final throw cannot be reached for a valid DateTime.
    /// </summary>
    private static QMonthlyAndPolicyEnum GetQMonthlyAndPolicyEnumResolved(DateTime date)
    {
        if (date.Month == 1 || date.Month == 4 || date.Month == 7 || date.Month == 10)
            return QMonthlyAndPolicyEnum.January;

        if (date.Month == 2 || date.Month == 5 || date.Month == 8 || date.Month == 11)
            return QMonthlyAndPolicyEnum.February;

        if (date.Month == 3 || date.Month == 6 || date.Month == 9 || date.Month == 12)
            return QMonthlyAndPolicyEnum.March;

        throw new NotImplementedException();
    }
}
