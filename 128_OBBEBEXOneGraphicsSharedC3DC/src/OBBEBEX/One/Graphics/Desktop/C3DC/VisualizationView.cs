using System.Windows.Forms.Integration;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics.Shared.C3DC;
using Point = OBBEBEX.One.Geometry.Point;
using Rectangle = OBBEBEX.One.Geometry.Rectangle;

namespace OBBEBEX.One.Graphics.Desktop.C3DC;

/// <summary>
/// WPF visualization view over the component's View: hosts an IxrivexView (the WinForms control
/// holding the SelvaVan viewer) and binds the graphics models, camera and cut planes created
/// through the IxrivexGraphicsFactory to it.
/// </summary>
public class VisualizationView : WindowsFormsHost, IVisualizationView
{
    /// <summary>
    /// One OpenGL context group shared by all views, so their viewers can share one context.
    /// </summary>
    public static Ixrivex.SelvaVan.Visualization.OpenGLContextGroup OpenGLContextGroup { get; } = new Ixrivex.SelvaVan.Visualization.OpenGLContextGroup();

    /// <summary>
    /// Created once in the constructor. Every view-facing member forwards to this control.
    /// </summary>
    private readonly IxrivexView view;
    private Model model;
    private Model model2D;
    private Camera camera;
    private CutPlanes cutPlanes;
    private bool showCoordinateSystem;
    /// <summary>
    /// The constructor does not pass these fields to view. They reach it only when the matching
    /// property is set.
    /// </summary>
    private Color backgroundTopColor = Colors.Azure;
    private Color backgroundBottomColor = Colors.Azure;
    private ErrorLogger errorLogger;
    private string title;
    private string subtitle;
    private Color coordinateSystemLabelColor = Colors.Black;
    private Color titleColor = Colors.Black;

    public VisualizationView()
    {
        // Factory must exist before the Camera below, which is built from it.
        Factory = new IxrivexGraphicsFactory();
        view = new IxrivexView();
        // view must be assigned before Camera is set, because the Camera setter reads
        // view.NativeView.
        Child = view;
        Camera = new Camera(Factory);
        GestureManager = new GestureManager();
        SelectionManager = new DefaultSelectionManager();
    }

    public IGraphicsFactory Factory { get; }

    public GestureManager GestureManager { get; set; }

    public ISelectionManager SelectionManager { get; }

    public Model Model
    {
        get => model;
        set
        {
            // The old model is detached before the new one is attached. Setting the same model
            // detaches and reattaches it, and null only detaches.
            Detach(model);
            model = value;
            Attach(model);
        }
    }

    public Model Model2D
    {
        get => model2D;
        set
        {
            Detach(model2D);
            model2D = value;
            Attach(model2D);
        }
    }

    public Camera Camera
    {
        get => camera;
        set
        {
            // Only a CameraImplementor is bound to the native camera. A null camera or another
            // implementor leaves the viewer's camera as it was.
            camera = value;
            (camera?.Implementor as CameraImplementor)?.Initialize(view.NativeView, view.NativeView?.Camera);
        }
    }

    public CutPlanes CutPlanes
    {
        get => cutPlanes;
        set
        {
            cutPlanes = value;
            // Setting null or another implementor stores the field but does not update the view's
            // cut planes.
            if (cutPlanes?.Implementor is CutPlanesImplementor implementor)
            {
                implementor.IxrivexView = view;
                view.UpdateCutPlanes(implementor);
            }
        }
    }

    double IViewport.Width => view.Width;

    double IViewport.Height => view.Height;

    public bool ShowMousePosition { get; set; }

    public string Title
    {
        get => title;
        // The field and view receive the same value in one assignment.
        set => view.Title = title = value;
    }

    public string Subtitle
    {
        get => subtitle;
        set => view.Subtitle = subtitle = value;
    }

    public bool ShowCoordinateSystem
    {
        get => showCoordinateSystem;
        set
        {
            showCoordinateSystem = value;
            view.UpdateCoordinateSystem(value);
        }
    }

    public Color BackgroundTopColor
    {
        get => backgroundTopColor;
        set
        {
            backgroundTopColor = value;
            // Both colors are passed on every change, since the view takes them as a pair. The
            // initial Azure/Azure pair gives a uniform background.
            view.SetBackground(backgroundTopColor, backgroundBottomColor);
        }
    }

    public Color BackgroundBottomColor
    {
        get => backgroundBottomColor;
        set
        {
            backgroundBottomColor = value;
            view.SetBackground(backgroundTopColor, backgroundBottomColor);
        }
    }

    public Color CoordinateSystemLabelColor
    {
        get => coordinateSystemLabelColor;
        set => view.AxisCrossTextColor = coordinateSystemLabelColor = value;
    }

    public Color TitleColor
    {
        get => titleColor;
        set => view.TitleColor = titleColor = value;
    }

    public CoordinateOverlayOptions OverlayOptions
    {
        get => view.OverlayOptions;
        set => view.OverlayOptions = value;
    }

    public Point3D? GetCurrentMousePosition() => view.GetCurrentMousePosition();

    public void SetSelectedPoint(Point3D? point) => view.SetSelectedPoint(point);

    public void Export(string fileName) => ExportBitmap(fileName, new ExportBitmapOptions { OversamplingMultiplier = 1 });

    public void ExportBitmap(string fileName, ExportBitmapOptions options)
    {
        // Null options or a multiplier below 1 fall back to 1. A multiplier of 3 on an 800×600
        // view renders 2400×1800.
        var factor = Math.Max(1, options?.OversamplingMultiplier ?? 1);
        using var image = view.RenderToImage(view.Width * factor, view.Height * factor);
        image.ToBitmap().Save(fileName);
    }

    public IEnumerable<PointHitTestResult> HitTestWithModel2D(Point point) => view.HitTest2D(point);

    public IEnumerable<PointHitTestResult> HitTest(Point point, HitTestOptions options = null) => view.HitTest(point);

    public IEnumerable<HitTestResult> HitTest(Rectangle rect, HitTestOptions options = null) => view.HitTest(rect, options ?? new HitTestOptions());

    public IEnumerable<PartHitTestResult> PartHitTest(Rectangle rect, HitTestOptions options = null) => view.PartHitTest(rect, options ?? new HitTestOptions());

    public void Invalidate() => view.RequestRedraw();

    public void ShowRectangle(Rectangle rectangle) => view.ShowRectangle(rectangle);

    public void HideRectangle() => view.HideRectangle();

    public void SetErrorLogger(Action<string> logError) => errorLogger = new ErrorLogger { LogError = logError };

    public object GetView() => view;

    /// <summary>
    /// Null models are ignored. The view is set on the implementor before it is added to the view,
    /// and Detach undoes these steps in reverse order.
    /// </summary>
    private void Attach(Model m)
    {
        if (m == null)
            return;
        CompositeModelImplementor.SetView(m.Implementor, view);
        ((ModelImplementor)m.Implementor).AddToView(view, true);
        view.RequestRedraw();
    }

    private void Detach(Model m)
    {
        if (m == null)
            return;
        ((ModelImplementor)m.Implementor).RemoveFromView();
        CompositeModelImplementor.SetView(m.Implementor, null);
    }
}
