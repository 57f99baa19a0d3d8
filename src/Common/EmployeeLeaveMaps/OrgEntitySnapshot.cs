/*
 * Stores a copy of an organisation entity: the id, an optional short code left out when null, and
 * a name keyed by string. Unknown stored fields are ignored, and the parameterless constructor
 * leaves Name null.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveMaps;

[BsonIgnoreExtraElements]
public class OrgEntitySnapshot
{
    [BsonElement("EntityId")]
    public Guid EntityId { get; set; }

    [BsonElement("ShortCode")]
    [BsonIgnoreIfNull]
    public string? ShortCode { get; set; }

    [BsonElement("Name")]
    public Dictionary<string, string> Name { get; set; }

    public OrgEntitySnapshot() { }

    public OrgEntitySnapshot(
        Guid entityId,
        string? shortCode,
        Dictionary<string, string> name)
    {
        EntityId = entityId;
        ShortCode = shortCode;
        Name = name;
    }
}
