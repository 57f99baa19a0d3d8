/*
 * Holds settings for a reset policy: a frequency, reset details, a carry-forward flag with its
 * rules and a cycle-end encashment flag with its rules. Small settings classes for cycle-end and
 * on-demand encashment and an annual vacation rule sit alongside, and none of these classes does
 * more than store values.
 */
using ZENVELIX.LeaveSvc.Leave;
using Volo.Abp.Auditing;

namespace ZENVELIX.LeaveSvc.Common.ExperienceBased
{
    public class ExperienceResetPolicy
    {
        public ExperienceResetFrequency Frequency { get; set; }
        public ResetDetail ResetDetails { get; set; }
        public bool IsCarryForwardAllowed { get; set; }
        public CarryForward CarryForward { get; set; }

        /// <summary>
        /// Enables cycle-end encashment for this policy.
        /// </summary>
        public bool IsCycleEndEncashmentEnabled { get; set; }

        /// <summary>
        /// Encashment rules applied at cycle close.
        /// </summary>
        public CycleEndEncashmentPolicy CycleEndEncashment { get; set; }

        /// <summary>
        /// Leaves every property at its type's default, for example false for both flags, for
        /// callers that set the properties afterwards.
        /// </summary>
        public ExperienceResetPolicy() { }

        /// <summary>
        /// Stores each argument as given with no checks. Each flag is independent of its rules
        /// object, so isCarryForwardAllowed true with a null carryForward is accepted.
        /// </summary>
        public ExperienceResetPolicy(ExperienceResetFrequency frequency, ResetDetail resetDetails, bool isCarryForwardAllowed, CarryForward carryForward, bool isCycleEndEncashmentEnabled, CycleEndEncashmentPolicy cycleEndEncashment)
        {
            Frequency = frequency;
            ResetDetails = resetDetails;
            IsCarryForwardAllowed = isCarryForwardAllowed;
            CarryForward = carryForward;
            IsCycleEndEncashmentEnabled = isCycleEndEncashmentEnabled;
            CycleEndEncashment = cycleEndEncashment;
        }
    }

    /// <summary>
    /// Cycle-end encashment rules.
    /// </summary>
    public class CycleEndEncashmentPolicy
    {
        public double MaxDays { get; set; }
        public double PercentageOfBalance { get; set; }
    }

    /// <summary>
    /// On-demand encashment policy.
    /// </summary>
    public class OnDemandEncashmentPolicy
    {
        public double MinServiceMonths { get; set; }
        public double MaxDaysPerRequest { get; set; }
        public double MinBalanceToMaintain { get; set; }
    }

    /// <summary>
    /// KSA Annual Vacation rule.
    /// </summary>
    public class AnnualVacationRuleKsa
    {
        public bool IsEnabled { get; set; }
        public double MinDaysPerRequest { get; set; }
    }
}
