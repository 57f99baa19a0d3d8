/*
 * Holds a quarterly reset's two enum choices, without any BSON mapping attributes.
 */
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class QuarterlyReset
{
    public DatesAndPolicyEnum ResetOn { get; set; }

    public QMonthlyAndPolicyEnum ResetOnOption { get; set; }
}
