/*
 * Exposes the currently selected model object, typed only as object.
 */
namespace AlsaVik.FEAModelGraphics.Interfaces
{
    public interface IFEMSelection
    {
        object SelectedFEMObject { get; }
    }
}
