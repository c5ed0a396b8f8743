/*
 * Wraps any selected FEM object, unchanged, so it can be passed around as an IFEMSelection.
 */
using AlsaVik.FEAModelGraphics.Interfaces;

namespace AlsaVik.FEAModelGraphics.Helper
{
    public class FEMSelectionWrapper : IFEMSelection
    {
        public FEMSelectionWrapper(object selectedFEMObject)
        {
            SelectedFEMObject = selectedFEMObject;
        }

        public object SelectedFEMObject { get; }
    }
}
