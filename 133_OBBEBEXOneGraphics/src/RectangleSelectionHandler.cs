/*
 * Selects models inside a dragged screen rectangle: drag steps update and show the rectangle, and
 * the release hit-tests it and applies the selection with a modifier taken from the held keys.
 */
using System;
using System.Linq;

namespace OBBEBEX.One.Graphics;

public class RectangleSelectionHandler : DragGestureHandler
{
    public RectangleSelectionHandler()
    {
        SelectionMode = RectangleSelectionMode.Automatic;
    }

    public RectangleSelectionMode SelectionMode { get; set; }

    protected OBBEBEX.One.Geometry.Rectangle SelectionRectangle { get; set; }

    protected OBBEBEX.One.Geometry.Point Start { get; set; }

    protected OBBEBEX.One.Geometry.Point End { get; set; }

    public override void Starting(IVisualizationView sender, Args args)
    {
        base.Starting(sender, args);

        Start = args.Position;
        SelectionRectangle = RectangleFromPoints(args.Position, args.Position);
    }

    public override void Delta(IVisualizationView sender, Args args)
    {
        base.Delta(sender, args);

        End = args.Position;
        // The rectangle spans from the base handler's StartPosition to the current point.
        SelectionRectangle = RectangleFromPoints(StartPosition, args.Position);
        sender.ShowRectangle(SelectionRectangle);
    }

    public override void Completed(IVisualizationView sender, Args args)
    {
        base.Completed(sender, args);

        sender.HideRectangle();

        // A click without movement gives a zero-size rectangle and selects nothing.
        if (SelectionRectangle.Width == 0 || SelectionRectangle.Height == 0)
        {
            return;
        }

        // Set selection property
        var modifier = SelectionUtils.GetModifier(args.Modifiers);
        // In Automatic mode the horizontal direction from Start to End picks enclosed or partial
        // hits.
        var options = new HitTestOptions { RectangleHitMode = SelectionUtils.GetHitMode(SelectionMode, Start, End) };

        var hits = sender.HitTest(SelectionRectangle, options).ToArray();
        SelectionUtils.HandleHits(sender, hits, modifier);
    }

    private static OBBEBEX.One.Geometry.Rectangle RectangleFromPoints(OBBEBEX.One.Geometry.Point p1, OBBEBEX.One.Geometry.Point p2)
    {
        // Coordinates are ordered so any drag direction works: the points (10, 40) and (30, 20)
        // give 10, 20, 30, 40.
        return new OBBEBEX.One.Geometry.Rectangle(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X),
            Math.Max(p1.Y, p2.Y));
    }
}
