using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Represents a gesture handler for panning (motion perpendicular to the camera's look direction).
/// </summary>
public class PanGestureHandler : DragGestureHandler
{
    /// <summary>
    /// Heavier damping than the default 0.1: 1% of the pan velocity is left after one second.
    /// </summary>
    private readonly InertiaManager xInertia = new InertiaManager { Damping = 0.01 };
    private readonly InertiaManager yInertia = new InertiaManager { Damping = 0.01 };

    private Point previousPosition;

    /// <summary>
    /// Gets or sets a value indicating whether inertia is allowed after completion.
    /// </summary>
    public bool IsInertiaEnabled { get; set; }

    /// <summary>
    /// Called when the gesture starts. Initializes inertia.
    /// </summary>
    public override void Starting(IVisualizationView sender, Args args)
    {
        base.Starting(sender, args);

        this.xInertia.Start();
        this.yInertia.Start();

        this.previousPosition = args.Position;
    }

    /// <summary>
    /// Called on drag delta. Updates the camera.
    /// </summary>
    public override void Delta(IVisualizationView sender, Args args)
    {
        base.Delta(sender, args);

        // The camera is moved before the inertia samples are taken, so both follow the same
        // position.
        this.Transform(sender, args.Position);

        this.xInertia.Update(args.Position.X);
        this.yInertia.Update(args.Position.Y);
    }

    /// <summary>
    /// Called when the gesture completes. Initiates inertia (if enabled).
    /// </summary>
    public override void Completed(IVisualizationView sender, Args args)
    {
        base.Completed(sender, args);

        // Whether inertia runs is decided here; the enable flag is only checked per frame in
        // OnFrame.
        this.xInertia.Complete();
        this.yInertia.Complete();
    }

    /// <summary>
    /// Called on frame to update the camera's view when inertia is active.
    /// </summary>
    public override void OnFrame(IVisualizationView sender)
    {
        // Both axes must be active; a drag along one axis alone leaves the other inactive, and
        // then no inertia pan runs.
        if (this.xInertia.IsActive && this.yInertia.IsActive)
        {
            // When inertia is disabled after it was started, it is stopped on the next frame
            // instead of moving the camera.
            if (!this.IsInertiaEnabled)
            {
                this.xInertia.Stop();
                this.yInertia.Stop();
                return;
            }

            var newPosition = new Point(this.xInertia.GetValue(), this.yInertia.GetValue());
            this.Transform(sender, newPosition);
        }
    }

    private void Transform(IVisualizationView sender, Point position)
    {
        // The pan is relative to the previous point, so previousPosition has to be updated after
        // each move to avoid applying the same offset twice.
        sender.Camera.Pan(sender, this.previousPosition, position, sender.Camera.Position + sender.Camera.LookDirection);
        this.previousPosition = position;
    }
}
