namespace ZENVELIX.LeaveSvc.LeaveResumptions;

/// <summary>
/// Each settlement path owns a band: 10-19 for additional days, 30-49 for encashment and 50-69 for
/// absent/LOP. NoProcessRequiredInCmp (53) sits inside the LOP band.
/// </summary>
public enum CompBenefitSettlementStatusEnum
{
    NotApplicable = 0,                          // --=> notApplicable

    // ---------- C & B (10-19) ----------
    PendingProcessCAndB = 10,                   // --=> pendingCAndB
    /// <summary>
    /// The misspelled member names are persisted identifiers, so renaming one changes its
    /// serialized name.
    /// </summary>
    InititatedAdditionalDaysSettelment = 11,    // --=> initiatedAdditionalDaysSettelment
    ProcessedAdditionalDaysOutsidePayroll = 12, // --=> processedAddDaysCBOutsidePayroll
    PaidAdditionalDaysOutsidePayroll = 13,      // --=> paidAddDaysCBOutsidePayroll
    ProcessedAdditionalDaysInPayroll = 14,      // --=> processedAddDaysCBInPayroll
    PaidAdditionalDaysInPayroll = 15,           // --=> paidAddDaysCBInPayroll

    // ---------- Encashments (30-49) ----------
    InititatedEncashmentsSettelment = 30,       // --=> initiatedEncashmentsSettelment
    ProcessedEncashmentsOutsidePayroll = 31,    // --=> processedEncashmentsOutsidePayroll
    PaidEncashmentsOutsidePayroll = 32,         // --=> paidEncashmentsOutsidePayroll
    ProcessedEncashmentsInPayroll = 33,         // --=> processedEncashmentsCBInPayroll
    PaidEncashmentsInPayroll = 34,              // --=> paidEncashmentsCBInPayroll

    // ---------- Mark As Absent / LOP (50-69) ----------
    InititatedMarkAsAbsentLOPSettelment = 50,   // --=> initiatedMarkAsAbsentLOPSettelment
    ProcessedMarkAsAbsentLOPInPayroll = 51,     // --=> processedMarkAsAbsentLOPInPayroll
    DeductedMarkAsAbsentLOPInPayroll = 52,      // --=> deductedMarkAsAbsentLOPInPayroll

    NoProcessRequiredInCmp = 53                 // --=> noProcessRequiredInCmp
}
/* 
0	notApplicable	*NotApplicable	
10	pendingCAndB	pendingCAndB	Unpaid yet to be processed
11	initiatedAdditionalDaysSettelment	initiatedAdditionalDaysSettelment	
12	processedAddDaysCBOutsidePayroll	processedAddDaysCBOutsidePayroll	
13	paidAddDaysCBOutsidePayroll	paidAddDaysCBOutsidePayroll	
14	processedAddDaysCBInPayroll	processedAddDaysCBInPayroll	
15	paidAddDaysCBInPayroll	paidAddDaysCBInPayroll	
30	initiatedEncashmentsSettelment	initiatedEncashmentsSettelment	
31	processedEncashmentsOutsidePayroll	processedEncashmentsOutsidePayroll	
32	paidEncashmentsOutsidePayroll	paidEncashmentsOutsidePayroll	
33	processedEncashmentsCBInPayroll	processedEncashmentsCBInPayroll	
34	paidEncashmentsCBInPayroll	paidEncashmentsCBInPayroll	
50	initiatedMarkAsAbsentLOPSettelment	initiatedMarkAsAbsentLOPSettelment	
51	processedMarkAsAbsentLOPInPayroll	processedMarkAsAbsentLOPInPayroll	
52	deductedMarkAsAbsentLOPInPayroll	deductedMarkAsAbsentLOPInPayroll	
53	noProcessRequiredInCmp	noProcessRequiredInCmp
*/
