/*
 * Exposes value 5 of the shared LeavePayType enum as Conditional.
 */
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public static class LeaveSvcPayType
{
    public const LeavePayType Conditional = (LeavePayType)5;
}
