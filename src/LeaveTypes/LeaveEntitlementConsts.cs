/*
 * Entitlement limits: both fields pair a length of 2 with a range of 99.
 */
namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    public static class LeaveEntitlementConsts
    {
        public const int EffectiveAfterMaxLength = 2;
        public const int AccrualNumbersMaxLength = 2;

        public const int EffectiveAfterMaxRange = 99;
        public const int AccrualNumbersMaxRange = 99;
    }
}
