/*
 * Turns touches within the count limits into a drag: the first in-range event starts it, later
 * in-range events are deltas at the touch centroid, and leaving the range completes it.
 */
namespace OBBEBEX.One.Graphics;

public class TouchDragGestureRecognizer : GestureRecognizer<DragGestureHandler>
{
    private bool isRecognizing;

    public TouchDragGestureRecognizer()
    {
        MinimumNumberOfTouches = 1;
        MaximumNumberOfTouches = 1;
    }

    public int MinimumNumberOfTouches { get; set; }

    public int MaximumNumberOfTouches { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        if (args is GestureManager.TouchArgs touchArgs)
        {
            // With the defaults of 1 and 1, a second finger or a count of 0 ends the drag.
            if (touchArgs.NumberOfTouches < MinimumNumberOfTouches || touchArgs.NumberOfTouches > MaximumNumberOfTouches)
            {
                // end touch
                if (this.isRecognizing)
                {
                    this.isRecognizing = false;
                    // Completed receives null args, so handlers must not read them here.
                    Handler?.Completed(sender, null);
                    return true;
                }

                return false;
            }

            // The centroid is taken with MinimumNumberOfTouches passed to GetTouchCentroid.
            var handlerArgs = new DragGestureHandler.Args { Position = touchArgs.GetTouchCentroid(MinimumNumberOfTouches) };

            if (!this.isRecognizing)
            {
                // start touch
                this.isRecognizing = true;
                Handler?.Starting(sender, handlerArgs);
            }
            else
            {
                // delta touch
                Handler?.Delta(sender, handlerArgs);
            }

            return true;
        }

        return false;
    }
}
