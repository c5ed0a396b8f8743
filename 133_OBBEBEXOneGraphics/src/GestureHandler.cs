namespace OBBEBEX.One.Graphics;

/// <summary>
/// Represents a gesture handler or part of a gesture handler.
/// </summary>
public abstract class GestureHandler
{
    /// <summary>
    /// Called when a render frame is finished.
    /// </summary>
    /// <param name="sender">The caller.</param>
    /// <remarks>
    /// Useful for updating (animation) style gestures that doesn't need to changes as the result of user input
    /// but rather as continuous change.
    /// </remarks>
    public virtual void OnFrame(IVisualizationView sender)
    {
    }
}
