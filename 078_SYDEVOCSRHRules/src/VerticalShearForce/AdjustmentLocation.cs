/*
 * Says which bulkhead a method adjusts (aft, forward, both or none), as MethodFactory assigns it.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public enum AdjustmentLocation
    {
        AftBdh = 0,
        FwdBhd = 1,
        AftAndFwdBhd = 2,
        None = 3,
    }
}
