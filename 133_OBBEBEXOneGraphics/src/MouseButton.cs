/*
 * Mouse buttons as plain enum values, from Left through the two extra buttons.
 */
namespace OBBEBEX.One.Graphics;

public enum MouseButton
{
    Left,
    Middle,
    Right,
    XButton1,
    XButton2,
}
