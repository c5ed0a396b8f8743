using System.Linq;

using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Handles gestures for a click, and selects what is clicked on.
/// </summary>
public class ClickSelectionHandler : ClickGestureHandler
{
    /// <summary>
    /// Processes a mouse click.
    /// Updates the current selection (e.g <see cref="VisualizationView.SelectedContent"/>).
    /// </summary>
    public override void Completed(IVisualizationView sender, Args args)
    {
        // Shift, control or alt decide how the hit changes the existing selection.
        var selection = SelectionUtils.GetModifier(args.Modifiers);
        // Only the first hit is taken, so a click selects at most one item even when several
        // overlap.
        var hits = sender.HitTest(args.Position).Take(1);

        SelectionUtils.HandleHits(sender, hits, selection);
    }
}
