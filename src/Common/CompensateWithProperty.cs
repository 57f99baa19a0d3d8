/*
 * Records how much of a compensatory accrual, identified by its Guid and measured in a leave unit,
 * was used as compensation.
 */
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class CompensateWithProperty
{
    public Guid CompensatoryAccrualId { get; set; }
    public LeaveUnit CompensationUnit { get; set; }
    public float DurationCompensated { get; set; }
}
