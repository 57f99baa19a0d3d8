/*
 * Checks SystemLeaveRegistry: the global system leave types, in order, plus any country-specific
 * ones a country code adds, and case-insensitive matching of reserved short codes.
 */
using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.Tests;

public class SystemLeaveRegistryTests
{
    [Fact]
    public void Country_leave_types_add_to_the_global_ones()
    {
        var global = new[] { SystemLeaveRegistry.Absent, SystemLeaveRegistry.CompensatoryOff, SystemLeaveRegistry.SickLeave };

        // Assert.Equal compares sequences in order, so the KSA annual leave must come after the
        // three globals; a lower-case code is accepted.
        Assert.Equal(global.Append(SystemLeaveRegistry.AnnualLeaveKsa), SystemLeaveRegistry.ForCountry("sa"));
        Assert.Equal(global, SystemLeaveRegistry.ForCountry("AE"));
    }

    [Theory]
    [InlineData("abs", true)]
    [InlineData("Sick", true)]
    [InlineData("XYZ", false)]
    [InlineData(" ", false)]
    [InlineData(null, false)]
    public void Reserved_short_codes_match_without_case(string? shortCode, bool expected)
    {
        Assert.Equal(expected, SystemLeaveRegistry.IsReservedShortCode(shortCode!));
    }
}
