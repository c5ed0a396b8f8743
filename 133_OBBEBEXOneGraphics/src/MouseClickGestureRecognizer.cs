/*
 * Recognizes a mouse click as a press and release of one button that fits time, distance and
 * click-count limits, and then calls the click handler once, on release. A running stopwatch marks
 * a press that is waiting for its release.
 */
using System.Diagnostics;

namespace OBBEBEX.One.Graphics;

public class MouseClickGestureRecognizer : GestureRecognizer<ClickGestureHandler>
{
    private readonly Stopwatch stopwatch = new();
    private OBBEBEX.One.Geometry.Point mouseDownPosition;
    private int mouseDownClickCount;

    public MouseClickGestureRecognizer()
    {
        Button = MouseButton.Left;
        ModifierKeys = ModifierKeys.None;
        MinimumDuration = 0;
        MaximumDuration = 500;
        MaximumDistance = 5;
    }

    public MouseButton Button { get; set; }

    public ModifierKeys ModifierKeys { get; set; }

    public int MinimumDuration { get; set; }

    public int MaximumDuration { get; set; }

    public int MaximumDistance { get; set; }

    public int ClickCount { get; set; }

    public override bool Handle(IVisualizationView sender, GestureManager.InputEventArgs args)
    {
        if (args is GestureManager.MouseDownArgs mouseDownArgs)
        {
            // The click count is recorded from every mouse down, even one with another button or
            // other modifiers.
            this.mouseDownClickCount = mouseDownArgs.ClickCount;
            if (mouseDownArgs.Button == Button && mouseDownArgs.ModifierKeys == ModifierKeys)
            {
                this.mouseDownPosition = mouseDownArgs.Position;
                // Restarting the stopwatch arms the gesture; modifiers are checked only here and
                // not on release.
                this.stopwatch.Restart();

                // Do not raise event until we have a mouseUp
                return true;
            }
        }

        if (args is GestureManager.MouseUpArgs mouseUpArgs && this.stopwatch.IsRunning && mouseUpArgs.Button == Button)
        {
            // Stopping the stopwatch disarms the gesture, so a second release is ignored until the
            // next matching press.
            this.stopwatch.Stop();
            var clickDistance = (mouseUpArgs.Position - this.mouseDownPosition).Length;
            // With the defaults, a release after 120 ms and 3 pixels from the press passes (0 <
            // 120 < 500 and 3 < 5); a ClickCount of 0 accepts any click count.
            if (this.stopwatch.ElapsedMilliseconds > MinimumDuration &&
                this.stopwatch.ElapsedMilliseconds < MaximumDuration &&
                (ClickCount == 0 || ClickCount == this.mouseDownClickCount) &&
                clickDistance < MaximumDistance)
            {
                Handler?.Completed(sender, new ClickGestureHandler.Args
                {
                    Position = mouseUpArgs.Position,
                    ClickCount = this.mouseDownClickCount,
                    Modifiers = ModifierKeys
                });
            }

            // The release is consumed even when the limits reject the click.
            return true;
        }

        return false;
    }
}
