using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger
{
    /// <summary>
    /// A pay slab covers a band of leave days from MinDays to MaxDays and says what percentage of
    /// salary is paid for days that fall in it. An unlimited last slab uses int.MaxValue as
    /// MaxDays.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class GrantSlabDefinition
    {
        public int SlabIndex { get; set; }
        /// <summary>
        /// Whether MinDays and MaxDays are inclusive is decided by the code that places days into
        /// slabs, not here.
        /// </summary>
        public int MinDays { get; set; }
        public int MaxDays { get; set; }
        public int SalaryPercentPayable { get; set; }

        /// <summary>
        /// Textual instruction attached to this slab (e.g. "Fully Paid", "Half Pay").
        /// </summary>
        public string PayInstruction { get; set; } = string.Empty;
    }

    /// <summary>
    /// Holds per-slab totals for one grant period. Decimal128 is used so that fractional days such
    /// as half-days round-trip through MongoDB without binary floating-point drift.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class GrantSlabConsumptionSummary
    {
        /// <summary>
        /// Matches GrantSlabDefinition.SlabIndex, which is how a summary is tied back to its slab
        /// definition.
        /// </summary>
        public int SlabIndex { get; set; }

        /// <summary>
        /// Null when MaxDays == int.MaxValue (unlimited slab, e.g. LOP last slab).
        /// Prevents fake capacity values.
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

        /// <summary>
        /// Portion of GrantedDaysInSlab that lapsed unconsumed at period close.
        /// Null for active-period slab summaries.
        /// </summary>
        [BsonIgnoreIfNull]
        [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
        public decimal? LapsedDays { get; set; }

        /// <summary>
        /// Not marked BsonIgnoreIfNull, so the status is always persisted, even when it holds the
        /// enum's default value.
        /// </summary>
        public GrantSlabStatusEnum SlabStatus { get; set; }
    }

    // ═══════════════════════════════════════════════════════════════════════════
    // GRANT OPENING BALANCE IMPORT
    // Parsed row decisions for ValidateGrantOpeningBalanceImportAsync.
    //
    // Error codes (granted side):
    //   EMPLOYEE_CODE_NOT_FOUND     — employeeCode not in employee DTO store.
    //   LEAVE_TYPE_CODE_NOT_FOUND   — leaveTypeShortCode not resolved to any
    //                                 EmployeeLeaveTypeSnapshotDto via Cases 1-4.
    //   LEAVE_TYPE_INACTIVE         — Case 3 resolved but Status != ACTIVE.
    //   GRANT_NOT_APPLICABLE        — resolved snapshot has IsGrantLeaveType = false.
    //   GRANT_MISSING               — granted column is blank.
    //   NEGATIVE_GRANT              — granted < 0.
    //   INVALID_GRANT               — not a valid number.
    //   DUPLICATE_LEDGER            — (employeeId, empLeaveTypeId, cycleId,
    //                                  grantYear) tuple already exists in DB.
    //   CYCLE_RESOLUTION_FAILED     — LeaveCurrentProcessingDate cannot resolve
    //                                  a cycle for this employee + leave type.
    //
    // Error codes (consumed side):
    //   INVALID_CONSUMED            — non-blank string that is not a valid
    //                                  number, or consumed < 0.
    //   CONSUMED_EXCEEDS_GRANTED    — consumed > granted.
    //
    // Combined error:
    //   DUPLICATE_IN_IMPORT         — same (employee + leavetype + cycle) tuple
    //                                  appears more than once within the file.
    // ═══════════════════════════════════════════════════════════════════════════

    [BsonIgnoreExtraElements]
    public sealed class ParsedGrantOpeningBalanceRow
    {
        /// <summary>
        /// Row number in the import file, copied onto each error so that messages can point back to
        /// the source line.
        /// </summary>
        public int SourceRow { get; set; }
        public string EmployeeCode { get; set; } = string.Empty;

        /// <summary>Resolved during validation via case 1-4 resolver.</summary>
        public Guid EmployeeId { get; set; }

        /// <summary>EmployeeLeaveTypeSnapshotDto.Id — required for ledger write.</summary>
        public Guid EmployeeLeaveTypeId { get; set; }

        /// <summary>Pre-assigned here — avoids Guid.NewGuid() inside AutoMapper.</summary>
        public Guid LedgerId { get; set; }

        /// <summary>
        /// Pre-assigned cycle ID resolved during validation.
        /// Guid.Empty when not resolved.
        /// </summary>
        public Guid CycleId { get; set; }

        /// <summary>
        /// Raw string from AmountCentsByCode for GRANTED_QTY key.
        /// </summary>
        public string GrantedRaw { get; set; } = string.Empty;

        /// <summary>Parsed from GrantedRaw — check Errors first.</summary>
        [BsonIgnoreIfNull]
        [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
        public decimal? GrantedQuantity { get; set; }

        /// <summary>
        /// Raw string from AmountCentsByCode for CONSUMED_QTY key.
        /// </summary>
        public string ConsumedRaw { get; set; } = string.Empty;

        /// <summary>Parsed from ConsumedRaw — check Errors first.</summary>
        [BsonIgnoreIfNull]
        [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
        public decimal? ConsumedQuantity { get; set; }

        /// <summary>
        /// Maps to GrantLeaveLedgerDomain.Remarks.
        /// </summary>
        [BsonIgnoreIfNull]
        public string? Reason { get; set; }

        /// <summary>
        /// Starts empty rather than null. An empty list means the row passed validation, and the
        /// parsed quantities are only meaningful in that case.
        /// </summary>
        public List<ParsedGrantOpeningBalanceRowError> Errors { get; set; } = new();
    }

    /// <summary>
    /// An error recorded for a parsed grant opening balance row.
    /// </summary>
    [BsonIgnoreExtraElements]
    public sealed class ParsedGrantOpeningBalanceRowError
    {
        /// <summary>
        /// Repeats the owning row's SourceRow so that errors can be listed on their own without the
        /// parent row.
        /// </summary>
        public int SourceRow { get; set; }
        /// <summary>
        /// One of the error codes listed above the row class, for example NEGATIVE_GRANT or
        /// DUPLICATE_IN_IMPORT.
        /// </summary>
        public string Code { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
    }
}
