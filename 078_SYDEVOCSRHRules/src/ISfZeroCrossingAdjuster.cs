/*
 * Performs an adjustment driven by a shear-force moments calculator and returns nothing.
 */
namespace SYDEVO.CSRH.Rules
{
    public interface ISfZeroCrossingAdjuster
    {
        void Adjust(VerticalShearForce.ISfMomentsCalculator vsfCalculator);
    }
}
