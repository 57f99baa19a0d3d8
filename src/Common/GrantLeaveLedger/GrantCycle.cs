/*
 * Describes one grant cycle of a leave ledger: its id and sequence, UTC start and end, granted
 * days and status, plus optional links to credit and lapse ledgers, pro-rating details, a
 * qualifying event, slab snapshots and opening-balance state. Optional members carry
 * BsonIgnoreIfNull, so absent data is not written to the stored document.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantCycle
{
    public Guid CycleId { get; set; }
    public int CycleSequence { get; set; }
    public GrantFrequencyPeriodEnum PeriodType { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime CycleStart { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime CycleEnd { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal GrantedDays { get; set; }                 


    /// <summary>
    /// Stored as BSON binary rather than the default Guid form. LapseLedgerId uses the same
    /// representation.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(MongoDB.Bson.BsonType.Binary)]
    public Guid? GrantCreditLedgerId { get; set; }


    public GrantCycleStatusEnum CycleStatus { get; set; }

    /// <summary>
    /// When this flag is set, the next two fields hold when the credit was made and for which
    /// application.
    /// </summary>
    public bool IsOnTheFlyCredit { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? OnTheFlyCreditedAt { get; set; }


    [BsonIgnoreIfNull]
    public Guid? OnTheFlyCreditedForApplicationId { get; set; }

    /// <summary>
    /// Kept as a raw BsonDocument, so this class does not fix its shape.
    /// </summary>
    [BsonIgnoreIfNull]
    public BsonDocument? PolicySnapshotAtCredit { get; set; }


    [BsonIgnoreIfNull]
    public GrantProRatingInfo? ProRatingInfo { get; set; }

    [BsonIgnoreIfNull]
    public Guid? QualifyingEventId { get; set; }       

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? QualifyingEventDate { get; set; }      


    // ---------- BALANCE TRACKING ----------
    [BsonIgnoreIfNull]
    public List<GrantSlabDefinition>? SlabDefinitionSnapshot { get; set; }


    [BsonIgnoreIfNull]
    public List<GrantSlabConsumptionSummary>? SlabConsumptionSummary { get; set; }

    // ---------- LAPSE ----------
    [BsonIgnoreIfNull]
    [BsonRepresentation(MongoDB.Bson.BsonType.Binary)]
    public Guid? LapseLedgerId { get; set; }

    // ----- Restriction tracking-----
    [BsonIgnoreIfNull]
    public GrantOpeningBalanceState? OpeningBalanceState { get; set; }

    /// <summary>
    /// Initialised to a new instance so counters can be updated without a null check on a newly
    /// built cycle.
    /// </summary>
    public GrantApplicationRestrictionTracking ApplicationRestrictionTracking { get; set; } = new();
}
