/*
 * References an entity by a Guid, mapped as the BSON _id, together with a string-keyed dictionary
 * of names.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class OrgEntityRef
{
    [BsonId]
    public Guid Id { get; set; }

    [BsonElement("Names")]
    public Dictionary<string, string> Names { get; set; }
}
