/*
 * How a selection change combines with the current selection: set, add, subtract or toggle.
 */
namespace OBBEBEX.One.Graphics;

public enum SelectionModifier
{
    Set,
    Add,
    Subtract,
    Toggle
}
