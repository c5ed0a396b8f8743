/*
 * Declares a contour material set by a value-to-color table and a gradient flag.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IContourMaterialImplementor : IMaterialImplementor
{
    Dictionary<double, Color> Colors { set; }

    bool IsGradient { set; }
}
