namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

/// <summary>
/// The same earning type as encashment, routed by the ADWKGD component.
/// </summary>
public static class AdditionalWorkingDaysConsts
{
    /// <summary>The LeaveSvc earning-type shortcode that carries LeavePayment + additional working days components.</summary>
    public const string EarningTypeShortCode = "LPMNT";

    /// <summary>The earning-type shortcode that receives additional-working-days payroll disbursements.</summary>
    public const string EarningComponentShortCode = "ADWKGD";
}
