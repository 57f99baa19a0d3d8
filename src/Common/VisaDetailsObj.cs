/*
 * Visa details: a multiple exit and re-entry flag and the visa's validity dates.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;

namespace ZENVELIX.LeaveSvc.Common;

public class VisaDetailsObj
{
    public bool IsMultiExitReEntry { get; set; }

    public DateValidity VisaDates { get; set; } 
}
