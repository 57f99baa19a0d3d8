namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments;

/// <summary>
/// Shares the LPMNT earning type with leave payments and additional working days; only the
/// component code tells encashment apart.
/// </summary>
public static class LeaveEncashmentConsts
{
    /// <summary>
    /// The LeaveSvc earning-type shortcode that carries LeavePayment + additional working days
    /// components. The TaskSvc routing tag used to target payroll tasks at LeaveSvc.
    /// </summary>
    public const string EarningTypeShortCode = "LPMNT";

    /// <summary>
    /// The earning-component shortcode that receives leave-encashment payroll disbursements.
    /// Seeded per-client in the HRS earning-type seeding step.
    /// </summary>
    public const string EarningComponentShortCode = "LECAS";
}
