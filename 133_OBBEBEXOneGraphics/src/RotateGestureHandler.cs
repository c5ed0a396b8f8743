/*
 * Rotates the camera as the pointer drags, around a hit-tested point or around the point one look
 * direction ahead of the camera. Without a rotation axis it rotates like a trackball; with an axis
 * it rotates like a turntable. Two inertia managers record the x and y of each move, and after
 * release OnFrame keeps rotating from their values while inertia is enabled.
 */
using System.Linq;

namespace OBBEBEX.One.Graphics;

public class RotateGestureHandler : DragGestureHandler
{
    private readonly InertiaManager xInertia = new(null);
    private readonly InertiaManager yInertia = new(null);
    private OBBEBEX.One.Geometry.Point previousPosition;

    public RotateGestureHandler()
    {
        RotationSensitivity = 1;
        RotationAxis = OBBEBEX.One.Geometry.Vector3D.Undefined;
        RotationPoint = OBBEBEX.One.Geometry.Point3D.Undefined;
        SetRotationPoint = true;
    }

    public double RotationSensitivity { get; set; }

    public OBBEBEX.One.Geometry.Vector3D RotationAxis { get; set; }

    public OBBEBEX.One.Geometry.Point3D RotationPoint { get; set; }

    public bool SetRotationPoint { get; set; }

    public bool IsInertiaEnabled { get; set; }

    public override void Starting(IVisualizationView sender, Args args)
    {
        base.Starting(sender, args);

        if (SetRotationPoint)
        {
            // hit test to find rotation point
            var hit = sender.HitTest(args.Position).FirstOrDefault();
            // On a miss, RotationPoint keeps its previous value, which may come from an earlier
            // drag.
            if (hit != null)
            {
                RotationPoint = hit.Position;
            }
        }

        this.xInertia.Start();
        this.yInertia.Start();

        this.previousPosition = args.Position;
    }

    public override void Delta(IVisualizationView sender, Args args)
    {
        base.Delta(sender, args);
        Transform(sender, args.Position);

        this.xInertia.Update(args.Position.X);
        this.yInertia.Update(args.Position.Y);
    }

    public override void Completed(IVisualizationView sender, Args args)
    {
        this.xInertia.Complete(500);
        this.yInertia.Complete(500);
    }

    public override void OnFrame(IVisualizationView sender)
    {
        // Rotation continues only while both axes are active; with inertia disabled, both are
        // stopped on the first frame.
        if (this.xInertia.IsActive && this.yInertia.IsActive)
        {
            if (!IsInertiaEnabled)
            {
                this.xInertia.Stop();
                this.yInertia.Stop();
                return;
            }

            // The inertia values are treated as a pointer position that continues from
            // previousPosition, not as an offset.
            var positionDelta = new OBBEBEX.One.Geometry.Point(this.xInertia.GetValue(), this.yInertia.GetValue());

            Transform(sender, positionDelta);
        }
    }

    private void Transform(IVisualizationView view, OBBEBEX.One.Geometry.Point position)
    {
        // An undefined RotationPoint falls back to the camera position plus the look direction.
        var m = OBBEBEX.One.Geometry.Point3D.IsUndefined(RotationPoint)
            ? view.Camera.Position + view.Camera.LookDirection
            : RotationPoint;
        if (OBBEBEX.One.Geometry.Vector3D.IsUndefined(RotationAxis))
        {
            // compass mode
            view.Camera.RotateTrackball(
                view,
                this.previousPosition,
                position,
                m,
                RotationSensitivity);
        }
        else
        {
            // turntable mode
            var delta = position - this.previousPosition;
            view.Camera.RotateTurntable(delta, m, RotationAxis, RotationSensitivity);
        }

        // Storing the position makes each call rotate only by the step since the previous call.
        this.previousPosition = position;
    }
}
