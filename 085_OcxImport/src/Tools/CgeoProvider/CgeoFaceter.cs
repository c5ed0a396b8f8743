/*
 * Wraps a CgeoPart and appends geometry to it: points go into the flat Vertices list as float
 * triples, and triangles, quads and lines go into Indices as vertex positions.
 */
using OBBEBEX.One.Graphics.C3;
using OBBEBEX.One.Geometry;
using System.Linq;

namespace OcxImport.Tools.CgeoProvider
{
    public class CgeoFaceter
    {
        public CgeoFaceter(CgeoPart part)
        {
            this.part = part;
        }

        private CgeoPart part { get; }

        /// <summary>
        /// Each vertex takes three floats, so this is also the index the next added vertex will
        /// get.
        /// </summary>
        public int VertexCount => part.Vertices.Count / 3;

        public void AddVertex(Point3D point)
        {
            part.Vertices.AddRange(point.ToArray().Select(d => (float)d).ToList());
        }

        public void AddTriangle(int i1, int i2, int i3)
        {
            part.Indices.Add(i1);
            part.Indices.Add(i2);
            part.Indices.Add(i3);
        }

        public void AddQuad(int i1, int i2, int i3, int i4)
        {
            // A quad 0,1,2,3 becomes triangles 0,1,3 and 3,1,2.
            this.AddTriangle(i1, i2, i4);
            this.AddTriangle(i4, i2, i3);
        }

        public void AddLine(int i1, int i2)
        {
            part.Indices.Add(i1);
            part.Indices.Add(i2);
        }
    }
}
