/*
 * Declares one integer constant, x, with the value 1.
 */
namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    public static  class LeaveApplicableConsts
    {
        public const int x = 1;
    }
}
