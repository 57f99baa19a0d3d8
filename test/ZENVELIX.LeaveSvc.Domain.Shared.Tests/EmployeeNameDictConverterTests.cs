/*
 * Checks EmployeeNameDictConverter both ways: flat strings become nested names held in FirstName,
 * nested names flatten through FullName, and a null dictionary gives an empty one.
 */
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

namespace ZENVELIX.LeaveSvc.Tests;

public class EmployeeNameDictConverterTests
{
    [Fact]
    public void Flat_names_become_first_names_with_adjacent_repeats_collapsed()
    {
        // The repeated "ali" is dropped despite its case and the double space closes up, but the
        // last "Ali" stays because it is not adjacent.
        var nested = EmployeeNameDictConverter.ToNested(new Dictionary<string, string> { ["en"] = "Ali ali  Khan Ali" });

        Assert.Equal("Ali Khan Ali", nested["en"].FirstName);
    }

    [Fact]
    public void Nested_names_flatten_through_their_full_name_and_null_entries_become_empty()
    {
        var flat = EmployeeNameDictConverter.ToFlat(new Dictionary<string, EmployeeNameProperty>
        {
            ["en"] = new() { FirstName = "Sara Noor" },
            ["ar"] = null!,
        });

        Assert.Equal("Sara Noor", flat["en"]);
        Assert.Equal(string.Empty, flat["ar"]);
    }

    [Fact]
    public void A_null_dictionary_converts_to_an_empty_one()
    {
        Assert.Empty(EmployeeNameDictConverter.ToNested(null));
        Assert.Empty(EmployeeNameDictConverter.ToFlat(null));
    }
}
