/*
 * Point selection contract that finds the point model nearest a hit, optionally selecting it,
 * reports the selected point, and clears the selection and the preview selection separately.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface IPointSelection
{
    Model GetNearestPointModel(Point3D hitPoint, Model hitModel, bool select = false);
    Point3D GetSelectedPoint();
    object GetSelectedInformation();
    void ClearSelection();
    void ClearPreviewSelection();
}
