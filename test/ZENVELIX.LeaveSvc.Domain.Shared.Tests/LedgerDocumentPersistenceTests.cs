/*
 * Serialises ledger, reset and settlement objects with the MongoDB BSON serializer and reads them
 * back. The checks cover the stored shape: decimals as Decimal128, enums and frequencies as text,
 * Guids as binary, and null members left out. They also cover what the reader rebuilds: init-only
 * values, UTC date kinds, and rules applied while reading, such as dropping a unit-based
 * carry-forward limit or splitting a raw settlement option into a typed or legacy view. Several
 * tests edit the BsonDocument between reads to feed the reader shapes the object would not produce
 * itself.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;
using ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Tests;

public class LedgerDocumentPersistenceTests
{
    /// <summary>
    /// Goes through BsonSerializer.Deserialize on an already built document, so each test can
    /// inspect the stored fields or alter them before reading.
    /// </summary>
    private static T RoundTrip<T>(BsonDocument document) => BsonSerializer.Deserialize<T>(document);

    [Fact]
    public void Accrual_posting_keeps_exact_decimals_and_leaves_null_fields_out()
    {
        var from = new DateTime(2026, 3, 16, 0, 0, 0, DateTimeKind.Utc);
        var node = new AccrualPostingNode
        {
            AccrualRunId = "run-1",
            Proration = AccrualProrationInfo.Prorated(2.5m, 1.25m, from, from.AddDays(14), 15, 30, ProrateAccrualOption.ProrateBothJoinAndResignationWithNoRounding),
        };

        // The stored document is checked directly as well as read back, because the stored shape
        // matters and not only the values that come back.
        var document = node.ToBsonDocument();
        var proration = document["Proration"].AsBsonDocument;
        var back = RoundTrip<AccrualPostingNode>(document);

        // Decimal128 keeps 1.25 exactly; a double field would make this equality depend on binary
        // rounding.
        Assert.Equal(new BsonDecimal128(1.25m), proration["ProratedAccrualQuantity"]);
        Assert.Equal("ProrateBothJoinAndResignationWithNoRounding", proration["ProrationMode"].AsString);
        // A default MaximumBalanceRule and NegativeBalanceSetOff still appear as subdocuments, but
        // their unset members are left out rather than written as BSON null.
        Assert.False(document["MaximumBalanceRule"].AsBsonDocument.Contains("MaximumBalance"));
        Assert.False(document["NegativeBalanceSetOff"].AsBsonDocument.Contains("BalanceBeforePosting"));
        // A fresh node with no proration data still writes a Proration subdocument; only the unset
        // EligibleFromDate is missing from it.
        Assert.False(new AccrualPostingNode().ToBsonDocument()["Proration"].AsBsonDocument.Contains("EligibleFromDate"));
        // Prorated was given base 2.5, prorated 1.25, a span of 15 days counted inclusively from
        // `from` to `from + 14`, and 30 as the last count; all four read back unchanged.
        Assert.Equal((2.5m, 1.25m, 15, from), (back.Proration.BaseAccrualQuantity, back.Proration.ProratedAccrualQuantity, back.Proration.EligibleDays, back.Proration.EligibleFromDate));
    }

    [Fact]
    public void Leave_application_posting_keeps_its_init_only_values()
    {
        var applicationId = Guid.NewGuid();
        var node = new LeaveApplicationPostingNode
        {
            LeaveApplicationId = applicationId,
            RequestedLeaveUnits = 3m,
            PostedLeaveUnits = 5m,
            LeaveStartDate = new DateTime(2026, 4, 2, 0, 0, 0, DateTimeKind.Utc),
            IsAmendmentDelta = true,
            AmendmentDeltaUnits = 1m,
            NegativeBalance = new NegativeBalanceInfo { IsNegativeBalanceApplied = true, BalanceAfterPosting = -2m },
        };

        // Every member here is set through an object initializer, so the read only passes if the
        // deserializer can fill init-only properties.
        var back = RoundTrip<LeaveApplicationPostingNode>(node.ToBsonDocument());

        // DaySessionType is never set, so NormalAccountCycle is the value expected after a round
        // trip with it unset.
        Assert.Equal((applicationId, 3m, 5m, node.LeaveStartDate, true, (decimal?)1m, DaySessionTypeEnum.NormalAccountCycle),
            (back.LeaveApplicationId, back.RequestedLeaveUnits, back.PostedLeaveUnits, back.LeaveStartDate, back.IsAmendmentDelta, back.AmendmentDeltaUnits, back.DaySessionType));
        Assert.Equal(-2m, back.NegativeBalance.BalanceAfterPosting);
    }

    [Fact]
    public void Grant_cycle_keeps_its_binary_guid_ids()
    {
        var cycle = new GrantCycle { CycleId = Guid.NewGuid(), GrantedDays = 30m, GrantCreditLedgerId = Guid.NewGuid(), LapseLedgerId = Guid.NewGuid() };

        var document = cycle.ToBsonDocument();
        var back = RoundTrip<GrantCycle>(document);

        // The id is expected as BsonBinaryData, not a string, so documents written this way only
        // match queries that use binary Guids.
        Assert.IsType<BsonBinaryData>(document["GrantCreditLedgerId"]);
        Assert.Equal((cycle.CycleId, cycle.GrantCreditLedgerId, cycle.LapseLedgerId, 30m), (back.CycleId, back.GrantCreditLedgerId, back.LapseLedgerId, back.GrantedDays));
    }

    [Fact]
    public void Reset_object_stores_its_frequency_as_text_and_keeps_a_percentage_limit_only()
    {
        var percentage = new CarryForwardOnly { UnitOrPercentage = UnitAndPercentEnum.Percentage, Quantity = 50, MaxLimit = 10 };
        // Frequency is YEARLY_RESET and Encashment is null; the reset option's day value 1 is a
        // cast carried through unchanged.
        var reset = new ResetObj(ResetTypeEnum.YEARLY_RESET, new ResetOptionObj { YearlyReset = new YearlyReset { ResetOn = (DatesAndPolicyEnum)1 } },
            new CarryForward(CarryForwardTypeEnum.CarryForwardOnly, percentage, null!, null!), null!);

        var document = reset.ToBsonDocument();
        var back = RoundTrip<ResetObj>(document);
        // The document is edited only after `back` has been read, so `back` still shows the
        // percentage case and `asUnits` shows the same data flagged as units.
        document["CarryForward"]["CarryForwardOnly"]["UnitOrPercentage"] = (int)UnitAndPercentEnum.Unit;
        var asUnits = RoundTrip<ResetObj>(document);

        Assert.IsType<BsonString>(document["Frequency"]);
        Assert.False(document.Contains("Encashment"));
        // Written as YEARLY_RESET, the frequency reads back equal to ResetTypeEnum.Yearly.
        Assert.Equal(ResetTypeEnum.Yearly, back.Frequency);
        Assert.Equal((1, 50, (int?)10), ((int)back.ResetDetails.YearlyReset.ResetOn, back.CarryForward.CarryForwardOnly.Quantity, back.CarryForward.CarryForwardOnly.MaxLimit));
        // Reading a unit-based CarryForwardOnly clears MaxLimit, so the stored 10 survives only
        // while the rule is a percentage.
        Assert.Null(asUnits.CarryForward.CarryForwardOnly.MaxLimit);
    }

    [Fact]
    public void Date_validity_comes_back_with_utc_dates()
    {
        // The start has an Unspecified kind and the end is built without a kind, to show how the
        // reader treats dates that were not marked UTC.
        var validity = new DateValidity(new DateTime(2026, 1, 1, 8, 0, 0, DateTimeKind.Unspecified), new DateTime(2026, 12, 31));

        var back = RoundTrip<DateValidity>(validity.ToBsonDocument());

        // The reader marks the start as UTC without moving the clock time: the kind changes but
        // the ticks for 08:00 stay the same.
        Assert.Equal((DateTimeKind.Utc, new DateTime(2026, 1, 1, 8, 0, 0).Ticks), (back.StartDate.Kind, back.StartDate.Ticks));
        Assert.Equal(new DateTime(2026, 12, 31).Ticks, back.EndDate.Ticks);
    }

    [Fact]
    public void Early_resumption_stores_its_raw_option_under_settlement_option()
    {
        var settlement = new EarlyResumptionNoAdvancePayObj { RawSettlementOption = 20, NoOfDays = 2 };

        var document = settlement.ToBsonDocument();
        var back = RoundTrip<EarlyResumptionNoAdvancePayObj>(document);

        // The whole document must equal exactly these two fields: the raw value goes under the key
        // SettlementOption, and NoOfDays is written as a double.
        Assert.Equal(new BsonDocument { ["SettlementOption"] = 20, ["NoOfDays"] = 2.0 }, document);
        // A raw 20 maps to the typed CreditToLeaveLedger, with no legacy value and no unrecognised
        // flag.
        Assert.Equal(EarlyResumptionNoAdvancePaySettlementOptionEnum.CreditToLeaveLedger, back.SettlementOption);
        Assert.Null(back.LegacySettlementOption);
        Assert.False(back.IsUnrecognisedSettlementOption);
    }

    [Fact]
    public void Early_resumption_keeps_a_legacy_value_out_of_the_typed_view()
    {
        // No serializer is involved; setting the raw value alone decides which view is filled.
        var legacy = new EarlyResumptionNoAdvancePayObj { RawSettlementOption = 1 };

        // A raw 1 gives no typed option but a non-null legacy option, so code reading only
        // SettlementOption sees nothing for such records.
        Assert.Null(legacy.SettlementOption);
        Assert.NotNull(legacy.LegacySettlementOption);
    }

    [Theory]
    [InlineData(false, 0, 0)]
    [InlineData(true, 0, 0)]
    [InlineData(true, 10, 9)]
    public void Future_date_restriction_reads_back_what_it_stored(bool isAllowed, int limit, int leadTime)
    {
        // The values come from a raw document rather than through the object, so the check covers
        // reading fields whose setters validate against each other; each row is a combination the
        // setter checks in PolicySettingsTests accept.
        var document = new BsonDocument { ["IsAllowed"] = isAllowed, ["Limit"] = limit, ["LeadTimeRequired"] = leadTime };

        var back = RoundTrip<RestrictionFutureDates>(document);

        Assert.Equal((isAllowed, limit, leadTime), (back.IsAllowed, back.Limit, back.LeadTimeRequired));
    }
}
