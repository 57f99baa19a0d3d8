/*
 * Splits the early-resumption settlement into two optional parts, one with advance salary and one
 * without. Each part pairs its own settlement-option enum with a day count, which may be
 * fractional.
 */
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public class EarlyResumptionObj
{
    public EarlyResAdvPayObj? WithAdvanceSalary { get; set; }
    public EarlyResNoAdvPayObj? WithoutAdvanceSalary { get; set; }
}

public class EarlyResAdvPayObj
{
    public SettleOptEarlyResumeAdvPayEnum SettlementOption { get; set; }
    public double NoOfDays { get; set; }
}

public class EarlyResNoAdvPayObj
{
    public SettleOptEarlyResumeNoAdvPayEnum SettlementOption { get; set; }
    public double NoOfDays { get; set; }
}
