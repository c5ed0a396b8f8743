/*
 * Tracks two- or three-finger gestures by default, sending centroid, span and orientation to a
 * pan-pinch-rotate handler as Starting, then Delta, then Completed once the count leaves the
 * range.
 */
namespace OBBEBEX.One.Graphics;

public class TouchPinchRotateGestureRecognizer : GestureRecognizer<PanPinchRotateGestureHandler>
{
    private bool isRecognizing;

    public TouchPinchRotateGestureRecognizer()
    {
        MinimumNumberOfTouches = 2;
        MaximumNumberOfTouches = 3;
    }

    public int MinimumNumberOfTouches { get; set; }

    public int MaximumNumberOfTouches { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        if (args is GestureManager.TouchArgs touchArgs)
        {
            // Lifting one finger of a two-finger pinch leaves one touch, which is below the
            // minimum, and ends the gesture.
            if (touchArgs.NumberOfTouches < MinimumNumberOfTouches || touchArgs.NumberOfTouches > MaximumNumberOfTouches)
            {
                // end touch
                if (this.isRecognizing)
                {
                    this.isRecognizing = false;
                    // Completed gets null args; the last centroid, span and orientation reached
                    // the handler through Delta.
                    Handler?.Completed(sender, null);
                    return true;
                }

                return false;
            }

            var handlerArgs = new PanPinchRotateGestureHandler.Args
            {
                Centroid = touchArgs.GetTouchCentroid(MinimumNumberOfTouches),
                Span = touchArgs.GetSpan(),
                Orientation = touchArgs.GetOrientation()
            };

            if (!this.isRecognizing)
            {
                // start touch
                this.isRecognizing = true;
                Handler?.Starting(sender, handlerArgs);
                return true;
            }

            // This test always holds after the branch above, so every later in-range event is
            // handled as a delta.
            if (this.isRecognizing)
            {
                // delta touch
                Handler?.Delta(sender, handlerArgs);
                return true;
            }
        }

        return false;
    }
}
