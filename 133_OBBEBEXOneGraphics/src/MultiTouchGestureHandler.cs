using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Base on for all multi touch invocations like zoom, pan and rotate.
/// </summary>
public abstract class MultiTouchGestureHandler : GestureHandler
{
    /// <summary>
    /// Called when the gesture is starting.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The arguments.</param>
    public virtual void Starting(IVisualizationView sender, Args args)
    {
    }

    /// <summary>
    /// Called when the gesture continues.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The arguments.</param>
    public virtual void Delta(IVisualizationView sender, Args args)
    {
    }

    /// <summary>
    /// Called when the gesture has completed.
    /// </summary>
    /// <param name="sender">The view where the gesture took place.</param>
    /// <param name="args">The arguments.</param>
    public virtual void Completed(IVisualizationView sender, Args args)
    {
    }

    /// <summary>
    /// Represents a typed version of the touch event arguments.
    /// </summary>
    public class Args
    {
        /// <summary>
        /// Gets or sets the touch positions.
        /// </summary>
        /// <value>The touch positions.</value>
        public Point[] Touches { get; set; }
    }
}
