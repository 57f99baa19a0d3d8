/*
 * Contract for a named asynchronous check returning a SafeStartProbeResult.
 */
namespace ZENVELIX.SafeStart;

public interface ISafeStartReadinessProbe
{
    string Name { get; }

    Task<SafeStartProbeResult> CheckAsync(CancellationToken cancellationToken);
}
