namespace OBBEBEX.One.Graphics;

/// <summary>
/// Delegates the click action on <see cref="ClickGestureHandler.Completed"/>.
/// </summary>
public class DelegateClickGestureHandler : ClickGestureHandler
{
    /// <summary>
    /// Invoked on every completed click; a null delegate is not checked and throws when a click
    /// completes.
    /// </summary>
    private readonly Action<IVisualizationView, Args> clickAction;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="clickAction">The delegate to invoke on <see cref="ClickGestureHandler.Completed"/>.</param>
    public DelegateClickGestureHandler(Action<IVisualizationView, Args> clickAction)
    {
        this.clickAction = clickAction;
    }

    /// <summary>
    /// Invokes <see cref="clickAction"/>.
    /// </summary>
    public override void Completed(IVisualizationView sender, Args args)
    {
        // The base method does nothing; it is called so that a change in the base class is not
        // silently skipped.
        base.Completed(sender, args);
        this.clickAction(sender, args);
    }
}
