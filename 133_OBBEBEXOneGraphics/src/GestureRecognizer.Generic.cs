/*
 * Gives each recognizer a Handler of its own handler type by casting the base property.
 */
namespace OBBEBEX.One.Graphics;

public abstract class GestureRecognizer<T> : GestureRecognizer where T : GestureHandler
{
    public new T Handler
    {
        get => (T)base.Handler;
        set => base.Handler = value;
    }
}
