using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Represents a multi-touch-only gesture handler for panning, pinch, and rotating.
/// </summary>
public class PanPinchRotateGestureHandler : GestureHandler
{
    /// <summary>
    /// In degrees, after conversion from radians; smaller turns are ignored but the orientation
    /// still advances.
    /// </summary>
    private const double AngleThreshold = 0.2;
    /// <summary>
    /// These managers use the default damping of 0.1, unlike the pan handler's 0.01.
    /// </summary>
    private readonly InertiaManager xInertia = new InertiaManager();
    private readonly InertiaManager yInertia = new InertiaManager();
    private readonly InertiaManager spanInertia = new InertiaManager();
    private readonly InertiaManager orientationInertia = new InertiaManager();
    private Point previousCentroid;
    private double previousSpan;
    private double previousOrientation;

    /// <summary>
    /// Constructor.
    /// </summary>
    public PanPinchRotateGestureHandler()
    {
        this.IsPanEnabled = true;
        this.IsZoomEnabled = true;
        this.IsRotateEnabled = true;
    }

    /// <summary>
    /// Gets or sets a value indicating whether pan is allowed.
    /// </summary>
    public bool IsPanEnabled { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether zoom is allowed.
    /// </summary>
    public bool IsZoomEnabled { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether rotate is allowed.
    /// </summary>
    public bool IsRotateEnabled { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether inertia is allowed.
    /// </summary>
    public bool IsInertiaEnabled { get; set; }

    /// <summary>
    /// Called when the gesture starts.
    /// </summary>
    public void Starting(IVisualizationView sender, Args args)
    {
        // The baselines must be set before the first Delta, otherwise pan, zoom and rotate jump
        // from the values of the previous gesture.
        this.previousCentroid = args.Centroid;
        this.previousSpan = args.Span;
        this.previousOrientation = args.Orientation;

        this.xInertia.Start();
        this.yInertia.Start();
        this.spanInertia.Start();
        this.orientationInertia.Start();
    }

    /// <summary>
    /// Transforms the sender's camera.
    /// </summary>
    public void Delta(IVisualizationView sender, Args args)
    {
        // Pan, zoom and rotate are applied in this order, each against its own previous value.
        this.Pan(sender, args.Centroid);
        this.Zoom(sender, args.Span);
        this.Rotate(sender, args.Orientation);

        this.xInertia.Update(args.Centroid.X);
        this.yInertia.Update(args.Centroid.Y);
        this.spanInertia.Update(args.Span);
        this.orientationInertia.Update(args.Orientation);
    }

    /// <summary>
    /// Starts inertia (if enabled).
    /// </summary>
    public void Completed(IVisualizationView sender, Args args)
    {
        // Each channel decides on its own whether inertia follows, so a pinch can continue as zoom
        // alone.
        this.xInertia.Complete();
        this.yInertia.Complete();
        this.spanInertia.Complete();
        this.orientationInertia.Complete();
    }

    /// <summary>
    /// Transforms the sender's camera when inertia is active.
    /// </summary>
    /// <param name="sender">The view.</param>
    /// <remarks>This method must be called on each frame.</remarks>
    public override void OnFrame(IVisualizationView sender)
    {
        // Pan inertia needs both axes active; zoom and rotate are checked separately below.
        if (this.xInertia.IsActive && this.yInertia.IsActive)
        {
            if (!this.IsInertiaEnabled)
            {
                this.xInertia.Stop();
                this.yInertia.Stop();
            }
            else
            {
                var newPosition = new Point(this.xInertia.GetValue(), this.yInertia.GetValue());
                this.Pan(sender, newPosition);
            }
        }

        if (this.spanInertia.IsActive)
        {
            if (!this.IsInertiaEnabled)
            {
                this.spanInertia.Stop();
            }
            else
            {
                var newSpan = this.spanInertia.GetValue();
                this.Zoom(sender, newSpan);
            }
        }

        if (this.orientationInertia.IsActive)
        {
            if (!this.IsInertiaEnabled)
            {
                this.orientationInertia.Stop();
                // This return only skips the rotation step, which is the last one, so it has the
                // same effect as an else.
                return;
            }

            var newOrientation = this.orientationInertia.GetValue();
            this.Rotate(sender, newOrientation);
        }
    }

    private void Pan(IVisualizationView view, Point centroid)
    {
        if (!this.IsPanEnabled)
        {
            return;
        }

        // The pan point is one look-direction length ahead of the camera position.
        view.Camera.Pan(view, this.previousCentroid, centroid, view.Camera.Position + view.Camera.LookDirection);
        this.previousCentroid = centroid;
    }

    private void Rotate(IVisualizationView view, double orientation)
    {
        if (!this.IsRotateEnabled)
        {
            return;
        }

        // Previous minus current, so a counter-clockwise finger turn gives a negative angle;
        // converted to degrees.
        var da = (this.previousOrientation - orientation) / Math.PI * 180;
        if (Math.Abs(da) > AngleThreshold)
        {
            view.Camera.RotateAroundLookDirection(da);
        }

        this.previousOrientation = orientation;
    }

    private void Zoom(IVisualizationView view, double span)
    {
        if (!this.IsZoomEnabled)
        {
            return;
        }

        // A zero previous span, as with fewer than two touches, would divide by zero, so zooming
        // is skipped but the span is still recorded.
        if (Math.Abs(this.previousSpan) > 1e-6)
        {
            // The ratio is clamped to [0.5, 2] before subtracting 1, so dz lies in [-0.5, 1]; for
            // example a span growing from 100 to 200 gives 0.5 - 1 = -0.5.
            var dz = Math.Min(Math.Max(this.previousSpan / span, 0.5), 2) - 1;
            view.Camera.Zoom(dz, view.Camera.Position + view.Camera.LookDirection, 1);
        }

        this.previousSpan = span;
    }

    /// <summary>
    /// Represents a set of type specific event arguments.
    /// </summary>
    public class Args
    {
        /// <summary>
        /// Gets or sets the touch center point.
        /// </summary>
        /// <value>
        /// The centroid.
        /// </value>
        public Point Centroid { get; set; }

        /// <summary>
        /// Gets or sets the span of the touches (the distance between the two first touches).
        /// </summary>
        /// <value>
        /// The span.
        /// </value>
        public double Span { get; set; }

        /// <summary>
        /// Gets or sets the orientation of the touches (the angle measured counter-clockwise from the positive x-axis
        /// and between the two first touches).
        /// </summary>
        /// <value>
        /// The orientation.
        /// </value>
        public double Orientation { get; set; }
    }
}
