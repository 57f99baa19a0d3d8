/*
 * Two static classes of string constants, each value identical to its identifier: three
 * application lock types and five marker reasons, so stored text matches the constant's name
 * exactly.
 */
using MongoDB.Bson;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

public static class AccrualApplicationLockTypes
{
    public const string Submitted = "Submitted";

    public const string Approved = "Approved";

    public const string PendingAmendment = "PendingAmendment";
}

public static class AccrualMarkerReasons
{
    public const string LeaveTypeAttached = "LeaveTypeAttached";

    public const string PolicyStarted = "PolicyStarted";

    public const string PolicyEnded = "PolicyEnded";

    public const string EligibilityEnded = "EligibilityEnded";

    public const string PolicyChanged = "PolicyChanged";
}
