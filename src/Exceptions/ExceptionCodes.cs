/*
 * Holds error codes as string constants that all start with the LeaveSvc: prefix. Two formats
 * appear: a descriptive Err_ name ending in _0001, and a bare four-digit number. Every value in
 * the class is distinct, so a code identifies exactly one constant.
 */
namespace ZENVELIX.LeaveSvc.Exceptions
{
    public static class ExceptionCodes
    {
        //Leave Types
        public const string AlreadyExists = "LeaveSvc:Err_AlreadyExists_0001";
        /// <summary>
        /// Each Err_ code embeds its own constant name, so codes in this style differ by name while
        /// sharing the _0001 suffix; for example LeaveAlreadyApplied becomes
        /// LeaveSvc:Err_LeaveAlreadyApplied_0001.
        /// </summary>
        public const string LeaveAlreadyApplied = "LeaveSvc:Err_LeaveAlreadyApplied_0001";
        public const string RejoiningDateRequired = "LeaveSvc:Err_RejoiningDateRequired_0001";
        public const string WeekendMismatch = "LeaveSvc:Err_WeekendMismatch_0001";
        public const string HolidaysMismatch = "LeaveSvc:Err_HolidaysMismatch_0001";
        public const string RestrictionsWeekendAfter = "LeaveSvc:Err_RestrictionsWeekendAfter_0001";
        /// <summary>
        /// Numbered codes run from 0003 through 0031 in declaration order, then continue with 0032
        /// to 0038 after NoRecords. Since these are const, assemblies that reference them copy the
        /// text at build time, so changing a value requires rebuilding those callers.
        /// </summary>
        public const string LeaveTypeNotFound = "LeaveSvc:0003";
        public const string LeaveTypeNotActive = "LeaveSvc:0004";
        public const string LeaveTypeNotValid = "LeaveSvc:0005";
        public const string LeaveTypeNotDefault = "LeaveSvc:0006";
        public const string LeaveTypeNotDeletable = "LeaveSvc:0007";
        public const string LeaveTypeNotEditable = "LeaveSvc:0008";
        public const string LeaveTypeNotDeactivatable = "LeaveSvc:0009";
        public const string LeaveTypeNotActivatable = "LeaveSvc:0010";
        public const string LeaveTypeNotValidatable = "LeaveSvc:0011";
        public const string LeaveTypeNotInvalidatable = "LeaveSvc:0012";
        public const string LeaveTypeNotSetDefault = "LeaveSvc:0013";
        public const string LeaveTypeNotUnsetDefault = "LeaveSvc:0014";
        public const string LeaveTypeNotSetEntitlement = "LeaveSvc:0015";
        public const string LeaveTypeNotUnsetEntitlement = "LeaveSvc:0016";
        public const string LeaveTypeNotSetApplicable = "LeaveSvc:0017";
        public const string LeaveTypeNotUnsetApplicable = "LeaveSvc:0018";
        public const string LeaveTypeNotSetRestriction = "LeaveSvc:0019";
        public const string LeaveTypeNotUnsetRestriction = "LeaveSvc:0020";
        public const string LeaveTypeNotSetValidity = "LeaveSvc:0021";
        public const string LeaveTypeNotUnsetValidity = "LeaveSvc:0022";
        public const string LeaveTypeNotSetType = "LeaveSvc:0023";
        public const string LeaveTypeNotUnsetType = "LeaveSvc:0024";
        public const string LeaveTypeNotSetIcon = "LeaveSvc:0025";
        public const string LeaveTypeNotUnsetIcon = "LeaveSvc:0026";
        public const string LeaveTypeNotSetColor = "LeaveSvc:0027";
        public const string LeaveTypeNotUnsetColor = "LeaveSvc:0028";
        public const string LeaveTypeNotSetDescription = "LeaveSvc:0029";
        public const string LeaveTypeNotUnsetDescription = "LeaveSvc:0030";
        public const string LeaveTypeNotSetUnit = "LeaveSvc:0031";
        /// <summary>
        /// NoRecords holds 0039, the highest number in use, so a new numbered code needs a suffix
        /// of 0040 or above to avoid clashing with an existing one.
        /// </summary>
        public const string NoRecords = "LeaveSvc:0039";
        public const string LeaveTypeCodeLength = "LeaveSvc:0032";
        public const string LeaveTypeIsLocked = "LeaveSvc:0033";
        public const string LeaveTypeBasicConfigurationStatus = "LeaveSvc:0034";
        public const string LeaveTypeBasicIsSystemDefault = "LeaveSvc:0035";
        public const string LeaveTypeBasicPaySlab = "LeaveSvc:0036";
        public const string LeaveTypeFrequency = "LeaveSvc:0037";
        public const string LeaveTypeEntitlementType = "LeaveSvc:0038";
    }
}
