/*
 * Zooms the camera to a dragged screen rectangle: drag steps update and show it, and the release
 * zooms to it using a hit at its center as the target, then raises GestureCompleted.
 */
using System;
using System.Linq;

namespace OBBEBEX.One.Graphics;

public class ZoomRectangleGestureHandler : DragGestureHandler
{
    private OBBEBEX.One.Geometry.Rectangle zoomRectangle;

    public event EventHandler<EventArgs> GestureCompleted;

    public override void Starting(IVisualizationView sender, Args args)
    {
        base.Starting(sender, args);
        this.zoomRectangle = RectangleFromPoints(args.Position, args.Position);
    }

    public override void Delta(IVisualizationView sender, Args args)
    {
        base.Delta(sender, args);
        // The rectangle spans from the base handler's StartPosition to the current point, with
        // coordinates ordered by RectangleFromPoints.
        this.zoomRectangle = RectangleFromPoints(StartPosition, args.Position);
        sender.ShowRectangle(this.zoomRectangle);
    }

    public override void Completed(IVisualizationView sender, Args args)
    {
        base.Completed(sender, args);
        sender.HideRectangle();

        // Rectangles under 10 pixels in either direction are ignored, and GestureCompleted is then
        // not raised.
        if (this.zoomRectangle.Width < 10 || this.zoomRectangle.Height < 10)
        {
            // zoom rectangle is to small
            return;
        }

        // The center is the average of the edges: left 20 and right 120 give x 70.
        var centerHit = sender.HitTest(new OBBEBEX.One.Geometry.Point(
            (this.zoomRectangle.Left + this.zoomRectangle.Right) * 0.5,
            (this.zoomRectangle.Top + this.zoomRectangle.Bottom) * 0.5)).ToArray();

        // Without a hit at the center, the target stays Undefined for ZoomToRectangle.
        OBBEBEX.One.Geometry.Point3D target = OBBEBEX.One.Geometry.Point3D.Undefined;

        if (centerHit.Length > 0)
        {
            target = centerHit[0].Position;
        }

        sender.Camera.ZoomToRectangle(sender, target, this.zoomRectangle);
        this.GestureCompleted?.Invoke(this, EventArgs.Empty);
    }

    private static OBBEBEX.One.Geometry.Rectangle RectangleFromPoints(OBBEBEX.One.Geometry.Point p1, OBBEBEX.One.Geometry.Point p2)
    {
        return new OBBEBEX.One.Geometry.Rectangle(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y),
                                      Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
    }
}
