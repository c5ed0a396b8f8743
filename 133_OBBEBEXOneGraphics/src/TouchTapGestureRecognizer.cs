/*
 * Recognizes a tap. The first in-range touch event starts a stopwatch and records the centroid,
 * and the event that takes the count out of range ends the tap. If the elapsed time and the
 * centroid movement are within limits, the click handler receives the touch-down position.
 */
using System.Diagnostics;

namespace OBBEBEX.One.Graphics;

public class TouchTapGestureRecognizer : GestureRecognizer<ClickGestureHandler>
{
    private readonly Stopwatch stopwatch = new();
    private OBBEBEX.One.Geometry.Point touchDownPosition;

    public TouchTapGestureRecognizer()
    {
        MinimumNumberOfTouches = 1;
        MaximumNumberOfTouches = 1;
        MinimumDuration = 0;
        MaximumDuration = 500;
        MaximumDistance = 5;
    }

    public int MinimumNumberOfTouches { get; set; }

    public int MaximumNumberOfTouches { get; set; }

    public int MinimumDuration { get; set; }

    public int MaximumDuration { get; set; }

    /// <summary>
    /// Defaults to 5, as for a mouse click; the distance check is strict.
    /// </summary>
    public int MaximumDistance { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        if (args is GestureManager.TouchArgs touchArgs)
        {
            // With the default limit of one touch, a count of 0 or 2 closes the tap.
            if (touchArgs.NumberOfTouches < MinimumNumberOfTouches || touchArgs.NumberOfTouches > MaximumNumberOfTouches)
            {
                // the number is not correct, check if we have a complete click
                if (this.stopwatch.IsRunning)
                {
                    this.stopwatch.Stop();
                    var dt = touchArgs.GetTouchCentroid() - this.touchDownPosition;
                    // All three bounds are strict: with the defaults, 120 ms and 3 pixels pass,
                    // while 500 ms or 5 pixels fail.
                    if (this.stopwatch.ElapsedMilliseconds > MinimumDuration &&
                        this.stopwatch.ElapsedMilliseconds < MaximumDuration &&
                        dt.Length < MaximumDistance
                    )
                    {
                        Handler?.Completed(sender, new ClickGestureHandler.Args
                        {
                            Position = this.touchDownPosition
                        });
                    }

                    // The closing event is consumed whether or not the tap is accepted.
                    return true;
                }

                return false;
            }

            // Once the tap is armed, further in-range events return false and leave the stopwatch
            // running.
            if (!this.stopwatch.IsRunning)
            {
                this.stopwatch.Restart();
                this.touchDownPosition = touchArgs.GetTouchCentroid();

                // Do not raise event until we have a complete click
                return true;
            }
        }

        return false;
    }
}
