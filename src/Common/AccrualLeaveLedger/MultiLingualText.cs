namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Multi-language text dictionary.
/// Keys are ISO-2 language codes (<c>en</c>, <c>ar</c>, ...); values are the localised strings.
/// </summary>
public sealed class MultiLingualText : Dictionary<string, string>
{
    /// <summary>Initializes an empty container.</summary>
    public MultiLingualText()
        : base(StringComparer.OrdinalIgnoreCase)
    {
    }

    /// <summary>
    /// Initializes a container seeded with the supplied translations. Keys are
    /// stored case-insensitively so callers can pass <c>en</c>/<c>EN</c>/<c>En</c>
    /// without producing duplicate entries.
    /// </summary>
    public MultiLingualText(IDictionary<string, string> values)
        : base(values, StringComparer.OrdinalIgnoreCase)
    {
    }

    /// <summary>
    /// Convenience factory for an English + Arabic pair. Arabic is optional so callers
    /// that cannot supply it still get a valid English-only container.
    /// </summary>
    public static MultiLingualText From(string english, string? arabic = null)
    {
        // The dictionary is built through the parameterless constructor, so lookups of "EN" or
        // "En" also find the English entry.
        var container = new MultiLingualText
        {
            ["en"] = english,
        };

        // A null, empty or whitespace-only Arabic value adds no "ar" key, so readers should test
        // for the key rather than expect an empty string.
        if (!string.IsNullOrWhiteSpace(arabic))
        {
            // The null-forgiving operator is sound here because the whitespace check above has
            // already excluded null.
            container["ar"] = arabic!;
        }

        return container;
    }
}
