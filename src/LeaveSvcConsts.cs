/*
 * Holds one shared constant: the short code for annual leave.
 */
namespace ZENVELIX.LeaveSvc;

public static class LeaveSvcConsts 
{
    public const string AnnualLeaveShortCode = "AL";
}
