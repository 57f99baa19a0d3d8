/*
 * Size limits for leave-type text fields, nano id lengths and a validity-year window; leave codes
 * are bounded at 3 minimum and 5 maximum.
 */
namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    public static class LeaveTypeConsts
    {
        public const int CompanyNameMaxLength = 128;
        public const int LogoMaxLength = 128;
        public const int LeaveNameMaxLength = 128;
        public const int LeaveCodeMaxLength = 5;
        public const int LeaveCodeMinLength = 3;
        public const int LeaveIconMaxLength = 64;
        public const int LeaveColorMaxLength = 24;
        public const int LeaveDescriptionMaxLength = 256;
        public const int NanoIdLengthLeaveTelemetry = 10;
        public const int NanoIdLengthLeaveLedger = 10;
        /// <summary>
        /// OpenEndedValidityYear, 9999, lies above MaxValidityYear, 2100, so it falls outside the
        /// 2000 to 2100 window.
        /// </summary>
        public const int MinValidityYear = 2000;
        public const int MaxValidityYear = 2100;
        public const int OpenEndedValidityYear = 9999;
    }
}
