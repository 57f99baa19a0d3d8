/*
 * Holds one accrual date together with its decimal total utilization quantity.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications
{
    public class AccrualUtilizationDetails
    {
        public DateTime accrualDate { get; set; }
        public decimal totalUtilizationQuantity { get; set; }
    }
}
