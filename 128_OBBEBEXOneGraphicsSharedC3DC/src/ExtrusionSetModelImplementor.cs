/*
 * Builds a triangle mesh by sweeping a cross-section along paths given by positions and up
 * vectors. Each setter goes through SetValue, so the mesh is rebuilt every time a value actually
 * changes. The generator returns null until all inputs are present and consistent.
 */
using System.Linq;
using OBBEBEX.One.Geometry;

using Mat4d = Ixrivex.SelvaVan.Mat4d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class ExtrusionSetModelImplementor : MeshModelImplementor, IExtrusionSetModelImplementor
    {
        public ExtrusionSetModelImplementor()
        {
        }

        public ExtrusionSection Section
        {
            set => SetValue(ref section, value);
        }

        public Point3D[] Positions
        {
            set => SetValue(ref positions, value);
        }

        public Vector3D[] UpVectors
        {
            set => SetValue(ref upVectors, value);
        }

        public double[] TextureCoordinates
        {
            set => SetValue(ref textureCoordinates, value);
        }

        protected override IndexedTriangleData UpdateGeometryOverride()
        {
            // One up vector is needed per pair of positions: 6 positions need 3 up vectors, and
            // with 7 positions the integer division also gives 3. Texture coordinates are optional
            // here.
            if (positions == null || positions.Length == 0 || upVectors == null || upVectors.Length != positions.Length / 2 || section == null)
                return null;
            MeshGeometryBuilder builder = new MeshGeometryBuilder(false, true);
            builder.AddExtrudedSegments(positions, upVectors, textureCoordinates, section.Positions, section.EdgeIndices, section.CapIndices);
            return new IndexedTriangleData()
            {
                Vertices = builder.Positions.ToArray(),
                TextureCoordinates = builder.TextureCoordinates.ToArray(),
                Indices = builder.TriangleIndices.ToArray()
            };
        }

        private Point3D[] positions;
        private double[] textureCoordinates;
        private Vector3D[] upVectors;
        private ExtrusionSection section;
    }
}
