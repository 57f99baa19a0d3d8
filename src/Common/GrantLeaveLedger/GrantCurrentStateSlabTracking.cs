/*
 * Tracks one pay slab of the current cycle: its index and day range, the salary percentage and pay
 * instruction for days in it, and granted, consumed and available day totals. The totals are
 * stored as Decimal128 so fractional days keep exact decimal values.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantCurrentStateSlabTracking
{
    public int SlabIndex { get; set; }
    public int MinDays { get; set; }
    public int MaxDays { get; set; }
    public int SalaryPercentPayable { get; set; }
    public string PayInstruction { get; set; } = string.Empty;

    /// <summary>
    /// When the capacity is null, the element is left out of the document.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal? TotalSlabCapacity { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal GrantedDaysInSlab { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal ConsumedDays { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal AvailableDays { get; set; }

    public GrantSlabStatusEnum SlabStatus { get; set; }
}
