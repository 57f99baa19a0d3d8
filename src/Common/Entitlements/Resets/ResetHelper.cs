/*
 * Produces resolved reset settings for one employee's dates in two parallel forms: ResolveReset
 * works on ResetProperty and ResolveResetFix on the aliased ResetObj type. Each entry point
 * switches on Frequency and hands the reset to a private builder. For most frequencies that
 * builder constructs a new object holding only the sub-object for that frequency, with its ResetOn
 * and option fields passed through AccrualPolicyResolverHelper together with doj, bdy, lwd and
 * pol. CarryForward and Encashment are passed from the input into the new object unchanged, weekly
 * and bi-weekly return the input itself, and no state is shared between calls.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common.Entitlements.Accruals;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Leave;
using System;
using ResetObj = ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement.ResetObj;

namespace ZENVELIX.LeaveSvc.Common.Entitlements.Resets
{
    /// <summary>
    /// Each ResetProperty builder has a ResetObj twin that repeats the same field mapping, so a
    /// change to how one frequency is resolved must be made in both for the two entry points to
    /// agree.
    /// </summary>
    public static class ResetHelper

    {
        /// <summary>
        /// For frequencies that build a new object, reset, reset.ResetDetails and the sub-object
        /// matching Frequency must be non-null, or the builder throws NullReferenceException.
        /// Weekly and bi-weekly read nothing, so a WEEKLY_RESET input comes back as the same
        /// instance, and later changes to the result also show up in the input.
        /// </summary>
        public static ResetProperty ResolveReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            // All seven listed frequencies are handled; any other value throws
            // ArgumentOutOfRangeException with Frequency as the actual value.
            return reset.Frequency switch
            {
                ResetTypeEnum.ONE_TIME_RESET => ProcessOneTimeReset(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.WEEKLY_RESET => ProcessWeeklyReset(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.BI_WEEKLY_RESET => ProcessBiWeeklyReset(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.MONTHLY_RESET => ProcessMonthlyReset(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.QUARTERLY_RESET => ProcessQuarterlyReset(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.HALF_YEARLY_RESET => ProcessHalfYearlyReset(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.YEARLY_RESET => ProcessYearlyReset(reset, doj, bdy, lwd, pol),
                _ => throw new ArgumentOutOfRangeException(nameof(reset), reset.Frequency, null),
            };
        }

        /// <summary>
        /// Does the same work for ResetObj, but supports only the one-time, weekly, monthly,
        /// half-yearly and yearly frequencies. Bi-weekly and quarterly throw here.
        /// </summary>
        public static ResetObj ResolveResetFix(ResetObj reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            // The resolver calls and argument orders match those in ResolveReset, so for the
            // frequencies both entry points share, the same details give the same resolved fields
            // in either form.
            return reset.Frequency switch
            {
                ResetTypeEnum.ONE_TIME_RESET => ProcessOneTimeResetFix(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.WEEKLY_RESET => ProcessWeeklyResetFix(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.MONTHLY_RESET => ProcessMonthlyResetFix(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.HALF_YEARLY_RESET => ProcessHalfYearlyResetFix(reset, doj, bdy, lwd, pol),
                ResetTypeEnum.YEARLY_RESET => ProcessYearlyResetFix(reset, doj, bdy, lwd, pol),
                _ => throw new ArgumentOutOfRangeException(nameof(reset), reset.Frequency, null),
            };
        }

        /// <summary>
        /// ResetDetail is built with all seven constructor arguments null, and then the initializer
        /// sets only YearlyReset, so the result carries no sub-object for any other frequency.
        /// </summary>
        private static ResetProperty ProcessYearlyReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            // Only the schedule part is resolved; CarryForward and Encashment are handed to the
            // constructor from the input as they are.
            return new ResetProperty(ResetTypeEnum.YEARLY_RESET,
                new ResetDetail(null, null, null, null, null, null, null)
                {
                    YearlyReset = new YearlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.YearlyReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(reset.ResetDetails.YearlyReset.ResetOnOption, doj, bdy, lwd, pol),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// ResetObj form of the yearly builder: ResetOptionObj is made with its parameterless
        /// constructor and only YearlyReset is set, with the same two resolver calls as
        /// ProcessYearlyReset.
        /// </summary>
        private static ResetObj ProcessYearlyResetFix(ResetObj reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetObj(ResetTypeEnum.YEARLY_RESET,
                new ResetOptionObj
                {
                    YearlyReset = new YearlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.YearlyReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(reset.ResetDetails.YearlyReset.ResetOnOption, doj, bdy, lwd, pol),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// The half-yearly option uses HMonthlyAndPolicyEnumResolver with pol, doj, bdy and no lwd,
        /// while ResetOn still gets all four dates in the usual order. All are DateTime, so a
        /// swapped argument would compile silently.
        /// </summary>
        private static ResetProperty ProcessHalfYearlyReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetProperty(ResetTypeEnum.HALF_YEARLY_RESET,
                new ResetDetail(null, null, null, null, null, null, null)
                {
                    HalfYearlyReset = new HalfYearlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.HalfYearlyReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.HMonthlyAndPolicyEnumResolver(reset.ResetDetails.HalfYearlyReset.ResetOnOption, pol, doj, bdy),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// Mirrors ProcessHalfYearlyReset for ResetObj, including the pol-first argument order for
        /// the option.
        /// </summary>
        private static ResetObj ProcessHalfYearlyResetFix(ResetObj reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetObj(ResetTypeEnum.HALF_YEARLY_RESET,
                new ResetOptionObj
                {
                    HalfYearlyReset = new HalfYearlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.HalfYearlyReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.HMonthlyAndPolicyEnumResolver(reset.ResetDetails.HalfYearlyReset.ResetOnOption, pol, doj, bdy),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// The quarterly option goes through QMonthlyAndPolicyEnumResolver with the same pol, doj,
        /// bdy order. This builder exists only for ResetProperty, so ResolveResetFix has no
        /// quarterly path.
        /// </summary>
        private static ResetProperty ProcessQuarterlyReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetProperty(ResetTypeEnum.QUARTERLY_RESET,
                new ResetDetail(null, null, null, null, null, null, null)
                {
                    QuarterlyReset = new QuarterlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.QuarterlyReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.QMonthlyAndPolicyEnumResolver(reset.ResetDetails.QuarterlyReset.ResetOnOption, pol, doj, bdy),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// Only ResetOn is resolved; no option field is set on the new MonthlyReset.
        /// </summary>
        private static ResetProperty ProcessMonthlyReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetProperty(ResetTypeEnum.MONTHLY_RESET,
                new ResetDetail(null, null, null, null, null, null, null)
                {
                    MonthlyReset = new MonthlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.MonthlyReset.ResetOn, doj, bdy, lwd, pol),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// ResetObj counterpart of ProcessMonthlyReset, with the same single resolved field.
        /// </summary>
        private static ResetObj ProcessMonthlyResetFix(ResetObj reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetObj(ResetTypeEnum.MONTHLY_RESET,
                new ResetOptionObj
                {
                    MonthlyReset = new MonthlyReset
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.MonthlyReset.ResetOn, doj, bdy, lwd, pol),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// The dates are ignored and no resolver is called, so the caller gets back the very object
        /// it passed in, not a new one.
        /// </summary>
        private static ResetProperty ProcessBiWeeklyReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return reset;
        }

        /// <summary>
        /// Same pass-through as bi-weekly: the input instance is returned with nothing resolved.
        /// </summary>
        private static ResetProperty ProcessWeeklyReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return reset;
        }

        /// <summary>
        /// The ResetObj weekly path is also a pass-through of the same instance, so the dates have
        /// no effect.
        /// </summary>
        private static ResetObj ProcessWeeklyResetFix(ResetObj reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return reset;
        }

        /// <summary>
        /// Resolves ResetOn and ResetOnOption with all four dates, taking the option through
        /// MonthsAndPolicyEnumResolver as the yearly builder does.
        /// </summary>
        private static ResetProperty ProcessOneTimeReset(ResetProperty reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetProperty(ResetTypeEnum.ONE_TIME_RESET,
                new ResetDetail(null, null, null, null, null, null, null)
                {
                    OneTimeReset = new OneTimeReset()
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.OneTimeReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(reset.ResetDetails.OneTimeReset.ResetOnOption, doj, bdy, lwd, pol),
                    }
                }, reset.CarryForward, reset.Encashment);
        }

        /// <summary>
        /// ResetObj form of the one-time builder, resolving the same two fields in the same way.
        /// </summary>
        private static ResetObj ProcessOneTimeResetFix(ResetObj reset, DateTime doj, DateTime bdy, DateTime lwd, DateTime pol)
        {
            return new ResetObj(ResetTypeEnum.ONE_TIME_RESET,
                new ResetOptionObj
                {
                    OneTimeReset = new OneTimeReset()
                    {
                        ResetOn = AccrualPolicyResolverHelper.DatesAndPolicyEnumResolver(reset.ResetDetails.OneTimeReset.ResetOn, doj, bdy, lwd, pol),
                        ResetOnOption = AccrualPolicyResolverHelper.MonthsAndPolicyEnumResolver(reset.ResetDetails.OneTimeReset.ResetOnOption, doj, bdy, lwd, pol),
                    }
                }, reset.CarryForward, reset.Encashment);
        }
    }
}
