/*
 * Text model backend for oriented text items, adding an item list and size to the ITextModel
 * styling.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IOrientedTextModelImplementor : ITextModel, IModelImplementor, IImplementor
{
    IEnumerable<OrientedTextItem> Items { set; }
    double Size { set; }
}
