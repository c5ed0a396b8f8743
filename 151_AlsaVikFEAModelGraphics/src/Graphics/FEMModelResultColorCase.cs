/*
 * Lists the result quantities that can drive coloring: element, beam and truss stresses and
 * forces, and node displacements.
 */
namespace AlsaVik.FEAModelGraphics.Graphics;

public enum FEMModelResultColorCase
{
    None = 0,

    /// <summary>
    /// Members after None take implicit sequential values, so inserting one renumbers every member
    /// that follows.
    /// </summary>
    ElementStressSigXX,
    ElementStressSigYY,
    ElementStressTauXY,
    ElementStressVMises,

    ElementForceNXX,
    ElementForceNXY,
    ElementForceNXZ,
    ElementMomentMXY,
    ElementMomentMXZ,

    BeamStressSigXX,
    BeamStressTauXY,
    BeamStressTauXZ,
    BeamStressSigBYX,
    BeamStressSigBZX,

    TrussStressSigXX,
    TrussForceNXX,

    NodeDisplacementTotal,
    NodeDisplacementUx,
    NodeDisplacementUy,
    NodeDisplacementUz,
    NodeDisplacementRx,
    NodeDisplacementRy,
    NodeDisplacementRz,
}
