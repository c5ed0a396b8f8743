namespace OBBEBEX.One.Graphics;

/// <summary>
/// Represents a gesture that triggers a <see cref="Command"/> on completed.
/// </summary>
public class CommandGestureHandler : GestureHandler
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="command">The command to invoke on <see cref="CommandGestureHandler"/> completed.</param>
    public CommandGestureHandler(Action command)
    {
        // Stored as given; null is not rejected here.
        this.Command = command;
    }

    /// <summary>
    /// The <see cref="Action"/> to invoke on completion.
    /// </summary>
    public Action Command { get; }
}
