/*
 * Holds an accrual date and its total utilization quantity as a decimal.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public class AccrualUtilizationDetailsToDelete
{
    public DateTime accrualDate { get; set; }
    public decimal totalUtilizationQuantity { get; set; }
}
