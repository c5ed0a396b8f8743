/*
 * Declares six internal named constants whose implicit values run from 0 to 5 in declaration
 * order.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum StaticCategory
    {
        DataCheckOnly,
        StaticEquationSolver,
        PileSoilInteraction,
        CenterOfGravity,
        PrintReaction,
        StoreForPostprocessing
    }
}
