/*
 * Selection handler contract that exposes its part and point selection and a clear operation.
 */
namespace OBBEBEX.One.Graphics;

public interface ISelectionHandler
{
    IPartSelection PartSelection { get; }
    IPointSelection PointSelection { get; }
    void ClearSelection();
}
