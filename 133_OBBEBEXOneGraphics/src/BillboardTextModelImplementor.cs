/*
 * Declares a billboard text model's item and size setters, and a delegate mapping x and y to a
 * height.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface IBillboardTextModelImplementor : ITextModel, IModelImplementor
{
    IEnumerable<BillboardTextItem> Items { set; }

    double Size { set; }
}

public delegate double HeightFunction(double x, double y);
