/*
 * Forwards wheel events with matching modifiers to the wheel handler, which must be set.
 */
namespace OBBEBEX.One.Graphics;

public class MouseWheelGestureRecognizer : GestureRecognizer<WheelGestureHandler>
{
    public ModifierKeys ModifierKeys { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        if (args is GestureManager.MouseWheelArgs mouseWheelArgs && mouseWheelArgs.ModifierKeys == ModifierKeys)
        {
            // The zoom handler's Args subclass carries the position that ZoomWheelGestureHandler
            // reads back by casting.
            Handler.Delta(sender, new ZoomWheelGestureHandler.Args
            {
                Position = mouseWheelArgs.Position,
                Delta = mouseWheelArgs.Delta
            });

            return true;
        }

        return false;
    }
}
