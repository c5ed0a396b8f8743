/*
 * Turns a press, moves and release of a chosen button into Starting, Delta and Completed calls on
 * a drag handler; isRecognizing stays true from press to release.
 */
namespace OBBEBEX.One.Graphics;

public class MouseDragGestureRecognizer : GestureRecognizer<DragGestureHandler>
{
    private bool isRecognizing;

    public MouseButton Button { get; set; }

    public ModifierKeys ModifierKeys { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        // A matching press starts a new drag even if one is already running.
        if (args is GestureManager.MouseDownArgs mouseDownArgs
            && mouseDownArgs.Button == Button
            && mouseDownArgs.ModifierKeys == ModifierKeys)
        {
            this.isRecognizing = true;

            Handler?.Starting(sender, new DragGestureHandler.Args
            {
                Position = mouseDownArgs.Position,
                Modifiers = ModifierKeys
            });

            return true;
        }

        // Moves are forwarded while recognizing, without checking which buttons are held.
        if (args is GestureManager.MouseMoveArgs mouseMoveArgs && this.isRecognizing)
        {
            Handler?.Delta(sender, new DragGestureHandler.Args
            {
                Position = mouseMoveArgs.Position,
                Modifiers = ModifierKeys
            });

            return true;
        }

        // The release must match the button but not the modifiers; the handler receives the
        // modifiers from this recognizer's settings.
        if (args is GestureManager.MouseUpArgs mouseUpArgs && this.isRecognizing && mouseUpArgs.Button == Button)
        {
            this.isRecognizing = false;

            Handler?.Completed(sender, new DragGestureHandler.Args
            {
                Position = mouseUpArgs.Position,
                Modifiers = ModifierKeys
            });

            return true;
        }

        return false;
    }
}
