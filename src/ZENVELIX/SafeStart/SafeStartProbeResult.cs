namespace ZENVELIX.SafeStart;

/// <summary>
/// What one readiness probe reports: its name, whether it is ready, and why not when it is not.
/// </summary>
public record SafeStartProbeResult(string Name, bool IsReady, string? Reason = null);
