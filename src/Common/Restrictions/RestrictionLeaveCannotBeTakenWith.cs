/*
 * Identifies another leave by its id and names, held as NameProperty values keyed by string.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.Restrictions
{
    public class RestrictionLeaveCannotBeTakenWith
    {
        public Guid Id { get; set; }
        public Dictionary<string, NameProperty> Name { get; set; }
    }
}
