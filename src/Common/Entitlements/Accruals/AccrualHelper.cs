/*
 * Turns a stored accrual setting into a resolved copy for one employee's dates. ResolveAccrual
 * picks a builder by Frequency, and each builder creates a new AccrualProperty whose AccrualDetail
 * carries only the sub-object for that frequency. Date and option fields go through
 * AccrualPolicyResolverHelper together with doj, bdy, lwd and pol, while Quantity and AddedTo are
 * taken over unchanged. No state is kept between calls, so the methods can run in any order, and
 * the builders never assign to the input they read.
 */
using ZENVELIX.LeaveSvc.Leave;
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common.Entitlements.Accruals
{
    /// <summary>
    /// Only ResolveAccrual is public. Each private builder handles exactly one AccrualTypeEnum
    /// value, and the switch is the one place that maps values to builders, so a new frequency
    /// needs both a builder and a switch arm.
    /// </summary>
    public static class AccrualHelper
    {
        /// <summary>
        /// Requires accrual, accrual.AccrualDetails and the sub-object matching Frequency to be
        /// non-null, because the chosen builder dereferences them and would throw
        /// NullReferenceException. Sub-objects for other frequencies are never read; for example,
        /// MONTHLY_ACCRUAL reads only AccrualDetails.MonthlyAccrual.
        /// </summary>
        public static AccrualProperty ResolveAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            // A Frequency outside the seven listed cases, such as an undefined number cast to the
            // enum, falls to the discard arm and throws ArgumentOutOfRangeException carrying that
            // value.
            return accrual.Frequency switch
            {
                AccrualTypeEnum.ONE_TIME_ACCRUAL => ProcessOneTimeAccrual(accrual, doj, bdy, lwd, pol),
                AccrualTypeEnum.WEEKLY_ACCRUAL => ProcessWeeklyAccrual(accrual, doj, bdy, lwd, pol),
                AccrualTypeEnum.BI_WEEKLY_ACCRUAL => ProcessBiWeeklyAccrual(accrual, doj, bdy, lwd, pol),
                AccrualTypeEnum.MONTHLY_ACCRUAL => ProcessMonthlyAccrual(accrual, doj, bdy, lwd, pol),
                AccrualTypeEnum.QUARTERLY_ACCRUAL => ProcessQuarterlyAccrual(accrual, doj, bdy, lwd, pol),
                AccrualTypeEnum.HALF_YEARLY_ACCRUAL => ProcessHalfYearlyAccrual(accrual, doj, bdy, lwd, pol),
                AccrualTypeEnum.YEARLY_ACCRUAL => ProcessYearlyAccrual(accrual, doj, bdy, lwd, pol),
                _ => throw new ArgumentOutOfRangeException(nameof(accrual), accrual.Frequency, null)
            };
        }

        /// <summary>
        /// Resolves both the AccrualOn dates and the month option, and both resolver calls receive
        /// the four dates in the order doj, bdy, lwd, pol.
        /// </summary>
        private static AccrualProperty ProcessYearlyAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            // The constructor gets this builder's own frequency constant, matching the switch arm
            // that called it. The new AccrualDetail sets only YearlyAccrual and leaves its other
            // sub-objects at their defaults.
            return new AccrualProperty(AccrualTypeEnum.YEARLY_ACCRUAL, new AccrualDetail
            {
                YearlyAccrual = new YearlyAccrual
                {
                    AccrualOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(accrual.AccrualDetails.YearlyAccrual.AccrualOn, doj, bdy, lwd, pol),
                    AccrualOnOption = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(accrual.AccrualDetails.YearlyAccrual.AccrualOnOption, doj, bdy, lwd, pol),
                    Quantity = accrual.AccrualDetails.YearlyAccrual.Quantity,
                    AddedTo = accrual.AccrualDetails.YearlyAccrual.AddedTo
                }
            });
        }

        /// <summary>
        /// Unlike yearly, the option goes through HMonthlyAndPolicyEnumResolver, which takes pol
        /// first, then doj and bdy, and receives no lwd. All of these are DateTime, so a swapped
        /// argument would still compile and give a different result.
        /// </summary>
        private static AccrualProperty ProcessHalfYearlyAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new AccrualProperty(AccrualTypeEnum.HALF_YEARLY_ACCRUAL, new AccrualDetail
            {
                HalfYearlyAccrual = new HalfYearlyAccrual
                {
                    AccrualOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(accrual.AccrualDetails.HalfYearlyAccrual.AccrualOn, doj, bdy, lwd, pol),
                    AccrualOnOption = AccrualPolicyResolverHelper.HMonthlyAndPolicyEnumResolver(accrual.AccrualDetails.HalfYearlyAccrual.AccrualOnOption, pol, doj, bdy),
                    Quantity = accrual.AccrualDetails.HalfYearlyAccrual.Quantity,
                    AddedTo = accrual.AccrualDetails.HalfYearlyAccrual.AddedTo
                }
            });
        }

        /// <summary>
        /// Same shape as the half-yearly builder, using QMonthlyAndPolicyEnumResolver with the same
        /// pol, doj, bdy argument order.
        /// </summary>
        private static AccrualProperty ProcessQuarterlyAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new AccrualProperty(AccrualTypeEnum.QUARTERLY_ACCRUAL, new AccrualDetail
            {
                QuarterlyAccrual = new QuarterlyAccrual
                {
                    AccrualOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(accrual.AccrualDetails.QuarterlyAccrual.AccrualOn, doj, bdy, lwd, pol),
                    AccrualOnOption = AccrualPolicyResolverHelper.QMonthlyAndPolicyEnumResolver(accrual.AccrualDetails.QuarterlyAccrual.AccrualOnOption, pol, doj, bdy),
                    Quantity = accrual.AccrualDetails.QuarterlyAccrual.Quantity,
                    AddedTo = accrual.AccrualDetails.QuarterlyAccrual.AddedTo
                }
            });
        }

        /// <summary>
        /// Only AccrualOn is resolved; no option field is set on the new MonthlyAccrual.
        /// </summary>
        private static AccrualProperty ProcessMonthlyAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new AccrualProperty(AccrualTypeEnum.MONTHLY_ACCRUAL, new AccrualDetail
            {
                MonthlyAccrual = new MonthlyAccrual
                {
                    AccrualOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(accrual.AccrualDetails.MonthlyAccrual.AccrualOn, doj, bdy, lwd, pol),
                    Quantity = accrual.AccrualDetails.MonthlyAccrual.Quantity,
                    AddedTo = accrual.AccrualDetails.MonthlyAccrual.AddedTo,
                }
            });
        }

        /// <summary>
        /// AccrualOn is copied as it is without resolving, and only AccrualOnOptions (plural here)
        /// goes through MonthsAndPolicyEnumResolver with all four dates.
        /// </summary>
        private static AccrualProperty ProcessBiWeeklyAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new AccrualProperty(AccrualTypeEnum.BI_WEEKLY_ACCRUAL, new AccrualDetail
            {
                BiWeeklyAccrual = new BiWeeklyAccrual
                {
                    AccrualOn = accrual.AccrualDetails.BiWeeklyAccrual.AccrualOn,
                    AccrualOnOptions = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(accrual.AccrualDetails.BiWeeklyAccrual.AccrualOnOptions, doj, bdy, lwd, pol),
                    Quantity = accrual.AccrualDetails.BiWeeklyAccrual.Quantity,
                    AddedTo = accrual.AccrualDetails.BiWeeklyAccrual.AddedTo,
                }
            });
        }

        /// <summary>
        /// Same as bi-weekly: AccrualOn passes through unresolved and only AccrualOnOptions is
        /// resolved.
        /// </summary>
        private static AccrualProperty ProcessWeeklyAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new AccrualProperty(AccrualTypeEnum.WEEKLY_ACCRUAL, new AccrualDetail
            {
                WeeklyAccrual = new WeeklyAccrual
                {
                    AccrualOn = accrual.AccrualDetails.WeeklyAccrual.AccrualOn,
                    AccrualOnOptions = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(accrual.AccrualDetails.WeeklyAccrual.AccrualOnOptions, doj, bdy, lwd, pol),
                    Quantity = accrual.AccrualDetails.WeeklyAccrual.Quantity,
                    AddedTo = accrual.AccrualDetails.WeeklyAccrual.AddedTo,
                }
            });
        }

        /// <summary>
        /// Resolves both AccrualOn and AccrualOnOptions. Unlike the other builders it assigns no
        /// AddedTo, so only AccrualOn, AccrualOnOptions and Quantity are set on the result.
        /// </summary>
        private static AccrualProperty ProcessOneTimeAccrual(AccrualProperty accrual, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new AccrualProperty(AccrualTypeEnum.ONE_TIME_ACCRUAL, new AccrualDetail
            {
                OneTimeAccrual = new OneTimeAccrual
                {
                    AccrualOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(accrual.AccrualDetails.OneTimeAccrual.AccrualOn, doj, bdy, lwd, pol),
                    AccrualOnOptions = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(accrual.AccrualDetails.OneTimeAccrual.AccrualOnOptions, doj, bdy, lwd, pol),
                    Quantity = accrual.AccrualDetails.OneTimeAccrual.Quantity,
                }
            });
        }
    }
}
