/*
 * Base for wheel handlers; Delta takes the wheel amount and does nothing here.
 */
namespace OBBEBEX.One.Graphics;

public abstract class WheelGestureHandler : GestureHandler
{
    protected WheelGestureHandler() { }

    public class Args
    {
        public double Delta { get; set; }
    }

    public virtual void Delta(IVisualizationView sender, Args args)
    {
    }
}
