/*
 * RabbitMQ readiness results; Ok is 0, the rest follow to 6.
 */
namespace ZENVELIX.SafeStart;

public enum RabbitMqReadinessOutcome
{
    Ok,
    MissingConfiguration,
    AuthenticationFailed,
    VirtualHostOrPermissionDenied,
    Timeout,
    Unreachable,
    UnusableConnection,
}
