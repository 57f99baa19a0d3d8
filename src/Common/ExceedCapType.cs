/*
 * Three-valued enum; None is 0, the default of unset fields.
 */
namespace ZENVELIX.LeaveSvc.Common
{
    public enum ExceedCapType
    {
        None = 0,
        FixedDays = 1,
        AccrualPeriod = 2
    }
}
