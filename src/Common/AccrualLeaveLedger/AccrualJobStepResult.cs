using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Captures result of a single job step within an accrual job record.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualJobStepResult
{
    public string StepName { get; set; } = string.Empty;
    /// <summary>
    /// Starts as "Pending" until the job writes its result.
    /// </summary>
    public string Status { get; set; } = "Pending";
    public int ProcessedCount { get; set; }
    public int SkippedCount { get; set; }
    public int ErrorCount { get; set; }
    /// <summary>
    /// Wall-clock duration of the step, in milliseconds.
    /// </summary>
    public long DurationMs { get; set; }

    [BsonIgnoreIfNull]
    public string? ErrorMessage { get; set; }
}
