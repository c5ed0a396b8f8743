/*
 * Pipe set model backend that takes a material, a division count and lists of positions, texture
 * coordinates and inner and outer diameters, all write-only.
 */
using OBBEBEX.One.Geometry;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IPipeSetModelImplementor : IModelImplementor, IImplementor
{
    IMaterialImplementor Material { set; }

    int Divisions { set; }
    IList<Point3D> Positions { set; }
    IList<double> TextureCoordinates { set; }

    IList<double> InnerDiameters { set; }
    IList<double> OuterDiameters { set; }
}
