namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

/// <summary>
/// SelfAndDependent (3) equals SelfOnly | DependentOnly (1 | 2). This lets (value &amp; SelfOnly)
/// != 0 test for self, and the bit layout depends on keeping these numbers.
/// </summary>
public enum TravelApplicationRequestForEnum
{
    NotApplicable = 0,
    SelfOnly = 1, //Self is only applicable for tickets
    DependentOnly = 2,  //Dependent is only applicable for medical
    SelfAndDependent = 3  //Both self and dependent are applicable for medical
    
}
/* Keep enum order soe that when moving forward, can use AND operator to test for Self or Dependent
*/
