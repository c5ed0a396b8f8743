/*
 * Flag enum of three layout positions; Left is zero, while Centre and Right are single bits.
 */
using System;

namespace OBBEBEX.One.Graphics;

[Flags]
public enum LayoutVertical
{
    Left = 0,
    Centre = 1,
    Right = 2,
}
