/*
 * Reports the pointer's path over the view through a drag handler: entering starts it, moves
 * become deltas, and leaving completes it, for any button or modifier.
 */
namespace OBBEBEX.One.Graphics;

public class MouseHoverGestureRecognizer : GestureRecognizer<DragGestureHandler>
{
    private bool isRecognizing;

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        // Each enter restarts tracking, even when tracking is already active.
        if (args is GestureManager.MouseEnterArgs mouseEnterArgs)
        {
            this.isRecognizing = true;

            Handler?.Starting(sender, new DragGestureHandler.Args
            {
                Position = mouseEnterArgs.Position
            });

            return true;
        }

        // Moves before an enter or after a leave return false and are not consumed.
        if (args is GestureManager.MouseMoveArgs mouseMoveArgs && this.isRecognizing)
        {
            Handler?.Delta(sender, new DragGestureHandler.Args
            {
                Position = mouseMoveArgs.Position
            });

            return true;
        }

        if (args is GestureManager.MouseLeaveArgs mouseLeaveArgs && this.isRecognizing)
        {
            this.isRecognizing = false;

            Handler?.Completed(sender, new DragGestureHandler.Args
            {
                Position = mouseLeaveArgs.Position
            });

            return true;
        }

        return false;
    }
}
