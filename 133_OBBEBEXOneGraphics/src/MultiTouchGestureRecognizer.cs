/*
 * Tracks a multi-touch gesture while the touch count stays within the limits, passing the raw
 * touches to the handler as Starting, then Delta, then Completed.
 */
namespace OBBEBEX.One.Graphics;

public class MultiTouchGestureRecognizer : GestureRecognizer<MultiTouchGestureHandler>
{
    private bool isRecognizing;

    public MultiTouchGestureRecognizer()
    {
        MinimumNumberOfTouches = 1;
        MaximumNumberOfTouches = 10;
    }

    public int MinimumNumberOfTouches { get; set; }

    public int MaximumNumberOfTouches { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        if (args is GestureManager.TouchArgs touchArgs)
        {
            // Args are built before the range check, so Completed also receives the touches of the
            // ending event.
            var handlerArgs = new MultiTouchGestureHandler.Args { Touches = touchArgs.Touches };

            // With the defaults of 1 to 10, lifting all fingers gives 0 touches and ends the
            // gesture; an out-of-range event with no gesture in progress is not consumed.
            if (touchArgs.NumberOfTouches < MinimumNumberOfTouches || touchArgs.NumberOfTouches > MaximumNumberOfTouches)
            {
                // end touch
                if (this.isRecognizing)
                {
                    this.isRecognizing = false;
                    Handler?.Completed(sender, handlerArgs);
                    return true;
                }

                return false;
            }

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
