/*
 * Flag enum of three layout positions; Top is zero, while Centre and Bottom are single bits.
 */
using System;

namespace OBBEBEX.One.Graphics;

[Flags]
public enum LayoutHorizontal
{
    Top = 0,
    Centre = 1,
    Bottom = 2,
}
