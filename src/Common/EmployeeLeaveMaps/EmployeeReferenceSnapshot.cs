/*
 * Stores a copy of an employee reference: the id, an optional code left out when null, and a name
 * keyed by string. The parameterless constructor leaves Name null.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveMaps;

[BsonIgnoreExtraElements]
public class EmployeeReferenceSnapshot
{
    [BsonElement("EntityId")]
    public Guid EntityId { get; set; }

    [BsonElement("EmployeeCode")]
    [BsonIgnoreIfNull]
    public string? EmployeeCode { get; set; }

    [BsonElement("Name")]
    public Dictionary<string, string> Name { get; set; }

    public EmployeeReferenceSnapshot() { }

    public EmployeeReferenceSnapshot(
        Guid entityId,
        string? employeeCode,
        Dictionary<string, string> name)
    {
        EntityId = entityId;
        EmployeeCode = employeeCode;
        Name = name;
    }
}
