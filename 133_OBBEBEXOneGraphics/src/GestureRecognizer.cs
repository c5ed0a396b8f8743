/*
 * Base for recognizers: Handle returns true when it consumes an input event, and OnFrame passes
 * each frame on to the handler if one is set.
 */
namespace OBBEBEX.One.Graphics;

public abstract class GestureRecognizer
{
    public GestureHandler Handler { get; set; }

    public abstract bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args);

    public virtual void OnFrame(IVisualizationView sender)
    {
        Handler?.OnFrame(sender);
    }
}
