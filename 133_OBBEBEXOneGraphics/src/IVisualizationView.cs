/*
 * Main contract for a visualization view: it holds the 3D and 2D model roots, camera, gesture
 * manager, cut planes, graphics factory and selection manager, and offers file and bitmap export,
 * point and rectangle hit testing, a rectangle overlay, redraw and error logging.
 */
using OBBEBEX.One.Geometry;
using System;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IVisualizationView : IViewport, IAnnotatedVisualizationView, ICoordinateInspector
{
    Model Model { get; set; }
    Model Model2D { get; set; }
    IGraphicsFactory Factory { get; }
    Camera Camera { get; set; }
    GestureManager GestureManager { get; set; }
    ISelectionManager SelectionManager { get; }
    CutPlanes CutPlanes { get; set; }

    void Export(string fileName);
    void ExportBitmap(string fileName, ExportBitmapOptions options);
    IEnumerable<PointHitTestResult> HitTestWithModel2D(Point point);
    /// <summary>
    /// Both HitTest overloads and PartHitTest let options default to null, so callers may omit it.
    /// </summary>
    IEnumerable<PointHitTestResult> HitTest(Point point, HitTestOptions options = null);
    IEnumerable<HitTestResult> HitTest(Rectangle rect, HitTestOptions options = null);
    IEnumerable<PartHitTestResult> PartHitTest(Rectangle rect, HitTestOptions options = null);
    void Invalidate();
    void ShowRectangle(Rectangle rectangle);
    void HideRectangle();

    void SetErrorLogger(Action<string> errorLogger);

    object GetView();
}
