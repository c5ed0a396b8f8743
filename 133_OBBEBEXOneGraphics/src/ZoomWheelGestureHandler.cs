/*
 * Zooms the camera by wheel steps toward the surface under the pointer, either at once or spread
 * over frames through an inertia manager. previousValue holds the last applied value, so each
 * Transform zooms only by the change since then.
 */
using System;
using System.Linq;

namespace OBBEBEX.One.Graphics;

public class ZoomWheelGestureHandler : WheelGestureHandler
{
    private readonly InertiaManager inertia = new(null) { Damping = 0.001 };
    private double previousValue;

    public ZoomWheelGestureHandler()
    {
        ZoomSensitivity = 1;
        TargetPoint = OBBEBEX.One.Geometry.Point3D.Undefined;
        SetTargetPoint = true;
    }

    public OBBEBEX.One.Geometry.Point3D TargetPoint { get; set; }

    public bool SetTargetPoint { get; set; }

    public double ZoomSensitivity { get; set; }

    public bool IsInertiaEnabled { get; set; }

    public override void Delta(IVisualizationView sender, WheelGestureHandler.Args args)
    {
        base.Delta(sender, args);

        if (SetTargetPoint)
        {
            // hit test to find target
            var a = (Args)args;
            var hit = sender.HitTest(a.Position).FirstOrDefault();
            TargetPoint = hit != null ? hit.Position : OBBEBEX.One.Geometry.Point3D.Undefined;
        }

        // Each wheel event restarts from 0, so the inertia values count from this event.
        this.previousValue = 0;

        if (IsInertiaEnabled)
        {
            // With inertia, Transform(0) zooms by nothing and resets the baseline, and OnFrame
            // then applies the inertia values.
            Transform(sender, 0);
            this.inertia.Activate(0, args.Delta / 0.06);
        }
        else
        {
            Transform(sender, args.Delta);
        }
    }

    public override void OnFrame(IVisualizationView sender)
    {
        if (this.inertia.IsActive)
        {
            if (!IsInertiaEnabled)
            {
                this.inertia.Stop();
                return;
            }

            Transform(sender, this.inertia.GetValue());
        }
    }

    private void Transform(IVisualizationView view, double newValue)
    {
        var delta = newValue - this.previousValue;

        var zoomCenter = OBBEBEX.One.Geometry.Point3D.IsUndefined(TargetPoint)
            ? view.Camera.Position + view.Camera.LookDirection
            : TargetPoint;

        try
        {
            // A delta of 120 gives a zoom amount of -0.3 passed to Camera.Zoom.
            view.Camera.Zoom(-delta / 120.0 * 0.3, zoomCenter, ZoomSensitivity);
        }
        catch (ApplicationException)
        {
            // If Camera.Zoom throws ApplicationException, inertia stops and previousValue is left
            // unchanged.
            if (this.inertia.IsActive)
            {
                this.inertia.Stop();
            }

            return;
        }

        this.previousValue = newValue;
    }

    public new class Args : WheelGestureHandler.Args
    {
        public OBBEBEX.One.Geometry.Point Position { get; set; }
    }
}
