namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// Canonical values describing who initiated a change: a human user, the
/// platform itself, or another service.
/// </summary>
public class ActorTypes
{
    /// <summary>
    /// Stored as plain strings, so renaming a value breaks matching against previously saved data.
    /// </summary>
    public const string User = "User";
    public const string System = "System";
    public const string Service = "Service";
}
