using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Handles when the user makes finished a mouse click.
/// </summary>
public abstract class ClickGestureHandler : GestureHandler
{
    /// <summary>
    /// Called when the click is completed.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The args.</param>
    public virtual void Completed(IVisualizationView sender, Args args)
    {
    }

    /// <summary>
    /// Arguments for the click event.
    /// </summary>
    public class Args
    {
        /// <summary>
        /// The hit position of the click.
        /// </summary>
        public Point Position { get; set; }

        /// <summary>
        /// The click count, e.g 1 for single clicks, 2 for double clicks...
        /// </summary>
        public int ClickCount { get; set; }

        /// <summary>
        /// The modifiers that were active at the click, e.g. shift, alt, control...
        /// </summary>
        public ModifierKeys Modifiers { get; set; }
    }
}
