using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

/// <summary>
/// Leave type names and short codes that tenants are not allowed to claim,
/// because they belong to platform-managed leave behaviours (absence, loss of
/// pay, compensatory off).
/// </summary>
public static class ReservedLeaveKeywords
{
    /// <summary>
    /// Keywords that cannot appear inside a tenant-supplied leave type name.
    /// </summary>
    public static readonly IReadOnlyList<string> NameKeywords = new[]
    {
        "absent",
        "loss of pay",
        "lop",
        "compensatory",
        "comp off",
        "comp-off",
        "compoff",
    };

    /// <summary>
    /// Short codes that cannot be re-used for a tenant-created leave type.
    /// </summary>
    public static readonly IReadOnlyList<string> Codes = new[]
    {
        "ABS",
        "LOP",
        "CMP", "COMPOFF", "COMP-OFF",
    };
}
