using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Represents the default gestures available for any <see cref="IVisualizationView"/>.
/// </summary>
public class DefaultGestureManager : GestureManager
{
    /// <summary>
    /// Constructor.
    /// </summary>
    public DefaultGestureManager(bool enableSelection = true)
    {
        // With selection disabled both selection handlers stay null, so the left click, tap and
        // left drag recognizers below are created with no handler.
        if (enableSelection)
        {
            this.ClickSelectionHandler = new ClickSelectionHandler();
            this.RectangleSelectionHandler = new RectangleSelectionHandler();
        }

        this.PanGestureHandler = new PanGestureHandler();
        this.RotateGestureHandler = new RotateGestureHandler();
        this.ZoomGestureHandler = new ZoomGestureHandler();
        this.ZoomRectangleGestureHandler = new ZoomRectangleGestureHandler();
        this.ZoomWheelGestureHandler = new ZoomWheelGestureHandler();
        this.PanPinchRotateGestureHandler = new PanPinchRotateGestureHandler();

        // Each modifier combination gets its own recognizer, all sharing one click handler that
        // reads the modifiers from its arguments.
        this.MouseClickRecognizer = new MouseClickGestureRecognizer {
            Button = MouseButton.Left,
            Handler = this.ClickSelectionHandler,
        };

        this.ShiftMouseClickRecognizer = new MouseClickGestureRecognizer {
            Button = MouseButton.Left,
            ModifierKeys = ModifierKeys.Shift,
            Handler = this.ClickSelectionHandler,
        };

        this.ControlMouseClickRecognizer = new MouseClickGestureRecognizer {
            Button = MouseButton.Left,
            ModifierKeys = ModifierKeys.Control,
            Handler = this.ClickSelectionHandler,
        };

        this.AltMouseClickRecognizer = new MouseClickGestureRecognizer {
            Button = MouseButton.Left,
            ModifierKeys = ModifierKeys.Alt,
            Handler = this.ClickSelectionHandler,
        };

        this.MouseHoverRecognizer = new MouseHoverGestureRecognizer();

        this.LeftMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Left,
            Handler = this.RectangleSelectionHandler,
        };

        this.ShiftLeftMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Left,
            ModifierKeys = ModifierKeys.Shift,
            Handler = this.RectangleSelectionHandler,
        };

        this.ControlLeftMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Left,
            ModifierKeys = ModifierKeys.Control,
            Handler = this.RectangleSelectionHandler,
        };
        this.AltLeftMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Left,
            ModifierKeys = ModifierKeys.Alt,
            Handler = this.RectangleSelectionHandler,
        };
        // Middle and right drag handlers are left unset here and are assigned in Update according
        // to the manipulation mode.
        this.MiddleMouseButtonDragRecognizer = new MouseDragGestureRecognizer { Button = MouseButton.Middle };

        this.RightMouseButtonDragRecognizer = new MouseDragGestureRecognizer { Button = MouseButton.Right };
        this.ControlRightMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Right,
            ModifierKeys = ModifierKeys.Control,
        };
        this.ShiftRightMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Right,
            ModifierKeys = ModifierKeys.Shift,
        };
        this.ControlShiftRightMouseButtonDragRecognizer = new MouseDragGestureRecognizer {
            Button = MouseButton.Right,
            ModifierKeys = ModifierKeys.Control | ModifierKeys.Shift,
        };

        this.MouseWheelRecognizer = new MouseWheelGestureRecognizer { Handler = this.ZoomWheelGestureHandler };

        this.TouchTapRecognizer = new TouchTapGestureRecognizer { Handler = this.ClickSelectionHandler };
        this.TouchDragRecognizer = new TouchDragGestureRecognizer();
        this.TouchPinchRotateRecognizer = new TouchPinchRotateGestureRecognizer {
            Handler = this.PanPinchRotateGestureHandler
        };

        // Registration order is the order in which HandleEvent offers events, and a recognizer
        // that marks the event handled stops the rest, so reordering changes which gesture wins.
        this.Recognizers.Add(this.MouseClickRecognizer);
        this.Recognizers.Add(this.ShiftMouseClickRecognizer);
        this.Recognizers.Add(this.ControlMouseClickRecognizer);
        this.Recognizers.Add(this.AltMouseClickRecognizer);

        this.Recognizers.Add(this.MouseHoverRecognizer);

        this.Recognizers.Add(this.LeftMouseButtonDragRecognizer);

        this.Recognizers.Add(this.ShiftLeftMouseButtonDragRecognizer);
        this.Recognizers.Add(this.ControlLeftMouseButtonDragRecognizer);
        this.Recognizers.Add(this.AltLeftMouseButtonDragRecognizer);

        this.Recognizers.Add(this.MiddleMouseButtonDragRecognizer);

        this.Recognizers.Add(this.RightMouseButtonDragRecognizer);
        this.Recognizers.Add(this.ControlRightMouseButtonDragRecognizer);
        this.Recognizers.Add(this.ShiftRightMouseButtonDragRecognizer);
        this.Recognizers.Add(this.ControlShiftRightMouseButtonDragRecognizer);

        this.Recognizers.Add(this.MouseWheelRecognizer);

        this.Recognizers.Add(this.TouchTapRecognizer);
        this.Recognizers.Add(this.TouchDragRecognizer);
        this.Recognizers.Add(this.TouchPinchRotateRecognizer);

        // Applies the defaults: rotate on right drag, Z axis as the rotation axis, inertia
        // enabled.
        this.Update(new UpdateOptions());
    }

    /// <summary>
    /// Gets the <see cref="ClickSelectionHandler"/> (for mouse and touch).
    /// </summary>
    public ClickSelectionHandler ClickSelectionHandler { get; }

    /// <summary>
    /// Gets the <see cref="RectangleSelectionHandler"/>.
    /// </summary>
    public RectangleSelectionHandler RectangleSelectionHandler { get; }

    /// <summary>
    /// Gets the <see cref="PanPinchRotateGestureHandler"/>.
    /// </summary>
    public PanPinchRotateGestureHandler PanPinchRotateGestureHandler { get; }

    /// <summary>
    /// Gets the <see cref="TouchTapGestureRecognizer"/> for single tap.
    /// </summary>
    public TouchTapGestureRecognizer TouchTapRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="TouchDragGestureRecognizer"/> for the one touch drag.
    /// </summary>
    public TouchDragGestureRecognizer TouchDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="TouchPinchRotateGestureRecognizer"/> for pan, zoom, and rotate.
    /// </summary>
    public TouchPinchRotateGestureRecognizer TouchPinchRotateRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseClickGestureRecognizer"/> for the default left-click.
    /// </summary>
    public MouseClickGestureRecognizer MouseClickRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseHoverGestureRecognizer"/>.
    /// </summary>
    public MouseHoverGestureRecognizer MouseHoverRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseClickGestureRecognizer"/> for the shift left-click
    /// </summary>
    public MouseClickGestureRecognizer ShiftMouseClickRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseClickGestureRecognizer"/> for the control left-click
    /// </summary>
    public MouseClickGestureRecognizer ControlMouseClickRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseClickGestureRecognizer"/> for the alt left-click
    /// </summary>
    public MouseClickGestureRecognizer AltMouseClickRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for left mouse button and dragging (for rectangular selection).
    /// </summary>
    public MouseDragGestureRecognizer LeftMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for shift + left mouse button and dragging (for bracketing
    /// rectangular selection).
    /// </summary>
    public MouseDragGestureRecognizer ShiftLeftMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for control + left mouse button and dragging (for bracketing
    /// rectangular selection).
    /// </summary>
    public MouseDragGestureRecognizer ControlLeftMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for alt + left mouse button and dragging (for bracketing
    /// rectangular selection).
    /// </summary>
    public MouseDragGestureRecognizer AltLeftMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for middle mouse button and dragging.
    /// </summary>
    public MouseDragGestureRecognizer MiddleMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for right mouse button and dragging.
    /// </summary>
    public MouseDragGestureRecognizer RightMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for control + right mouse button and dragging.
    /// </summary>
    public MouseDragGestureRecognizer ControlRightMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for shift + right mouse button and dragging.
    /// </summary>
    public MouseDragGestureRecognizer ShiftRightMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseDragGestureRecognizer"/> for control + shift + right mouse button and dragging.
    /// </summary>
    public MouseDragGestureRecognizer ControlShiftRightMouseButtonDragRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="MouseWheelGestureRecognizer"/>.
    /// </summary>
    public MouseWheelGestureRecognizer MouseWheelRecognizer { get; }

    /// <summary>
    /// Gets the <see cref="PanGestureHandler"/>.
    /// </summary>
    public PanGestureHandler PanGestureHandler { get; }

    /// <summary>
    /// Gets the <see cref="ZoomWheelGestureHandler"/>.
    /// </summary>
    public ZoomWheelGestureHandler ZoomWheelGestureHandler { get; }

    /// <summary>
    /// Gets the <see cref="ZoomGestureHandler"/>.
    /// </summary>
    public ZoomGestureHandler ZoomGestureHandler { get; }

    /// <summary>
    /// Gets the <see cref="ZoomRectangleGestureHandler"/>.
    /// </summary>
    public ZoomRectangleGestureHandler ZoomRectangleGestureHandler { get; }

    /// <summary>
    /// Gets the <see cref="RotateGestureHandler"/>.
    /// </summary>
    public RotateGestureHandler RotateGestureHandler { get; }

    /// <summary>
    /// Updates the gestures as per the specified options.
    /// </summary>
    /// <param name="options">Options of the update.</param>
    public void Update(UpdateOptions options)
    {
        // All camera handlers share one inertia setting; the click and rectangle handlers have
        // none.
        this.RotateGestureHandler.IsInertiaEnabled = options.IsInertiaEnabled;
        this.PanGestureHandler.IsInertiaEnabled = options.IsInertiaEnabled;
        this.ZoomGestureHandler.IsInertiaEnabled = options.IsInertiaEnabled;
        this.ZoomWheelGestureHandler.IsInertiaEnabled = options.IsInertiaEnabled;
        this.PanPinchRotateGestureHandler.IsInertiaEnabled = options.IsInertiaEnabled;
        // Null is passed through to the rotate handler unchanged.
        this.RotateGestureHandler.RotationAxis = options.RotationAxis;

        // The chosen mode goes on plain right drag and one-finger touch drag; control and shift
        // right drag take the remaining modes.
        switch (options.PrimaryCameraManipulationMode)
        {
            case CameraManipulationMode.Rotate:
                this.RightMouseButtonDragRecognizer.Handler = this.RotateGestureHandler;
                this.ControlRightMouseButtonDragRecognizer.Handler = this.PanGestureHandler;
                this.ShiftRightMouseButtonDragRecognizer.Handler = this.ZoomGestureHandler;
                this.TouchDragRecognizer.Handler = this.RotateGestureHandler;
                break;
            case CameraManipulationMode.Pan:
                this.RightMouseButtonDragRecognizer.Handler = this.PanGestureHandler;
                this.ControlRightMouseButtonDragRecognizer.Handler = this.RotateGestureHandler;
                this.ShiftRightMouseButtonDragRecognizer.Handler = this.ZoomGestureHandler;
                this.TouchDragRecognizer.Handler = this.PanGestureHandler;
                break;
            case CameraManipulationMode.Zoom:
                this.RightMouseButtonDragRecognizer.Handler = this.ZoomGestureHandler;
                this.ControlRightMouseButtonDragRecognizer.Handler = this.PanGestureHandler;
                this.ShiftRightMouseButtonDragRecognizer.Handler = this.RotateGestureHandler;
                this.TouchDragRecognizer.Handler = this.ZoomGestureHandler;
                break;
            case CameraManipulationMode.ZoomRectangle:
                this.RightMouseButtonDragRecognizer.Handler = this.ZoomRectangleGestureHandler;
                this.ControlRightMouseButtonDragRecognizer.Handler = this.PanGestureHandler;
                this.ShiftRightMouseButtonDragRecognizer.Handler = this.RotateGestureHandler;
                this.TouchDragRecognizer.Handler = this.ZoomRectangleGestureHandler;
                break;
            // In None, control and shift right drag keep the handlers from the previous call,
            // since only the plain right drag and touch drag are cleared here.
            case CameraManipulationMode.None:
                this.RightMouseButtonDragRecognizer.Handler = null;
                this.TouchDragRecognizer.Handler = null;
                break;
        }

        // These two bindings do not depend on the mode, so control+shift right drag always zooms
        // to a rectangle and middle drag always pans.
        this.ControlShiftRightMouseButtonDragRecognizer.Handler = this.ZoomRectangleGestureHandler;

        this.MiddleMouseButtonDragRecognizer.Handler = this.PanGestureHandler;
    }

    /// <summary>
    /// How to update the gesture manager. To be passed to <see cref="Update"/>.
    /// </summary>
    public class UpdateOptions
    {
        /// <summary>
        /// Creates a new set of options.
        /// Default is <see cref="CameraManipulationMode.Rotate"/> and with Z axis as rotation axis.
        /// </summary>
        public UpdateOptions()
        {
            // These defaults match what the manager uses when built without explicit options.
            this.PrimaryCameraManipulationMode = CameraManipulationMode.Rotate;
            this.RotationAxis = Vector3D.UnitZ;
            this.IsInertiaEnabled = true;
        }

        /// <summary>
        /// Gets or sets the primary camera manipulation mode (e.g. right mouse button and mouse drag).
        /// </summary>
        public CameraManipulationMode PrimaryCameraManipulationMode { get; set; }

        /// <summary>
        /// Gets or sets the rotation axis. Set to null to use <see cref="ICamera.UpDirection"/>.
        /// </summary>
        /// <remarks>
        /// If the rotation axis is not normalized, it will automatically be so.
        /// </remarks>
        public Vector3D RotationAxis { get; set; }

        /// <summary>
        /// Sets a value indicating whether inertia is allowed.
        /// </summary>
        public bool IsInertiaEnabled { get; set; }
    }
}
