using System;
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common
{
    public class ExceedLeaveBalance
    {
        /// <summary>
        /// Holds the chosen option only while IsAllowed is true; a value assigned while IsAllowed
        /// is false is silently dropped.
        /// </summary>
        private LeaveExceedLimitOptionEnum _allowedOption;

        public bool IsAllowed { get; set; }

        // ✅ Setter is only effective when IsAllowed is true; otherwise keeps current value.
        public LeaveExceedLimitOptionEnum AllowedOption
        {
            get { return _allowedOption; }
            set { if (IsAllowed) { _allowedOption = value; } }
        }

        [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
        [BsonIgnoreIfNull]
        public ExceedCapType? CapType { get; set; }

        [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
        [BsonIgnoreIfNull]
        public decimal? CapValue { get; set; }

        [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
        [BsonIgnoreIfNull]
        public ExceedCapUnit? CapUnit { get; set; }

        /// <summary>
        /// Resolves the maximum negative-balance floor allowed (in DAYS).
        /// monthlyAccrual is the employee's monthly entitlement.
        /// Returns 0 if not allowed, decimal.MaxValue for unlimited, or a cap value using CapType/CapValue/CapUnit.
        /// </summary>
        public decimal ResolveNegativeFloorDays(decimal monthlyAccrual)
        {
            if (!IsAllowed) return 0m;

            // 🚨 If the cap is set to unlimited, stop calculating. Return decimal.MaxValue immediately.
            if (AllowedOption == LeaveExceedLimitOptionEnum.UnLimited) return decimal.MaxValue;

            // A missing CapValue counts as zero days, so a set CapType with no value yields a
            // floor of 0.
            decimal value = CapValue ?? 0m;

            // Example: AccrualPeriod, CapUnit Years, CapValue 1, monthlyAccrual 2 gives 2 * 12 =
            // 24 days. Any other unit treats CapValue as months. No CapType gives 0.
            return CapType switch
            {
                ExceedCapType.FixedDays => value,
                ExceedCapType.AccrualPeriod =>
                    monthlyAccrual * (CapUnit == ExceedCapUnit.Years ? value * 12m : value),
                _ => 0m
            };
        }
    }
}
