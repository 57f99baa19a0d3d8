namespace ZENVELIX.LeaveSvc;

/// <summary>
/// Error codes used by the LeaveSvc domain.
/// Referenced from [BusinessException(LeaveSvcErrorCodes.X)] in the domain layer.
/// The actual HTTP status and message are defined in LeaveSvcHttpExceptionMapper.
/// </summary>
public static class LeaveSvcErrorCodes
{
    // ── Internal error codes (ERR_ELA_100xxx series) ─────────────────────────
    // Legacy error constants ported to .NET 8 throw sites.
    public const string ERR_ELA_100001 = "LeaveSvc:ERR_ELA_100001";    // LMH_AuthorizeWorkRequired
    /// <summary>
    /// Values are const, so each string is copied into every assembly that references it at compile
    /// time. Changing a value here has no effect on those assemblies until they are rebuilt, and
    /// any stored or client-side copy of the old string stops matching.
    /// </summary>
    public const string ERR_ELA_100002 = "LeaveSvc:ERR_ELA_100002";    // LMH_NoRecordFound
    public const string ERR_ELA_100003 = "LeaveSvc:ERR_ELA_100003";    // LMH_CCManagerAlreadyExists
    public const string ERR_ELA_100004 = "LeaveSvc:ERR_ELA_100004";    // LMH_PleaseFillTheMandatoryFields
    public const string ERR_ELA_100005 = "LeaveSvc:ERR_ELA_100005";    // LMH_FromDateGreaterThanToDate
    public const string ERR_ELA_100006 = "LeaveSvc:ERR_ELA_100006";    // LMH_HolidayListAlreadyExists
    public const string ERR_ELA_100007 = "LeaveSvc:ERR_ELA_100007";    // LMH_SQLException
    public const string ERR_ELA_100008 = "LeaveSvc:ERR_ELA_100008";    // LMH_PleaseFillTheCurrentYear
    public const string ERR_ELA_100009 = "LeaveSvc:ERR_ELA_100009";    // LMH_PayrollRemaining
    public const string ERR_ELA_100010 = "LeaveSvc:ERR_ELA_100010";    // LMH_DateBoundsCross
    public const string ERR_ELA_100011 = "LeaveSvc:ERR_ELA_100011";    // LMH_RecordNotValid
    public const string ERR_ELA_100012 = "LeaveSvc:ERR_ELA_100012";    // LMH_RecordNotdeleted
    /// <summary>
    /// This holds a different string from ERR_ELA_100003, although both carry the same trailing
    /// note. Code that checks for one will not catch the other.
    /// </summary>
    public const string ERR_ELA_100013 = "LeaveSvc:ERR_ELA_100013";    // LMH_CCManagerAlreadyExists
    public const string ERR_ELA_100014 = "LeaveSvc:ERR_ELA_100014";    // LMH_InavlidDataProvided
    public const string ERR_ELA_100015 = "LeaveSvc:ERR_ELA_100015";    // LMH_AgeGroupExists
    /// <summary>
    /// These two sit in the 100xxx internal series but use the 300xxx numbering. Callers that pick
    /// out errors by a numeric range in the string would include or miss them depending on which
    /// part they read.
    /// </summary>
    public const string ERR_ELA_300001 = "LeaveSvc:ERR_ELA_300001";    // RecordInsertedSuccessfully
    public const string ERR_ELA_300002 = "LeaveSvc:ERR_ELA_300002";    // RecordUpdationSuccessfully
    public const string ERR_ELA_100016 = "LeaveSvc:ERR_ELA_100016";    // LMH_NationalDataNotFound
    public const string ERR_ELA_100017 = "LeaveSvc:ERR_ELA_100017";    // CMH_NoCommentsFound
    public const string ERR_ELA_100018 = "LeaveSvc:ERR_ELA_100018";    // LMH_AlreadyApprovedLeave
    public const string ERR_ELA_100019 = "LeaveSvc:ERR_ELA_100019";    // LMH_AdvanceLeaveGranted
    public const string ERR_ELA_100020 = "LeaveSvc:ERR_ELA_100020";    // LMH_AdvanceLeaveGrantedForYear
    /// <summary>
    /// The numbering jumps from 100020 to 100031 here and resumes at 100021 below. Declaration
    /// order does not follow numeric order, so find a code by its name, not by its position.
    /// </summary>
    public const string ERR_ELA_100031 = "LeaveSvc:ERR_ELA_100031";    // LMH_LeaveApplicationAlreadyExists
    public const string ERR_ELA_100032 = "LeaveSvc:ERR_ELA_100032";    // LMH_DraftLeaveApplicationExists
    public const string ERR_ELA_100033 = "LeaveSvc:ERR_ELA_100033";    // LMH_BackdatingNotAllowed
    public const string ERR_ELA_100021 = "LeaveSvc:ERR_ELA_100021";    // LMH_ErrorInMovingAttachment
    public const string ERR_ELA_100022 = "LeaveSvc:ERR_ELA_100022";    // LMH_CCManagerNotFoundForEmployee
    public const string ERR_ELA_100023 = "LeaveSvc:ERR_ELA_100023";    // LMH_ManagerNotFoundForEmployee
    public const string ERR_ELA_100024 = "LeaveSvc:ERR_ELA_100024";    // LMH_CCManagerNotFoundForEmployee
    /// <summary>
    /// Same trailing note as ERR_ELA_100018 but a distinct string, so each throw site is still told
    /// apart by its own code.
    /// </summary>
    public const string ERR_ELA_100025 = "LeaveSvc:ERR_ELA_100025";    // LMH_AlreadyApprovedLeave
    public const string ERR_ELA_100026 = "LeaveSvc:ERR_ELA_100026";    // LMH_LeaveRequestOverdue
    public const string ERR_ELA_100027 = "LeaveSvc:ERR_ELA_100027";    // LMH_LeaveProcessLimitReached
    public const string ERR_ELA_100028 = "LeaveSvc:ERR_ELA_100028";    // LMH_LeaveProcessLimitReached
    public const string ERR_ELA_100029 = "LeaveSvc:ERR_ELA_100029";    // LMH_LeaveRequestOverdue
    public const string ERR_ELA_100034 = "LeaveSvc:ERR_ELA_100034";    // LMH_ReservedLeaveTypeCode
    /// <summary>
    /// The constant names in this block use the 200xxx series, but the values are bare numeric
    /// codes. ERR_ELA_200001 holds the same string as EndDateGreaterOrEqualStartDate, so a mapper
    /// keyed by value sees those two as one entry.
    /// </summary>
    public const string ERR_ELA_200001 = "LeaveSvc:00204";    // EndDateShouldBeGreaterOrEqualStartDate (was '00204')
    public const string ERR_ELA_200002 = "LeaveSvc:00214";    // CreationBackdatingNotAllowed (was '00214')
    public const string ERR_ELA_200003 = "LeaveSvc:00215";    // LeavePrimaryManagerNotFoundForSendingMail (was '00215')
    public const string ERR_ELA_200004 = "LeaveSvc:00216";    // LeavePrimaryManagerNotFound (was '00216')
    public const string ERR_ELA_200005 = "LeaveSvc:00217";    // LeaveCCPrimaryManagerNotFound (was '00217')
    public const string ERR_ELA_200006 = "LeaveSvc:00218";    // AttachmentRequired (was '00218')
    public const string ERR_ELA_LR_300001 = "LeaveSvc:ERR_ELA_LR_300001";
    public const string ERR_ELA_LR_300002 = "LeaveSvc:ERR_ELA_LR_300002";
    public const string ERR_ELA_LR_300003 = "LeaveSvc:ERR_ELA_LR_300003";
    public const string ERR_ELA_LR_300004 = "LeaveSvc:ERR_ELA_LR_300004";
    public const string ERR_ELA_LR_300005 = "LeaveSvc:ERR_ELA_LR_300005";
    public const string ERR_ELA_LR_300006 = "LeaveSvc:ERR_ELA_LR_300006";
    public const string ERR_ELA_LR_300007 = "LeaveSvc:ERR_ELA_LR_300007";
    public const string ERR_ELA_LR_300008 = "LeaveSvc:ERR_ELA_LR_300008";
    public const string ERR_ELA_LR_300009 = "LeaveSvc:ERR_ELA_LR_300009";
    public const string ERR_ELA_LR_300010 = "LeaveSvc:ERR_ELA_LR_300010";
    public const string ERR_ELA_LR_300011 = "LeaveSvc:ERR_ELA_LR_300011";
    public const string ERR_ELA_LR_300012 = "LeaveSvc:ERR_ELA_LR_300012";
    public const string ERR_ELA_LR_300013 = "LeaveSvc:ERR_ELA_LR_300013";
    public const string ERR_ELA_LR_300014 = "LeaveSvc:ERR_ELA_LR_300014";
    public const string ERR_ELA_LR_300015 = "LeaveSvc:ERR_ELA_LR_300015";
    public const string ERR_ELA_LR_300016 = "LeaveSvc:ERR_ELA_LR_300016";
    public const string ERR_ELA_LR_300017 = "LeaveSvc:ERR_ELA_LR_300017";
    public const string ERR_ELA_LR_300018 = "LeaveSvc:ERR_ELA_LR_300018";
    public const string ERR_ELA_LR_300019 = "LeaveSvc:ERR_ELA_LR_300019";
    public const string ERR_ELA_LR_300020 = "LeaveSvc:ERR_ELA_LR_300020";
    public const string ERR_ELA_LR_300021 = "LeaveSvc:ERR_ELA_LR_300021";
    public const string ERR_ELA_LR_300022 = "LeaveSvc:ERR_ELA_LR_300022";
    public const string ERR_ELA_LR_300023 = "LeaveSvc:ERR_ELA_LR_300023";
    public const string ERR_ELA_LR_300024 = "LeaveSvc:ERR_ELA_LR_300024";
    public const string ERR_ELA_ELD_400001 = "LeaveSvc:ERR_ELA_ELD_400001";
    public const string ERR_ELA_ELD_400002 = "LeaveSvc:ERR_ELA_ELD_400002";
    public const string ERR_ELA_LR_400001 = "LeaveSvc:ERR_ELA_LR_400001";
    public const string ERR_ELA_LR_400002 = "LeaveSvc:ERR_ELA_LR_400002";
    public const string ERR_ELA_LR_400003 = "LeaveSvc:ERR_ELA_LR_400003";
    public const string ERR_ELA_LR_400004 = "LeaveSvc:ERR_ELA_LR_400004";
    public const string ERR_ELA_LR_400005 = "LeaveSvc:ERR_ELA_LR_400005";
    public const string ERR_ELA_LR_400006 = "LeaveSvc:ERR_ELA_LR_400006";
    public const string ERR_ELA_LR_400007 = "LeaveSvc:ERR_ELA_LR_400007";
    public const string ERR_ELA_LR_400008 = "LeaveSvc:ERR_ELA_LR_400008";
    public const string ERR_ELA_LR_400009 = "LeaveSvc:ERR_ELA_LR_400009";
    public const string ERR_ELA_LR_400010 = "LeaveSvc:ERR_ELA_LR_400010";
    public const string ERR_ELA_LR_400011 = "LeaveSvc:ERR_ELA_LR_400011";
    public const string ERR_ELA_LPA_400001 = "LeaveSvc:ERR_ELA_LPA_400001";
    public const string ERR_ELA_LPA_400002 = "LeaveSvc:ERR_ELA_LPA_400002";
    public const string ERR_ELA_LPA_400003 = "LeaveSvc:ERR_ELA_LPA_400003";
    public const string ERR_ELA_LPA_400004 = "LeaveSvc:ERR_ELA_LPA_400004";
    public const string ERR_ELA_LPA_400005 = "LeaveSvc:ERR_ELA_LPA_400005";
    public const string ERR_ELA_LPA_400006 = "LeaveSvc:ERR_ELA_LPA_400006";
    public const string ERR_ELA_LPA_400007 = "LeaveSvc:ERR_ELA_LPA_400007";
    public const string ERR_ELA_LPA_400008 = "LeaveSvc:ERR_ELA_LPA_400008";
    public const string ERR_ELA_LPA_400009 = "LeaveSvc:ERR_ELA_LPA_400009";
    public const string ERR_ELA_LPA_400010 = "LeaveSvc:ERR_ELA_LPA_400010";
    public const string ERR_ELA_LPA_400011 = "LeaveSvc:ERR_ELA_LPA_400011";
    public const string ERR_ELA_LPA_400012 = "LeaveSvc:ERR_ELA_LPA_400012";
    public const string ERR_ELA_LPA_400013 = "LeaveSvc:ERR_ELA_LPA_400013";
    public const string ERR_ELA_LPA_400014 = "LeaveSvc:ERR_ELA_LPA_400014";
    public const string ERR_ELA_LPA_400015 = "LeaveSvc:ERR_ELA_LPA_400015";
    public const string ERR_ELA_LPA_400016 = "LeaveSvc:ERR_ELA_LPA_400016";
    public const string ERR_ELA_LPA_400017 = "LeaveSvc:ERR_ELA_LPA_400017";
    public const string ERR_ELA_LPA_400018 = "LeaveSvc:ERR_ELA_LPA_400018";
    public const string ERR_ELA_LPA_400019 = "LeaveSvc:ERR_ELA_LPA_400019";
    /// <summary>
    /// There is no ERR_ELA_LPA_400020 in this series, and 400024/400025 are declared after 400027.
    /// New codes should be checked against the full list, not just the last line.
    /// </summary>
    public const string ERR_ELA_LPA_400021 = "LeaveSvc:ERR_ELA_LPA_400021";
    public const string ERR_ELA_LPA_400022 = "LeaveSvc:ERR_ELA_LPA_400022";
    public const string ERR_ELA_LPA_400023 = "LeaveSvc:ERR_ELA_LPA_400023";
    public const string ERR_ELA_LPA_400026 = "LeaveSvc:ERR_ELA_LPA_400026";
    public const string ERR_ELA_LPA_400027 = "LeaveSvc:ERR_ELA_LPA_400027";
    public const string ERR_ELA_LPA_400024 = "LeaveSvc:ERR_ELA_LPA_400024";
    public const string ERR_ELA_LPA_400025 = "LeaveSvc:ERR_ELA_LPA_400025";
    public const string ERR_ELA_LPA_400028 = "LeaveSvc:ERR_ELA_LPA_400028";
    public const string ERR_ELA_LPA_400029 = "LeaveSvc:ERR_ELA_LPA_400029";
    public const string ERR_ELA_LPA_400030 = "LeaveSvc:ERR_ELA_LPA_400030";
    public const string ERR_ELA_LPA_400031 = "LeaveSvc:ERR_ELA_LPA_400031";
    public const string ERR_ELA_LPA_400032 = "LeaveSvc:ERR_ELA_LPA_400032";
    /// <summary>
    /// These names carry short numeric values, while the ERR_* names above carry their own name in
    /// the value. The numeric range 00001..00219 is shared with the ERR_ELA_2000xx block.
    /// </summary>
    public const string CompanyLeaveTypeAlreadyExists = "LeaveSvc:00001";
    public const string LeaveTypeAlreadyExists = "LeaveSvc:00002";
    public const string LeaveCodeValidation = "LeaveSvc:00100";
    public const string DefaultLeaveTypesAlreadyExistsException = "LeaveSvc:00101";
    public const string ApplicableAndExceptionIntersectionError = "LeaveSvc:00102";
    public const string ExceptionsDuringDefaultLeaveTypeCreation = "LeaveSvc:00103";
    public const string IncompatibleEntitlementTypePassed = "LeaveSvc:00104";
    public const string LeaveTelemetryValidityAlreadyExistsException = "LeaveSvc:00105";
    public const string EmployeeLeaveSummaryNotInsertedException = "LeaveSvc:00106";
    public const string LeaveApplicationDetailsAvailabilityException = "LeaveSvc:00107";
    public const string LeaveApplicationDetailsForHoursMismatchException = "LeaveSvc:00108";
    public const string LeaveApplicationDetailsForDaysMismatchException = "LeaveSvc:00109";
    public const string CompanyDoesntExistException = "LeaveSvc:00110";
    public const string LeaveApplicationDetailsWeekendDatesMismatch = "LeaveSvc:00111";
    public const string LeaveApplicationDetailsHolidaysException = "LeaveSvc:00112";
    public const string LeaveApplicationLeavePeriodException = "LeaveSvc:00113";
    public const string DurationAppliedException = "LeaveSvc:00114";
    public const string UploadFileRequirementException = "LeaveSvc:00115";
    public const string MaximumLeaveApplicationReachedException = "LeaveSvc:00116";
    public const string MinimumGapBetweenApplicationsException = "LeaveSvc:00117";
    public const string LeaveApplicationMinimumDurationException = "LeaveSvc:00118";
    public const string LeaveApplicationMaximumDurationException = "LeaveSvc:00119";
    public const string LeaveCodeRequired = "LeaveSvc:00120";
    public const string LeaveNameRequired = "LeaveSvc:00122";
    public const string LeaveNameMaxLengthException = "LeaveSvc:00121";
    public const string LeavePeriodIsRequired = "LeaveSvc:00201";
    public const string StartDateRequired = "LeaveSvc:00202";
    public const string EndDateRequired = "LeaveSvc:00203";
    /// <summary>
    /// The value equals ERR_ELA_200001. A dictionary keyed by value cannot hold both, so add only
    /// one entry per distinct string.
    /// </summary>
    public const string EndDateGreaterOrEqualStartDate = "LeaveSvc:00204";
    public const string ApplicationDateRequired = "LeaveSvc:00219";
    public const string ERR_ELM_100001 = "LeaveSvc:ERR_ELM_100001";
    public const string ERR_ELM_100002 = "LeaveSvc:ERR_ELM_100002";
    public const string ERR_ELM_100003 = "LeaveSvc:ERR_ELM_100003";
    /// <summary>
    /// The numbering skips 100004 in this series and in ERR_CUST below, and ERR_ELT starts at
    /// 100002.
    /// </summary>
    public const string ERR_ELM_100005 = "LeaveSvc:ERR_ELM_100005";
    public const string ERR_ELT_100002 = "LeaveSvc:ERR_ELT_100002";
    public const string ERR_ELT_100003 = "LeaveSvc:ERR_ELT_100003";
    public const string ERR_ELT_100004 = "LeaveSvc:ERR_ELT_100004";
    public const string ERR_ELT_100005 = "LeaveSvc:ERR_ELT_100005";
    public const string ERR_ELT_100006 = "LeaveSvc:ERR_ELT_100006";
    public const string ERR_ELT_100007 = "LeaveSvc:ERR_ELT_100007";
    public const string ERR_ELT_100008 = "LeaveSvc:ERR_ELT_100008";
    public const string ERR_ELT_100009 = "LeaveSvc:ERR_ELT_100009";
    public const string ERR_APP_ELM_003 = "LeaveSvc:ERR_APP_ELM_003";
    public const string ERR_APP_ELM_006 = "LeaveSvc:ERR_APP_ELM_006";

    // ── Customer domain error codes ────────────
    public const string ERR_CUST_100001 = "LeaveSvc:ERR_CUST_100001";
    public const string ERR_CUST_100002 = "LeaveSvc:ERR_CUST_100002";
    public const string ERR_CUST_100003 = "LeaveSvc:ERR_CUST_100003";
    public const string ERR_CUST_100005 = "LeaveSvc:ERR_CUST_100005";

    // ── Leave type lifecycle error codes ──────
    public const string ERR_LT_100001 = "LeaveSvc:ERR_LT_00001";  // CreateLeaveTypeDuplicate
    /// <summary>
    /// In this block the constant names use 1000xx while the values use 000xx. For example,
    /// ERR_LT_100001 is "LeaveSvc:ERR_LT_00001", so a search for the value text will not find the
    /// name.
    /// </summary>
    public const string ERR_LT_100002 = "LeaveSvc:ERR_LT_00002";  // UpdateLeaveTypeVersionMissing
    public const string ERR_LT_100003 = "LeaveSvc:ERR_LT_00003";  // UpdateLeaveTypeDuplicate
    public const string ERR_LT_100004 = "LeaveSvc:ERR_LT_00004";  // ToggleLeaveTypeVersionMissing
    public const string ERR_LT_100005 = "LeaveSvc:ERR_LT_00005";  // CreateLeaveTypeConflictRollback
    public const string ERR_LT_100006 = "LeaveSvc:ERR_LT_00006";  // CreateLeaveTypePolicyConflictRollback
    public const string ERR_LT_100007 = "LeaveSvc:ERR_LT_00007";  // ToggleLeaveTypePolicyConflictRollback
    public const string ERR_LT_100008 = "LeaveSvc:ERR_LT_00008";  // LeaveTypeDeletionLeaveHistory
    public const string ERR_LT_100009 = "LeaveSvc:ERR_LT_00009";  // LeaveTypeDeletionLeaveBalance
    /// <summary>
    /// This value has no number, and ERR_LT_100013 is also described as a reserved-code case. They
    /// are separate strings and map separately.
    /// </summary>
    public const string ERR_LT_RESERVED_CODE = "LeaveSvc:ERR_LT_RESERVED_CODE";  // DefaultReservedLeaveTypeCodeHandler (replaced all '00099' anomalies)
    public const string ERR_LT_100010 = "LeaveSvc:ERR_LT_00010";  // ToggleLeaveTypeNotFound (was '00099')
    public const string ERR_LT_100011 = "LeaveSvc:ERR_LT_00011";  // LeaveTypeDuplicateCheck (was '00099')
    public const string ERR_LT_100012 = "LeaveSvc:ERR_LT_00012";  // LeaveTypeConcurrencyCheck (was '00099')
    public const string ERR_LT_100013 = "LeaveSvc:ERR_LT_00013";  // LeaveTypeReservedCreate (was '00099')
    /// <summary>
    /// ERR_LT_100014 and ERR_LT_100016 carry the same trailing note but hold different strings. A
    /// handler that reacts to "already exists" must check both.
    /// </summary>
    public const string ERR_LT_100014 = "LeaveSvc:ERR_LT_00014";  // LeaveTypeAlreadyExists (overloaded; was '00036')
    public const string ERR_LT_100015 = "LeaveSvc:ERR_LT_00015";  // LeaveTypeNotFoundGeneric (was '00037')
    public const string ERR_LT_100016 = "LeaveSvc:ERR_LT_00016";  // LeaveTypeAlreadyExists (overloaded; was '00043' — DUPLICATE of 00014)
    public const string ERR_LT_100017 = "LeaveSvc:ERR_LT_00017";  // LeaveTypeDeleteCheckedOutByAnother (was '00099')
    public const string ERR_LT_100018 = "LeaveSvc:ERR_LT_00018";  // LeaveTypeDuplicateWithCode (was '00099')
    public const string ERR_LT_100019 = "LeaveSvc:ERR_LT_00019";  // LeaveTypePolicyDuplicateInCompany (was '00045')
    public const string ERR_LT_100020 = "LeaveSvc:ERR_LT_00020";  // LeaveTypeVersionCheckoutMissing (was '00099')
    public const string ERR_LT_100021 = "LeaveSvc:ERR_LT_00021";  // LeaveTypeRetroactivePolicyMissing (was '00099')
    public const string ERR_LT_100022 = "LeaveSvc:ERR_LT_00022";  // LeaveTypeApplicableExceptionIntersection (was '00044')
    public const string ERR_LT_100023 = "LeaveSvc:ERR_LT_00023";  // LeaveTypeExceptionDuringDefault (was '00099')
    /// <summary>
    /// The pay-slab codes cover six separate checks: the start value, each range, gaps between
    /// slabs, overlaps, the final maximum and the percentage. Each failure has its own string so a
    /// caller can report which rule failed.
    /// </summary>
    public const string ERR_LT_COND_PAY_SLAB_INVALID_START = "LeaveSvc:ERR_LT_COND_PAY_SLAB_INVALID_START";
    public const string ERR_LT_COND_PAY_SLAB_INVALID_RANGE = "LeaveSvc:ERR_LT_COND_PAY_SLAB_INVALID_RANGE";
    public const string ERR_LT_COND_PAY_SLAB_GAP = "LeaveSvc:ERR_LT_COND_PAY_SLAB_GAP";
    public const string ERR_LT_COND_PAY_SLAB_OVERLAP = "LeaveSvc:ERR_LT_COND_PAY_SLAB_OVERLAP";
    public const string ERR_LT_COND_PAY_SLAB_INVALID_FINAL_MAX = "LeaveSvc:ERR_LT_COND_PAY_SLAB_INVALID_FINAL_MAX";
    public const string ERR_LT_COND_PAY_SLAB_INVALID_PERCENT = "LeaveSvc:ERR_LT_COND_PAY_SLAB_INVALID_PERCENT";
    /// <summary>
    /// These six use the 000xx form in both the name and the value, unlike the ERR_LT_1000xx names
    /// above.
    /// </summary>
    public const string ERR_LT_00024 = "LeaveSvc:ERR_LT_00024";  // LeaveTypeUndeletableUserAssigned
    public const string ERR_LT_00025 = "LeaveSvc:ERR_LT_00025";  // LeaveTypeUndeletableSystemLocked
    public const string ERR_LT_00026 = "LeaveSvc:ERR_LT_00026";  // LeaveTypeUndeletableHrConfigured
    public const string ERR_LT_00027 = "LeaveSvc:ERR_LT_00027";  // LeaveTypeConfigUndeletableSystemLocked
    public const string ERR_LT_00028 = "LeaveSvc:ERR_LT_00028";  // LeaveTypeConfigUndeletableConsumer
    public const string ERR_LT_00029 = "LeaveSvc:ERR_LT_00029";  // LeaveTypeConfigUndeletableHrConfigured

    // ── Absent leave type invariant error codes ──────
    public const string AbsentCreationInternalOnly = "LeaveSvc:ABSENT:001";
    /// <summary>
    /// These use ":" inside the value after the prefix. Any code that splits a code on ":" gets
    /// more than two parts for these and for the COMMON and Validation codes.
    /// </summary>
    public const string SingletonAbsentLeaveTypeExists = "LeaveSvc:ABSENT:002";
    public const string AbsentDeleteNotAllowed = "LeaveSvc:ABSENT:003";
    public const string AbsentImmutableFieldChanged = "LeaveSvc:ABSENT:004";

    //only for types that are used as /leave-types/mongo/:id route param
    public const string LeaveTypeNotFound = "LeaveSvc:COMMON:404";

    // ── Cross-feature shared validation codes ────────────────────────────
    public const string ConcurrencyException = "LeaveSvc:COMMON:409";
    /// <summary>
    /// COMMON:001 and COMMON:002 share the COMMON segment with the 404 and 409 codes. Only the last
    /// two carry an HTTP-like number.
    /// </summary>
    public const string LeaveTypeNotActive = "LeaveSvc:COMMON:001";
    public const string LeaveTypeValidityExpired = "LeaveSvc:COMMON:002";
    /// <summary>
    /// The Validation codes name the rule rather than the field, so one code can cover many fields.
    /// </summary>
    public const string NotEmptyException = "LeaveSvc:Validation:NotEmpty";
    public const string NotNullException = "LeaveSvc:Validation:NotNull";
    public const string LongCharRangeException = "LeaveSvc:Validation:LongCharRange";
    public const string PositiveNumberException = "LeaveSvc:Validation:PositiveNumber";
    public const string ApplicationDateInvalid = "LeaveSvc:Validation:ApplicationDateInvalid";
    public const string UnitOfLeaveMustBeDaysOrHours = "LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours";
    public const string ApplicationDateFuture = "LeaveSvc:Validation:ApplicationDateFuture";
    public const string ApplicationDatePast = "LeaveSvc:Validation:ApplicationDatePast";
    public const string NoOfDaysApplied = "LeaveSvc:Validation:NoOfDaysApplied";
    public const string UnitOfLeave = "LeaveSvc:Validation:UnitOfLeave";

    // ── ACL domain error codes ─────────────────────────────
    public const string ERR_ELA_ACL_400001 = "LeaveSvc:ERR_ELA_ACL_400001"; // GetLeaveTypesForEmployeeAsync — CountryCode required [400]
    /// <summary>
    /// Each required-field check gets its own code, even within one operation. For example,
    /// GetApplyLeaveDataByLeaveTypeId has 400002..400004 for LeaveTypeId, CountryCode and
    /// EmployeeCode.
    /// </summary>
    public const string ERR_ELA_ACL_400002 = "LeaveSvc:ERR_ELA_ACL_400002"; // GetApplyLeaveDataByLeaveTypeId — LeaveTypeId required [400]
    public const string ERR_ELA_ACL_400003 = "LeaveSvc:ERR_ELA_ACL_400003"; // GetApplyLeaveDataByLeaveTypeId — CountryCode required [400]
    public const string ERR_ELA_ACL_400004 = "LeaveSvc:ERR_ELA_ACL_400004"; // GetApplyLeaveDataByLeaveTypeId — EmployeeCode required [400]
    public const string ERR_ELA_ACL_400005 = "LeaveSvc:ERR_ELA_ACL_400005"; // ReassignLeaveApproverAsync — LeaveNo required [400]
    public const string ERR_ELA_ACL_400006 = "LeaveSvc:ERR_ELA_ACL_400006"; // ReassignLeaveApproverAsync — EmployeeCode required [400]
    public const string ERR_ELA_ACL_400007 = "LeaveSvc:ERR_ELA_ACL_400007"; // ReassignLeaveApproverAsync — NewPrimaryManagerCode required [400]
    public const string ERR_ELA_ACL_400008 = "LeaveSvc:ERR_ELA_ACL_400008"; // ReassignLeaveApproverAsync — ReassignedByUserName required [400]
    public const string ERR_ELA_ACL_400009 = "LeaveSvc:ERR_ELA_ACL_400009"; // GetLeaveReassignmentPreview — LeaveNo required [400]
    public const string ERR_ELA_ACL_400010 = "LeaveSvc:ERR_ELA_ACL_400010"; // GetLeaveReassignmentHistory — LeaveNo required [400]
    /// <summary>
    /// The number in a name is not the HTTP status. This code is named 400011 but is noted as 422,
    /// and ERR_ELA_ACL_500014 below is noted as 200.
    /// </summary>
    public const string ERR_ELA_ACL_400011 = "LeaveSvc:ERR_ELA_ACL_400011"; // reassignment blocked in status [422]
    public const string ERR_ELA_ACL_400012 = "LeaveSvc:ERR_ELA_ACL_400012"; // CheckPreviewStillFresh — stale preview [422]
    public const string ERR_ELA_ACL_400013 = "LeaveSvc:ERR_ELA_ACL_400013"; // CheckPreviewStillFresh — preview mismatch [422]
    /// <summary>
    /// The D-suffixed codes sit outside the numeric scheme of this block, and their noted statuses
    /// vary between 400, 409 and 422.
    /// </summary>
    public const string ERR_ELA_ACL_D04 = "LeaveSvc:ERR_ELA_ACL_D04"; // CheckActionPermissionAsync — AccessLevel null [422]
    public const string ERR_ELA_ACL_D05 = "LeaveSvc:ERR_ELA_ACL_D05"; // CheckActionPermissionAsync — permission flag [422]
    public const string ERR_ELA_ACL_D06 = "LeaveSvc:ERR_ELA_ACL_D06"; // CheckActionPermissionAsync — no access id [422]
    public const string ERR_ELA_ACL_D07 = "LeaveSvc:ERR_ELA_ACL_D07"; // CheckActionPermissionAsync — visibility flag [409]
    public const string ERR_ELA_ACL_D21 = "LeaveSvc:ERR_ELA_ACL_D21"; // CheckActionPermissionAsync — empty code guard [400]
    public const string ERR_ELA_ACL_400101 = "LeaveSvc:ERR_ELA_ACL_400101"; // UpdateLeaveFlowInfoAsync — custom validation [400]
    public const string ERR_ELA_ACL_400103 = "LeaveSvc:ERR_ELA_ACL_400103"; // UpdateLeaveFlowInfoAsync — recommendation comment [400]
    public const string ERR_ELA_ACL_400105 = "LeaveSvc:ERR_ELA_ACL_400105"; // BulkLeaveActionDraft — user message [400]
    public const string ERR_ELA_ACL_400106 = "LeaveSvc:ERR_ELA_ACL_400106"; // BulkLeaveActionCancelled — withdrawal error [400]
    public const string ERR_ELA_ACL_400107 = "LeaveSvc:ERR_ELA_ACL_400107"; // BulkLeaveActionApproveOrReject — EmployeeComment required [400]
    public const string ERR_ELA_ACL_400108 = "LeaveSvc:ERR_ELA_ACL_400108"; // BulkLeaveActionApproveOrReject — CountryCode required [400]
    public const string ERR_ELA_ACL_400109 = "LeaveSvc:ERR_ELA_ACL_400109"; // GetLeaveTypesForEmployeeAsync — query error [400]
    public const string ERR_ELA_ACL_409003 = "LeaveSvc:ERR_ELA_ACL_409003"; // UpdateLeaveFlowInfoAsync — optimistic concurrency [409]
    public const string ERR_ELA_ACL_409001 = "LeaveSvc:ERR_ELA_ACL_409001"; // MigrateLeaveApprovalTransactionAsync — concurrency [409]
    public const string ERR_ELA_ACL_409010 = "LeaveSvc:ERR_ELA_ACL_409010"; // ReassignLeaveApproverAsync — concurrency [409]
    public const string ERR_ELA_ACL_400030 = "LeaveSvc:ERR_ELA_ACL_400030"; // MigrateLeaveApprovalTransactionAsync — validation [400]
    public const string ERR_ELA_ACL_400041 = "LeaveSvc:ERR_ELA_ACL_400041"; // ReassignLeaveApproverAsync — validation/pre-check [400]
    public const string ERR_ELA_ACL_404001 = "LeaveSvc:ERR_ELA_ACL_404001"; // ReassignLeaveApproverAsync — leave not found [404]
    public const string ERR_ELA_ACL_404002 = "LeaveSvc:ERR_ELA_ACL_404002"; // GetLeaveReassignmentPreview — leave not found [404]
    public const string ERR_ELA_ACL_500001 = "LeaveSvc:ERR_ELA_ACL_500001"; // GetApplyLeaveDataByLeaveTypeId — unexpected [500]
    public const string ERR_ELA_ACL_500002 = "LeaveSvc:ERR_ELA_ACL_500002"; // ReassignLeaveApproverAsync — unexpected [500]
    public const string ERR_ELA_ACL_500003 = "LeaveSvc:ERR_ELA_ACL_500003"; // GetLeaveReassignmentPreview — unexpected [500]
    public const string ERR_ELA_ACL_500007 = "LeaveSvc:ERR_ELA_ACL_500007"; // GetLeaveReassignmentPreview — unexpected generic [500]
    public const string ERR_ELA_ACL_500011 = "LeaveSvc:ERR_ELA_ACL_500011"; // MigrateLeaveApprovalTransactionAsync — unexpected, no rollback [500]
    public const string ERR_ELA_ACL_500012 = "LeaveSvc:ERR_ELA_ACL_500012"; // MigrateLeaveApprovalTransactionAsync — migration error message [500]
    public const string ERR_ELA_ACL_500013 = "LeaveSvc:ERR_ELA_ACL_500013"; // UpdateLeaveFlowInfoAsync — unexpected [500]
    public const string ERR_ELA_ACL_500014 = "LeaveSvc:ERR_ELA_ACL_500014"; // UpdateLeaveFlowInfoAsync — update-failed message [200]
    public const string ERR_ELA_ACL_500015 = "LeaveSvc:ERR_ELA_ACL_500015"; // GetLeaveReassignmentHistory — unexpected [500]

    // ── OB domain error codes (ELA_ACLSer.cs:511) ────────────
    // ERR_ELA_OB_23: leave already approved/cancelled during preview recheck
    public const string ERR_ELA_ACL_OB_400001 = "LeaveSvc:ERR_ELA_ACL_OB_400001"; // APPLIED_REDIRECT_STORED_PROC empty for state [200]
    // ERR_ELA_OB_24: new manager is same as old manager (identity check)
    public const string ERR_ELA_ACL_OB_400002 = "LeaveSvc:ERR_ELA_ACL_OB_400002"; // SetNewApprover — new manager same as old manager [200]
    // ERR_ELA_OB_25: new manager code not found in employees table
    public const string ERR_ELA_ACL_OB_400003 = "LeaveSvc:ERR_ELA_ACL_OB_400003"; // SetNewApprover — new manager not found [200]
    // ERR_ELA_OB_26: drift detected after 2-minute threshold — preview is stale
    public const string ERR_ELA_ACL_OB_422001 = "LeaveSvc:ERR_ELA_ACL_OB_422001"; // CheckPreviewStillFresh — drift detected [422]
    // ERR_ELA_OB_27: optimistic concurrency conflict — leave advanced
    public const string ERR_ELA_ACL_OB_409004 = "LeaveSvc:ERR_ELA_ACL_OB_409004"; // ReassignLeaveApprover — conflict resolved outside UoW [409]
    // ERR_ELA_OB_203: SQL escape hatch in DbCaller (no SQL exists)
    public const string ERR_ELA_ACL_OB_409002 = "LeaveSvc:ERR_ELA_ACL_OB_409002"; // PlanPhaseCLeaveActions — no SQL rewritten [409]
    // ERR_ELA_OB_396: null ApproverFlow entity for rewritten leaveId
    public const string ERR_ELA_ACL_OB_404001 = "LeaveSvc:ERR_ELA_ACL_OB_404001"; // ComputeReassignment — null approver flow [404]
    // ERR_ELA_OB_397: null ApplyLeaveRequest entity
    public const string ERR_ELA_ACL_OB_404002 = "LeaveSvc:ERR_ELA_ACL_OB_404002"; // ComputeReassignment — null leave details [404]
    // ERR_ELA_OB_398: no assigned approvers for the leave
    public const string ERR_ELA_ACL_OB_404003 = "LeaveSvc:ERR_ELA_ACL_OB_404003"; // LoadPipelineStepPreviews — no approvers [200]
    // ERR_ELA_OB_399: drift detected at save time (status/leave-type/employee-code changed since preview)
    public const string ERR_ELA_ACL_OB_422002 = "LeaveSvc:ERR_ELA_ACL_OB_422002"; // SetChangedParameters — drift at save time [200]
    // ERR_ELA_OB_400: 409 occurred but leave did not advance (status/manager-code unchanged)
    public const string ERR_ELA_ACL_OB_422003 = "LeaveSvc:ERR_ELA_ACL_OB_422003"; // SetChangedParameters — leave not advanced [200]
    // ERR_ELA_OB_401: 422/'operation timed out' — warning-log fallback
    public const string ERR_ELA_ACL_OB_422004 = "LeaveSvc:ERR_ELA_ACL_OB_422004"; // SetChangedParameters — partial save [200]
    // ERR_ELA_OB_404: 422/'An unexpected error occurred' — warning-log fallback
    public const string ERR_ELA_ACL_OB_422005 = "LeaveSvc:ERR_ELA_ACL_OB_422005"; // SetChangedParameters — partial save unexpected [200]
    /// <summary>
    /// The GCL_OB codes follow the same pattern: the name digits and the noted status are separate.
    /// GV00x codes carry no status in their name.
    /// </summary>
    public const string ERR_ELA_GCL_OB_400001 = "LeaveSvc:ERR_ELA_GCL_OB_400001"; // startDate > endDate (from SQL rule, CreateLeaveDialogService.cs:1872)
    public const string ERR_ELA_GCL_OB_400002 = "LeaveSvc:ERR_ELA_GCL_OB_400002"; // manager not found for employee code
    public const string ERR_ELA_GCL_OB_400003 = "LeaveSvc:ERR_ELA_GCL_OB_400003"; // invalid leave quantity type
    public const string ERR_ELA_GCL_OB_400006 = "LeaveSvc:ERR_ELA_GCL_OB_400006"; // invalid leaveQty type for submit (CreateLeaveDialogService.cs:2389)
    public const string ERR_ELA_GCL_OB_400007 = "LeaveSvc:ERR_ELA_GCL_OB_400007"; // manager not found for submit — PM level (CreateLeaveDialogService.cs:2410)
    public const string ERR_ELA_GCL_OB_404001 = "LeaveSvc:ERR_ELA_GCL_OB_404001"; // no leave entitlement for slot
    public const string ERR_ELA_GCL_OB_404002 = "LeaveSvc:ERR_ELA_GCL_OB_404002"; // employee code unavailable/unknown for group context
    public const string ERR_ELA_GCL_OB_404003 = "LeaveSvc:ERR_ELA_GCL_OB_404003"; // manager not found for employee code (ported from 422 at CreateLeaveDialogService.cs:2277 and :2015)
    public const string ERR_ELA_GCL_OB_404005 = "LeaveSvc:ERR_ELA_GCL_OB_404005"; // manager not found for employee code — PM level (CreateLeaveDialogService.cs:2392)
    public const string ERR_ELA_GCL_OB_409002 = "LeaveSvc:ERR_ELA_GCL_OB_409002"; // active leave already exists
    public const string ERR_ELA_GCL_OB_409004 = "LeaveSvc:ERR_ELA_GCL_OB_409004"; // invalid policy / reserved slot state
    public const string ERR_ELA_GCL_OB_409005 = "LeaveSvc:ERR_ELA_GCL_OB_409005"; // intersect leave exists (CreateLeaveDialogService.cs:2402)
    public const string ERR_ELA_GCL_OB_500001 = "LeaveSvc:ERR_ELA_GCL_OB_500001"; // insertion fallthrough / unexpected 500 (include SQL in InnerException)
    public const string ERR_ELA_GCL_OB_GV002 = "LeaveSvc:ERR_ELA_GCL_OB_GV002";   // duplicate dates in group — exact user-facing message from WARNING
    public const string ERR_ELA_GCL_OB_GV003 = "LeaveSvc:ERR_ELA_GCL_OB_GV003";   // date format wrong — exact user-facing message from WARNING
    public const string ERR_ELA_GCL_OB_GV004 = "LeaveSvc:ERR_ELA_GCL_OB_GV004";   // invalid leave data — exact user-facing message from WARNING
    public const string ERR_ELA_GCL_OB_GV007 = "LeaveSvc:ERR_ELA_GCL_OB_GV007";   // no valid data after light validation — exact user-facing message from WARNING
    public const string ERR_ELA_GCL_OB_GV009 = "LeaveSvc:ERR_ELA_GCL_OB_GV009";   // weekend backdate, is2pm=false — exact user-facing message from WARNING
    public const string ERR_ELA_GCL_OB_GV011 = "LeaveSvc:ERR_ELA_GCL_OB_GV011";   // duplicate leave — exact user-facing message from WARNING
    /// <summary>
    /// GV012 and GV013 are noted as logged while the user still gets success:true. They describe an
    /// outcome that is not a failed response.
    /// </summary>
    public const string ERR_ELA_GCL_OB_GV012 = "LeaveSvc:ERR_ELA_GCL_OB_GV012";   // advance leave limit — WARNING-logged, user gets success:true
    public const string ERR_ELA_GCL_OB_GV013 = "LeaveSvc:ERR_ELA_GCL_OB_GV013";   // leave balance exceeded — WARNING-logged, user gets success:true
    public const string ERR_ELA_GCL_OB_GV014 = "LeaveSvc:ERR_ELA_GCL_OB_GV014";   // concurrency retry exhausted — 409 with 'another admin' message

    // ---- Advanced settings inline CRUD (SaveAdvanceWorkFlowSettings + SaveHolidayWorkFlowSettings) ----
    // Symbolic names mirror the legacy LMH_* workflow settings family.
    // HTTP body strings live in LeaveSvcDictionaryMap.
    public const string ERR_GLL_POLICY_BACKDATING_NOT_ALLOWED = "LeaveSvc:ERR_GLL_POLICY_BACKDATING_NOT_ALLOWED";

    // ---- Leave policy assignment endpoints (assignPolicyToLeaveType + modifyPolicyLeaveType + removePolicyLeaveType) ----
    public const string ERR_ELA_LPA_ADW_400001 = "LeaveSvc:ERR_ELA_LPA_ADW_400001";
    public const string ERR_ELA_LPA_ADW_400002 = "LeaveSvc:ERR_ELA_LPA_ADW_400002";
    public const string ERR_ELA_LPA_ADW_400003 = "LeaveSvc:ERR_ELA_LPA_ADW_400003";
    public const string ERR_ELA_LPA_ADW_400004 = "LeaveSvc:ERR_ELA_LPA_ADW_400004";
    public const string ERR_ELA_LPA_ADW_400005 = "LeaveSvc:ERR_ELA_LPA_ADW_400005";
    public const string ERR_ELA_LPA_ADW_400006 = "LeaveSvc:ERR_ELA_LPA_ADW_400006";
    /// <summary>
    /// The ADJ codes mix 4xx, 409 and 422 suffixes. The ones noted [200={success:false}] come back
    /// in a success-status body.
    /// </summary>
    public const string ERR_ELA_ACL_ADJ_400001 = "LeaveSvc:ERR_ELA_ACL_ADJ_400001";
    public const string ERR_ELA_ACL_ADJ_400002 = "LeaveSvc:ERR_ELA_ACL_ADJ_400002";
    public const string ERR_ELA_ACL_ADJ_400003 = "LeaveSvc:ERR_ELA_ACL_ADJ_400003";
    public const string ERR_ELA_ACL_ADJ_400004 = "LeaveSvc:ERR_ELA_ACL_ADJ_400004";
    public const string ERR_ELA_ACL_ADJ_400005 = "LeaveSvc:ERR_ELA_ACL_ADJ_400005";
    public const string ERR_ELA_ACL_ADJ_422006 = "LeaveSvc:ERR_ELA_ACL_ADJ_422006";  // third message [422] — adjustedYear invalid for date boundary
    public const string ERR_ELA_ACL_ADJ_409007 = "LeaveSvc:ERR_ELA_ACL_ADJ_409007";  // base/merged DifferentAutoExpired conflict [409]
    public const string ERR_ELA_ACL_ADJ_409008 = "LeaveSvc:ERR_ELA_ACL_ADJ_409008";  // base/merged SameAutoExpired conflict [409]
    public const string ERR_ELA_ACL_ADJ_400009 = "LeaveSvc:ERR_ELA_ACL_ADJ_400009";  // intersecting annual accrual policy found [200={success:false}]
    public const string ERR_ELA_ACL_ADJ_400010 = "LeaveSvc:ERR_ELA_ACL_ADJ_400010";  // prorate: no active policy of type timeAndMotion [200={success:false}]
    public const string ERR_ELA_ACL_ADJ_409011 = "LeaveSvc:ERR_ELA_ACL_ADJ_409011";  // version conflict on concurrent delete [409]
    public const string ERR_ELA_LPA_ADW_400007 = "LeaveSvc:ERR_ELA_LPA_ADW_400007";
    public const string ERR_ELA_LPA_ADW_400008 = "LeaveSvc:ERR_ELA_LPA_ADW_400008";  // TenureDuplicate, not ported
    public const string ERR_ELA_LPA_ADW_400009 = "LeaveSvc:ERR_ELA_LPA_ADW_400009";
    public const string ERR_ELA_LPA_ADW_400010 = "LeaveSvc:ERR_ELA_LPA_ADW_400010";  // unused by these 3 sites (kept for cross-theme parity)
    public const string ERR_ELA_LPA_ADW_400011 = "LeaveSvc:ERR_ELA_LPA_ADW_400011";
    // Freeform constructor [Required] codes, with no enum.
    public const string ERR_ELA_LEC_400019 = "LeaveSvc:ERR_ELA_LEC_400019";  // reservedCode Required [Required] 400
    public const string ERR_ELA_LEC_400020 = "LeaveSvc:ERR_ELA_LEC_400020";  // in-use routing: HR FULFILLED status detected with cause message [422]
    public const string ERR_ELA_LEC_400021 = "LeaveSvc:ERR_ELA_LEC_400021";  // HasInUseApplications = true, no force — Vue re-prompts with confirm [409]
    public const string ERR_ELA_LEC_500001 = "LeaveSvc:ERR_ELA_LEC_500001";  // user response message preserved verbatim (null-status coalescing possible)
    public const string ERR_ELA_LEC_500002 = "LeaveSvc:ERR_ELA_LEC_500002";  // unwrapped message for SQL data escape [422]
    public const string ERR_ELA_LEC_400022 = "LeaveSvc:ERR_ELA_LEC_400022";  // HR status check threw before escape reached [422]
    public const string ERR_ELA_LEC_400023 = "LeaveSvc:ERR_ELA_LEC_400023";  // same catch entered with caller mode=2 (deletion path) and no SQL emitted [409]
    public const string ERR_ELA_LEC_501001 = "LeaveSvc:ERR_ELA_LEC_501001";  // catch fallthrough — generic rethrow after inner not HttpResponseException [500]
    // -- Approver Status Summary admin code series.
    // These map 1:1 to the six mutation entrypoints (ModifyExportDataAsync, ModifyUploadDataAsync,
    // ModifyDeleteApproverStatusSummariesAsync, CreateUploadValidityAsync, CreateDeleteValidityAsync,
    // ValidateDuplicateApproverStatusAsync).
    public const string ERR_ELA_LPA_LEC_400001 = "LeaveSvc:ERR_ELA_LPA_LEC_400001";  // EXPORT_FILE_NAME_LENGTH_EXCEEDED [200]
    /// <summary>
    /// These six map one to one onto the six mutation entry points listed above, in the same order.
    /// All are noted as returning 200.
    /// </summary>
    public const string ERR_ELA_LPA_LEC_400002 = "LeaveSvc:ERR_ELA_LPA_LEC_400002";  // EXPORT_FILE_NAME_INVALID_CHARACTERS [200]
    public const string ERR_ELA_LPA_LEC_400003 = "LeaveSvc:ERR_ELA_LPA_LEC_400003";  // UPLOAD_INVALID_FILE_TYPE_OR_EMPTY [200]
    public const string ERR_ELA_LPA_LEC_400004 = "LeaveSvc:ERR_ELA_LPA_LEC_400004";  // APPROVER_STATUS_SUMMARY_IN_USE_OR_DEFAULT [200]
    public const string ERR_ELA_LPA_LEC_400005 = "LeaveSvc:ERR_ELA_LPA_LEC_400005";  // VALIDITY_DATE_RANGE_EXCEEDS_IN_USE_WINDOW [200]
    public const string ERR_ELA_LPA_LEC_400006 = "LeaveSvc:ERR_ELA_LPA_LEC_400006";  // DUPLICATE_APPROVER_STATUS_NAME [200]

    // -- Leave Group Assignment (ELL_LGRC.MapRoute) — singular shared code -------------
    public const string ERR_ELL_LGR_501002           = "LeaveSvc:ERR_ELL_LGR_501002"; // Leave group processing failed after migration [HTTP 501; MessageCode 2]
    /// <summary>
    /// These codes share one route. The MessageCode in each note (1, 2, 5) is separate from the
    /// HTTP status, so a client may read either one.
    /// </summary>
    public const string ERR_ELL_LGR_400001           = "LeaveSvc:ERR_ELL_LGR_400001"; // Single-test validation failure (LGR_AlreadyDefined / LGR_InvalidUser / LGR_UsersNotValid / LGR_AlreadyDefinedLeave) [HTTP 400; MessageCode 1]
    public const string ERR_ELL_LGR_400002           = "LeaveSvc:ERR_ELL_LGR_400002"; // Bulk partition — non-empty invalid array [HTTP 400; MessageCode 5]
}
