/*
 * Zooms the camera from vertical drag movement, toward a hit-tested point or toward the point one
 * look direction ahead of the camera. An inertia manager records y on each move, and after release
 * OnFrame keeps zooming from its values while inertia is enabled.
 */
using System.Linq;

namespace OBBEBEX.One.Graphics;

public class ZoomGestureHandler : DragGestureHandler
{
    private const double MaxDelta = 1;
    private readonly InertiaManager yInertia = new(null) { Damping = 0.01 };
    private OBBEBEX.One.Geometry.Point previousPosition;

    public ZoomGestureHandler()
    {
        ZoomSensitivity = 1;
        TargetPoint = OBBEBEX.One.Geometry.Point3D.Undefined;
        SetTargetPoint = true;
    }

    public OBBEBEX.One.Geometry.Point3D TargetPoint { get; set; }

    public bool SetTargetPoint { get; set; }

    public double ZoomSensitivity { get; set; }

    public bool IsInertiaEnabled { get; set; }

    public override void Starting(IVisualizationView sender, Args args)
    {
        base.Starting(sender, args);

        // hit test to find target
        if (SetTargetPoint)
        {
            var hit = sender.HitTest(args.Position).FirstOrDefault();
            if (hit != null)
            {
                // On a miss, TargetPoint keeps its previous value.
                TargetPoint = hit.Position;
            }
        }

        this.yInertia.Start();

        this.previousPosition = args.Position;
    }

    public override void Delta(IVisualizationView sender, Args args)
    {
        Transform(sender, args.Position);
        this.yInertia.Update(args.Position.Y);
    }

    public override void Completed(IVisualizationView sender, Args args)
    {
        this.yInertia.Complete(500);
    }

    public override void OnFrame(IVisualizationView sender)
    {
        if (this.yInertia.IsActive)
        {
            if (!IsInertiaEnabled)
            {
                this.yInertia.Stop();
                return;
            }

            // Only Y is used for the zoom, so the NaN X has no effect on the step.
            Transform(sender, new OBBEBEX.One.Geometry.Point(double.NaN, this.yInertia.GetValue()));
        }
    }

    private void Transform(IVisualizationView view, OBBEBEX.One.Geometry.Point position)
    {
        var positionDelta = position - this.previousPosition;
        // Storing the position makes each call zoom only by the movement since the previous call.
        this.previousPosition = position;

        var zoomCenter = OBBEBEX.One.Geometry.Point3D.IsUndefined(TargetPoint)
            ? view.Camera.Position + view.Camera.LookDirection
            : TargetPoint;

        // Each pixel of vertical movement gives 0.01 of zoom, clamped to plus or minus MaxDelta:
        // 30 pixels give 0.3, and 250 pixels give 2.5, which is clamped to 1.
        var delta = positionDelta.Y * 0.01;

        if (delta > MaxDelta)
        {
            delta = MaxDelta;
        }

        if (delta < -MaxDelta)
        {
            delta = -MaxDelta;
        }

        view.Camera.Zoom(delta, zoomCenter, ZoomSensitivity);
    }
}
