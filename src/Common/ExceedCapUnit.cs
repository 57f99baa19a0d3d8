/*
 * Three-valued enum; None is 0, the default of unset fields.
 */
namespace ZENVELIX.LeaveSvc.Common
{
    public enum ExceedCapUnit
    {
        None = 0,
        Months = 1,
         Years = 2
    }
}
