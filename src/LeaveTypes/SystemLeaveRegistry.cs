/*
 * Defines the fixed platform leave types, gathers them into All, derives the reserved short codes
 * from All, and filters them by country. Static initializers run in textual order, so the four
 * definitions must stay above All, and All above ReservedShortCodes, or the lists would hold nulls
 * or fail to build. ForCountry yields entries with no country code plus those whose code matches
 * ignoring case: "sa" yields all four, while "AE" or null yields the three global ones.
 * IsReservedShortCode returns false for null or whitespace and matches ignoring case, so "al" is
 * reserved but " AL" is not, because nothing trims input.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

/// <summary>
/// Static registry of all platform-managed leave types.
/// Entries without a country code apply to every country.
/// </summary>
public static class SystemLeaveRegistry
{
    public static readonly SystemLeaveDefinition Absent = new(
        systemKey: "ABSENT",
        nameEn: "Absent",
        nameAr: "غائب",
        shortCode: "ABS",
        entitlementType: LeaveEntitlementTypeEnum.Unrestricted,
        discriminatorType: "AbsentLeaveType",
        payType: LeavePayType.Unpaid,
        countryCode: null);

    public static readonly SystemLeaveDefinition CompensatoryOff = new(
        systemKey: "COMPENSATORY_OFF",
        nameEn: "Compensatory Off",
        nameAr: "إجازة تعويضية",
        shortCode: "COFF",
        entitlementType: LeaveEntitlementTypeEnum.Compensatory,
        discriminatorType: "CompensatoryOffLeaveType",
        payType: LeavePayType.Paid,
        countryCode: null);

    public static readonly SystemLeaveDefinition SickLeave = new(
        systemKey: "SICK_LEAVE",
        nameEn: "Sick Leave",
        nameAr: "إجازة مرضية",
        shortCode: "SICK",
        entitlementType: LeaveEntitlementTypeEnum.Unbalanced,
        discriminatorType: "GrantEntitlementLeaveType",
        payType: LeavePayType.ConditionalPayment,
        countryCode: null);

    /// <summary>
    /// The only country-specific entry; ForCountry returns it only when the requested code is SA,
    /// ignoring case.
    /// </summary>
    public static readonly SystemLeaveDefinition AnnualLeaveKsa = new(
        systemKey: "ANNUAL_LEAVE_KSA",
        nameEn: "Annual Leave",
        nameAr: "الإجازة السنوية",
        shortCode: "AL",
        entitlementType: LeaveEntitlementTypeEnum.ExperienceBased,
        discriminatorType: "ExperienceBasedEntitlementLeaveType",
        payType: LeavePayType.Paid,
        countryCode: "SA");

    /// <summary>
    /// Entries are listed in this order, which is also the order ForCountry yields, so
    /// ReservedShortCodes holds ABS, COFF, SICK and AL.
    /// </summary>
    public static readonly IReadOnlyList<SystemLeaveDefinition> All = new ReadOnlyCollection<SystemLeaveDefinition>(new[]
    {
        Absent,
        CompensatoryOff,
        SickLeave,
        AnnualLeaveKsa,
    });

    /// <summary>
    /// Short codes that tenant-created leave types cannot reuse. Includes every
    /// system leave's code.
    /// </summary>
    public static readonly IReadOnlyCollection<string> ReservedShortCodes =
        new ReadOnlyCollection<string>(All.Select(d => d.ShortCode).ToArray());

    /// <summary>All system leave types relevant to a given country.</summary>
    public static IEnumerable<SystemLeaveDefinition> ForCountry(string countryCode) =>
        All.Where(d => d.CountryCode is null || string.Equals(d.CountryCode, countryCode, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Case-insensitive match against the reserved code list.
    /// </summary>
    public static bool IsReservedShortCode(string shortCode) =>
        !string.IsNullOrWhiteSpace(shortCode) &&
        ReservedShortCodes.Any(r => string.Equals(r, shortCode, StringComparison.OrdinalIgnoreCase));
}

/// <summary>
/// Immutable descriptor of a system leave type.
/// </summary>
public sealed class SystemLeaveDefinition
{
    /// <summary>
    /// Get-only properties are assigned once in the constructor, so a definition cannot change
    /// after it is created.
    /// </summary>
    public string SystemKey { get; }
    public string NameEn { get; }
    public string NameAr { get; }
    public string ShortCode { get; }
    public LeaveEntitlementTypeEnum EntitlementType { get; }
    public string DiscriminatorType { get; }
    public LeavePayType PayType { get; }
    /// <summary>
    /// Null means the definition applies to every country; ForCountry compares this value ignoring
    /// case.
    /// </summary>
    public string CountryCode { get; }

    /// <summary>
    /// Stores the arguments as given with no validation, so null or empty names and codes are
    /// accepted.
    /// </summary>
    public SystemLeaveDefinition(
        string systemKey,
        string nameEn,
        string nameAr,
        string shortCode,
        LeaveEntitlementTypeEnum entitlementType,
        string discriminatorType,
        LeavePayType payType,
        string countryCode)
    {
        SystemKey = systemKey;
        NameEn = nameEn;
        NameAr = nameAr;
        ShortCode = shortCode;
        EntitlementType = entitlementType;
        DiscriminatorType = discriminatorType;
        PayType = payType;
        CountryCode = countryCode;
    }
}
