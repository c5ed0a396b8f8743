/*
 * Generates a set of pipes as a triangle mesh from positions, diameters and a number of divisions
 * around each pipe. The defaults are 36 divisions, one outer diameter of 1.0 and one inner
 * diameter of 0.8. Each setter rebuilds the mesh through SetValue when its value changes.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PipeSetModelImplementor : MeshModelImplementor, IPipeSetModelImplementor
    {
        public PipeSetModelImplementor()
        {
            // Defaults are written straight to the fields, so construction does not build a mesh.
            divisions = 36;
            this.outerDiameters = new double[] { 1.0 };
            this.innerDiameters = new double[] { 0.8 };
        }

        public int Divisions
        {
            set => SetValue(ref divisions, value);
        }

        public IList<Point3D> Positions
        {
            set => SetValue(ref positions, value);
        }

        public IList<double> TextureCoordinates
        {
            set => SetValue(ref textureCoordinates, value);
        }

        public IList<double> InnerDiameters
        {
            set => SetValue(ref innerDiameters, value);
        }

        public IList<double> OuterDiameters
        {
            set => SetValue(ref outerDiameters, value);
        }

        protected override IndexedTriangleData UpdateGeometryOverride()
        {
            // Gives null data when there are no positions, no outer diameters or zero divisions.
            // Inner diameters and texture coordinates are passed to the builder as they are.
            if (positions == null || positions.Count == 0 || outerDiameters.Count == 0 || divisions == 0)
                return null;
            MeshGeometryBuilder builder = new MeshGeometryBuilder(true, true);
            builder.AddPipes(positions, textureCoordinates, outerDiameters, innerDiameters, divisions);
            return new IndexedTriangleData()
            {
                Vertices = builder.Positions.ToArray(),
                TextureCoordinates = builder.TextureCoordinates.ToArray(),
                Indices = builder.TriangleIndices.ToArray()
            };
        }

        private int divisions;
        private IList<Point3D> positions;
        private IList<double> textureCoordinates;
        private IList<double> innerDiameters;
        private IList<double> outerDiameters;
    }
}
