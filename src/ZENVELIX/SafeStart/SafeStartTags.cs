/*
 * Two lowercase tag strings, ready and live, shared as constants.
 */
namespace ZENVELIX.SafeStart;

public static class SafeStartTags
{
    public const string Ready = "ready";

    public const string Live = "live";
}
