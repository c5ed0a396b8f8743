/*
 * Enumerates the keys a gesture can name: none, escape, delete and enter.
 */
namespace OBBEBEX.One.Graphics;

public enum GestureKey : int
{
    None,

    Escape,

    Delete,

    Enter,
}
