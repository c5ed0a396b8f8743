/*
 * Common model backend contract: write-only owner model and visibility, selection and bounds
 * flags, a readable transform, a BeginInit/EndInit pair and two bounds queries.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface IModelImplementor : IImplementor
{
    Model Model { set; }
    Matrix3D Transform { get; set; }
    bool IsSelectable { set; }
    bool IsEyeLiftSet { set; }
    bool IsVisible { set; }
    bool IncludeInBounds { set; }
    void BeginInit();
    void EndInit();
    Rect3D GetBounds();
    Rect3D GetBoundsWithTransformation();
}
