/*
 * Stores a copy of a nationality: a two-letter ISO code and a country name keyed by string. The
 * parameterless constructor leaves both properties null.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveMaps;

[BsonIgnoreExtraElements]
public class NationalitySnapshot
{
    [BsonElement("ISO2Code")]
    public string ISO2Code { get; set; }

    [BsonElement("CountryName")]
    public Dictionary<string, string> CountryName { get; set; }

    public NationalitySnapshot() { }

    public NationalitySnapshot(
        string iso2Code,
        Dictionary<string, string> countryName)
    {
        ISO2Code = iso2Code;
        CountryName = countryName;
    }
}
