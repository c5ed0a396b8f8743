/*
 * Keyboard modifier flags, one bit each and combinable with bitwise or; None is zero.
 */
using System;

namespace OBBEBEX.One.Graphics;

[Flags]
public enum ModifierKeys
{
    None = 0,
    Alt = 1,
    Control = 2,
    Shift = 4,
    Windows = 8,
}
