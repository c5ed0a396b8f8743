using System.Windows.Input;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Desktop;

/// <summary>
/// Provides routed commands for visualization functionalities such as resetting the camera, setting fixed views, and fitting the model to the view.
/// </summary>
public static class VisualizationCommands
{
    /// <summary>
    /// Gets the command to reset the camera.
    /// </summary>
    public static RoutedCommand ResetCameraCommand { get; } = new();

    /// <summary>
    /// Gets the command for the front view.
    /// </summary>
    public static RoutedCommand FrontViewCommand { get; } = new();

    /// <summary>
    /// Gets the command for the side view.
    /// </summary>
    public static RoutedCommand SideViewCommand { get; } = new();

    /// <summary>
    /// Gets the command for the top view.
    /// </summary>
    public static RoutedCommand TopViewCommand { get; } = new();

    /// <summary>
    /// Gets the command for the rear view.
    /// </summary>
    public static RoutedCommand RearViewCommand { get; } = new();

    /// <summary>
    /// Gets the command for the other side view.
    /// </summary>
    public static RoutedCommand OtherSideViewCommand { get; } = new();

    /// <summary>
    /// Gets the command for the bottom view.
    /// </summary>
    public static RoutedCommand BottomViewCommand { get; } = new();

    /// <summary>
    /// Gets the command to fit the model to the view.
    /// </summary>
    public static RoutedCommand FitModelToViewCommand { get; } = new();

    /// <summary>
    /// Gestures are attached once per process, so every element bound later shares these keys.
    /// </summary>
    static VisualizationCommands()
    {
        ResetCameraCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F5));
        FrontViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F6));
        SideViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F7));
        TopViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F8));
        // Alt with F6, F7 or F8 gives the opposite direction of the unmodified key's view.
        RearViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F6, System.Windows.Input.ModifierKeys.Alt));
        OtherSideViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F7, System.Windows.Input.ModifierKeys.Alt));
        BottomViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F8, System.Windows.Input.ModifierKeys.Alt));
        FitModelToViewCommand.InputGestures.Add(new KeyGesture(System.Windows.Input.Key.F9));
    }

    /// <summary>
    /// Binds visualization commands to the given view.
    /// </summary>
    /// <param name="view">The visualization view to bind commands to.</param>
    /// <param name="animationTime">The animation time for camera transitions in milliseconds. Default is 200 ms.</param>
    public static void BindVisualizationCommands(this IVisualizationView view, int animationTime = 200)
    {
        // The view must be a WPF UIElement; any other implementation throws InvalidCastException
        // here.
        var element = (System.Windows.UIElement)view;

        element.CommandBindings.Add(new CommandBinding(FitModelToViewCommand,
            (s, e) => { view.FitModelToView(animationTime); }));


        element.CommandBindings.Add(new CommandBinding(ResetCameraCommand, (s, e) =>
        {
            // Reset forces a 45-degree perspective projection but keeps the current near and far
            // plane distances.
            view.Camera.SetPerspectiveProjection(45.0, view.Camera.NearPlaneDistance, view.Camera.FarPlaneDistance);
            // Reset always looks along (-1,1,-1) with Z up, regardless of the current direction,
            // so it never toggles.
            view.FitModelToView(new Vector3D(-1, 1, -1), Vector3D.UnitZ, animationTime);
        }));

        // Shared by all six fixed views; each view passes a unit look direction and an up vector
        // not parallel to it.
        Action<Vector3D, Vector3D> setOrToggleView = (lookDirection, upVector) =>
        {
            var current = view.Camera.LookDirection;
            // The current direction is normalized before subtracting, so any camera length
            // compares against the unit preset; a squared difference under 0.001 (about 0.03 in
            // length) counts as already facing that preset.
            current = (current.Normalized() - lookDirection);
            if (current.LengthSquared < 0.001)
            {
                // Pressing the same view key again flips to the opposite look direction while
                // keeping the up vector, e.g. top (0,0,-1) becomes (0,0,1).
                lookDirection = -1.0 * lookDirection;
            }

            view.FitModelToView(lookDirection, upVector, animationTime);
        };

        element.CommandBindings.Add(new CommandBinding(TopViewCommand,
            (s, e) => { setOrToggleView(new Vector3D(0, 0, -1), new Vector3D(0, 1, 0)); }));
        element.CommandBindings.Add(new CommandBinding(FrontViewCommand,
            (s, e) => { setOrToggleView(new Vector3D(-1, 0, 0), new Vector3D(0, 0, 1)); }));
        element.CommandBindings.Add(new CommandBinding(SideViewCommand,
            (s, e) => { setOrToggleView(new Vector3D(0, -1, 0), new Vector3D(0, 0, 1)); }));
        element.CommandBindings.Add(new CommandBinding(RearViewCommand,
            (s, e) => { setOrToggleView(new Vector3D(1, 0, 0), new Vector3D(0, 0, 1)); }));
        element.CommandBindings.Add(new CommandBinding(OtherSideViewCommand,
            (s, e) => { setOrToggleView(new Vector3D(0, 1, 0), new Vector3D(0, 0, 1)); }));
        element.CommandBindings.Add(new CommandBinding(BottomViewCommand,
            (s, e) => { setOrToggleView(new Vector3D(0, 0, 1), new Vector3D(0, 1, 0)); }));
    }
}
