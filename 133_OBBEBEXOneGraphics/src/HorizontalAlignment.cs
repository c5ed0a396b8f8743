/*
 * Enumerates horizontal alignments left, center and right, numbered 0, 1 and 2 as ints.
 */
namespace OBBEBEX.One.Graphics;

public enum HorizontalAlignment : int
{
    Left,

    Center,

    Right,
}
