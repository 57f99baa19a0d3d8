namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

/// <summary>
/// Its component code equals LeaveEncashmentConsts' LECAS, so leave payments and encashments land
/// on the same component.
/// </summary>
public static class LeavePaymentApplicationConsts
{
    /// <summary>The LeaveSvc earning-type shortcode that carries LeavePayment + additional working days components.</summary>
    public const string EarningTypeShortCode = "LPMNT";

    /// <summary>The earning-type shortcode that receives leave-encashment payroll disbursements.</summary>
    public const string EarningComponentShortCode = "LECAS";

    /// <summary>The LeaveSvc source-service code used when publishing leave-payment disbursements to TaskSvc.</summary>
    public const string SourceService = "LeaveSvc";

    /// <summary>The TaskSvc target service that picks up payroll disbursements.</summary>
    public const string TaskSourceService = "TaskSvc";

    /// <summary>The source-module tag used when correlating leave-payment emissions.</summary>
    public const string SourceModule = "LeavePaymentApplication";
}
