namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// How an accrual is prorated; DoNotProrate is the mode that AccrualProrationInfo.NotProrated writes.
/// </summary>
public enum ProrateAccrualOption
{
    DoNotProrate = 0,
    ProrateBothJoinAndResignationWithNoRounding
}
