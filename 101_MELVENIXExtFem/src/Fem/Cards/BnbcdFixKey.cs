/*
 * Fix keys with explicit integer codes from minus one to four.
 */
namespace MELVENIX.ExtFem.Fem.Cards
{
    public enum BnbcdFixKey
    {
        Invalid = -1,
        /// <summary>
        /// Free is zero, so an unassigned value reads as Free, not Invalid.
        /// </summary>
        Free = 0,
        DisplFix = 1,
        Prescribed = 2,
        LinDep = 3,
        Retained = 4
    }
}
