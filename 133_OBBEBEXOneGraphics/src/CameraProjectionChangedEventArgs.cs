/*
 * Empty event data, raised only after the camera's projection settings actually change.
 */
namespace OBBEBEX.One.Graphics
{
    using System;

    public class CameraProjectionChangedEventArgs : EventArgs
    {
    }
}
