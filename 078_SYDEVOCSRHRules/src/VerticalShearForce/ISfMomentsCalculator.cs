/*
 * Optional aft and fore moments; every shown implementation sets both to the same value.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface ISfMomentsCalculator
    {
        double? MyAft { get; }
        double? MyFore { get; }
    }
}
