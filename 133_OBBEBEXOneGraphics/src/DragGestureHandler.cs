using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Provides the base for event handlers that react on dragging gestures.
/// </summary>
public abstract class DragGestureHandler : GestureHandler
{
    /// <summary>
    /// Gets the starting position of the drag gesture.
    /// </summary>
    /// <value>The starting position.</value>
    protected Point StartPosition { get; private set; }

    /// <summary>
    /// Called when the gesture started.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The args.</param>
    /// <remarks>When overriding, call the base method first.</remarks>
    public virtual void Starting(IVisualizationView sender, Args args)
    {
        // Overrides must call this first, otherwise StartPosition still holds the value from the
        // previous drag.
        this.StartPosition = args.Position;
    }

    /// <summary>
    /// Called when the gesture continues.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The args.</param>
    public virtual void Delta(IVisualizationView sender, Args args)
    {
    }

    /// <summary>
    /// Called when the gesture is completed.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The args.</param>
    public virtual void Completed(IVisualizationView sender, Args args)
    {
    }

    /// <summary>
    /// Represents an event argument for drag gestures.
    /// </summary>
    public class Args
    {
        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        public Point Position { get; set; }

        /// <summary>
        /// Gets or sets the modifier keys.
        /// </summary>
        /// <value>The modifier keys.</value>
        public ModifierKeys Modifiers { get; set; }
    }
}
