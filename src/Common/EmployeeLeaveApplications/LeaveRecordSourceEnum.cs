/*
 * Identifies where a leave record came from, grouped into numeric bands by kind of originator:
 * people acting in a role, back-office staff, end-user channels, automation, data operations,
 * service APIs, corrections and testing.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public enum LeaveRecordSourceEnum
{
    /// <summary>
    /// Zero is the default for an unset field, so a record with no source assigned reads as
    /// NotApplicable.
    /// </summary>
    NotApplicable = 0,

    // ---------- People / Role (1-29) ----------
    EmployeeForSelf = 1,
    ManagerForEmployee = 2,
    DepartmentHeadForEmployee = 3,
    HrPartnerForEmployee = 4,
    AuthorizedUser = 5,
    ExternalUser = 6,

    // Optional special behaviour
    ProxyDelegate = 15,

    // ---------- Back-office staff / ops (30-39) ----------
    BackOfficeConsole = 30,
    SharedServicesDesk = 31,
    HrServiceCenterAgent = 32,

    // ---------- End-user channels (40-49) ----------
    Kiosk = 40,
    MobileApp = 41,
    WebPortal = 42,
    Chatbot = 43,
    EmailIngest = 44,

    // ---------- Automation (50-69) ----------
    SystemGenerated = 50,
    ScheduledJob = 51,
    PolicyEngine = 52,
    IntegrationBot = 53,

    // ---------- Data ops (70-79) ----------
    BulkImport = 70,
    DataMigration = 71,
    HistoricalBackfill = 72,

    // ---------- API / Service-to-service (80-89) ----------
    PublicApiClient = 80,
    PartnerProviderApi = 81,
    InternalServiceApi = 82,
    MiddlewareGateway = 83,

    // ---------- Corrections (90-99) ----------
    AdminCorrection = 90,
    DataFixScript = 91,
    ComplianceOverride = 92,

    // ---------- Special / Testing (110-119) ----------
    Sandbox = 110,
    /// <summary>
    /// Testing values start at 110, which leaves 100-109 unassigned between corrections and
    /// testing.
    /// </summary>
    PerfTest = 111
}
