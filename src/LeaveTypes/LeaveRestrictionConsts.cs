/*
 * Pairs a MaxLength constant and a MaxRange constant for each of ten restriction fields. For
 * length, eight fields take 3 and the last two take 2. For range, all ten take 50.
 */
namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    public static class LeaveRestrictionConsts
    {
        public const int CountWeekendAsLeaveAfterMaxLength = 3;
        public const int CountHolidayAsLeaveAfterMaxLength = 3;
        public const int AllowedNoOfDaysForPastDateMaxLength = 3;
        public const int AllowedNoOfDaysForFutureDateMaxLength = 3;
        public const int NoOfDaysForApplicationInAdvanceMaxLength = 3;
        public const int MinLeavePerApplicationMaxLength = 3;
        public const int MaxLeavePerApplicationMaxLength = 3;
        public const int MaxNoOfConsecutiveDaysAllowedMaxLength = 3;
        public const int MinGapBetweenTwoApplicationMaxLength = 2;
        public const int MaxNumberOfAppInAPeriodMaxLength = 2;

        /// <summary>
        /// Every range here is 50, which fits in two digits. That is below both the length-2 and
        /// length-3 limits above.
        /// </summary>
        public const int CountWeekendAsLeaveAfterMaxRange = 50;
        public const int CountHolidayAsLeaveAfterMaxRange = 50;
        public const int AllowedNoOfDaysForPastDateMaxRange = 50;
        public const int AllowedNoOfDaysForFutureDateMaxRange = 50;
        public const int NoOfDaysForApplicationInAdvanceMaxRange = 50;
        public const int MinLeavePerApplicationMaxRange = 50;
        public const int MaxLeavePerApplicationMaxRange = 50;
        public const int MaxNoOfConsecutiveDaysAllowedMaxRange = 50;
        public const int MinGapBetweenTwoApplicationMaxRange = 50;
        public const int MaxNumberOfAppInAPeriodMaxRange = 50;
    }
}
