/*
 * Numbers three axes from 0 to 2; IBendingMomentAdjuster.Execute takes one of them.
 */
namespace SYDEVO.CSRH.Rules
{
    public enum DegreeOfFreedom
    {
        Longitudinal = 0,
        Horizontal = 1,
        Vertical = 2,
    }
}
