/*
 * Empty event data, raised only when the camera's position or directions change.
 */
namespace OBBEBEX.One.Graphics
{
    using System;

    public class CameraViewChangedEventArgs : EventArgs
    {
    }
}
