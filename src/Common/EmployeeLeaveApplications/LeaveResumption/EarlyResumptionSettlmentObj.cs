/*
 * Holds the early-resumption settlement mode plus optional details for the cases with and without
 * advance pay. For the no-advance-pay case the stored integer is kept raw, so a value from either
 * of two enum sets can be read back.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

public class EarlyResumptionSettlmentObj
{
    public EarlySettlementOptionEnum EarlySettlementOption { get; set; }
    public EarlyResumptionWithAdvancePayObj? AdvancePaySettlement { get; set; }
    public EarlyResumptionNoAdvancePayObj? WithoutAdvancePaySettlement { get; set; }
}

public class EarlyResumptionWithAdvancePayObj
{
    public EarlyWithAdvancePaySettlementOptionEnum SettlementOption { get; set; }
    public double NoOfDays { get; set; }
}

public class EarlyResumptionNoAdvancePayObj
{
    /// <summary>
    /// Persisted under the element name "SettlementOption". The typed views below are ignored by
    /// the serializer and are all derived from this integer.
    /// </summary>
    [BsonElement("SettlementOption")]
    public int RawSettlementOption { get; set; }

    [BsonIgnore]
    public EarlyResumptionNoAdvancePaySettlementOptionEnum? SettlementOption
    {
        // A raw 10 or 20 maps to the current enum and 1 or 2 gives null. A raw 0 counts as a value
        // of both sets.
        get => IsPackageValue(RawSettlementOption)
            ? (EarlyResumptionNoAdvancePaySettlementOptionEnum)RawSettlementOption
            : null;
        // Assigning null stores 0.
        set => RawSettlementOption = value.HasValue ? (int)value.Value : 0;
    }

    [BsonIgnore]
    public LegacyEarlyResumptionNoAdvancePaySettlementOptionEnum? LegacySettlementOption =>
        IsLegacyValue(RawSettlementOption)
            ? (LegacyEarlyResumptionNoAdvancePaySettlementOptionEnum)RawSettlementOption
            : null;

    /// <summary>
    /// True only for values outside both sets. For example, 5 gives true, while 0, 1, 2, 10 and 20
    /// give false.
    /// </summary>
    [BsonIgnore]
    public bool IsUnrecognisedSettlementOption => !IsPackageValue(RawSettlementOption) && !IsLegacyValue(RawSettlementOption);

    public double NoOfDays { get; set; }

    private static bool IsPackageValue(int raw)
        => raw == 0
        || raw == 10
        || raw == 20;

    private static bool IsLegacyValue(int raw)
        => raw == 0
        || raw == 1
        || raw == 2;
}
