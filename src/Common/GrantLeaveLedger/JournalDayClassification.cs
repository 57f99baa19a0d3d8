using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger
{
    /// <summary>
    /// The day-type classification of a journal day.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class JournalDayClassification
    {
        /// <summary>
        /// Always stored. HolidayId and HolidayName are dropped from the document when null, which
        /// is the case for day types that are not holidays.
        /// </summary>
        public JournalDayTypeEnum DayType { get; set; }

        [BsonIgnoreIfNull]
        public Guid? HolidayId { get; set; }

        /// <summary>
        /// Keyed by a string, presumably a culture or language code, so the holiday name can be
        /// shown in more than one language.
        /// </summary>
        [BsonIgnoreIfNull]
        public Dictionary<string, string>? HolidayName { get; set; }

        /// <summary>
        /// Indicates whether this day is considered Approved Absent (e.g. Holiday or Week Hourly Off).
        /// </summary>
        public bool IsConsideredAsLeave { get; set; }
    }

    /// <summary>
    /// Records which slab a journal day was charged to and the salary percentage it pays, copied
    /// from GrantSlabDefinition at the time of charging.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class JournalDayPaySlab
    {
        public int SlabIndex { get; set; }
        public int SalaryPercentPayable { get; set; }
    }
}
