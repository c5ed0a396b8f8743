/*
 * Empty event data, so handlers learn only that auto clipping was enabled.
 */
namespace OBBEBEX.One.Graphics
{
    public class AutoClipWithNearDistanceChangedEventArgs : System.EventArgs
    {
    }
}
