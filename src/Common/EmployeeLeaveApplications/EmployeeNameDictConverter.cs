/*
 * Converts name dictionaries between a flat key-to-string form and a nested form, and tidies each
 * name on the way.
 */
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>
/// Converts between flat Dictionary&lt;string, string&gt; and nested
/// Dictionary&lt;string, EmployeeNameProperty&gt;.
/// Backward compatible: a flat dictionary with arbitrary keys (e.g., LanguageCodeEnum keys)
/// is treated as FirstName only.
/// </summary>
public static class EmployeeNameDictConverter
{
    public static Dictionary<string, EmployeeNameProperty> ToNested(Dictionary<string, string>? flat)
    {
        return flat?.ToDictionary(
            kv => kv.Key,
            kv => new EmployeeNameProperty { FirstName = CollapseRepeatedTokens(kv.Value) })
            ?? new Dictionary<string, EmployeeNameProperty>();
    }

    public static Dictionary<string, string> ToFlat(Dictionary<string, EmployeeNameProperty>? nested)
    {
        // Reads only FullName from each entry. A null entry or a blank name becomes an empty
        // string, and a null input gives an empty dictionary.
        return nested?.ToDictionary(
            kv => kv.Key,
            kv => CollapseRepeatedTokens(kv.Value?.FullName))
            ?? new Dictionary<string, string>();
    }

    public static string CollapseRepeatedTokens(string? name)
    {
        if (string.IsNullOrWhiteSpace(name)) return string.Empty;
        // Splits on single spaces, trims each piece and drops empty pieces, so runs of spaces
        // leave no gaps.
        var tokens = name.Split(' ', count: int.MaxValue, options: StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        var deduped = new List<string>();
        foreach (var token in tokens)
        {
            // Drops a token only when it repeats the token just before it, ignoring case, and
            // keeps the first spelling. For example, "Ann ann Lee Ann" becomes "Ann Lee Ann".
            if (deduped.Count > 0 && string.Equals(deduped[^1], token, StringComparison.OrdinalIgnoreCase))
                continue;
            deduped.Add(token);
        }
        return string.Join(' ', deduped);
    }
}
