/*
 * A face built for one element, holding its loop of co-edges, its surface concept entries and the
 * co-faces on its front and back. All geometry comes from the TopNode points of the co-edge nodes.
 */
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using AlsaVik.FEAModels.Model;

namespace AlsaVik.FEA.Model
{
    public class TopFace
    {
        public List<TopCoEdge> CoEdges { get; set; } = new List<TopCoEdge>();
        public Element Element { get; set; }
        public GALDALOR.Commons.Plugin.Interfaces.ISurfaceConcept SurfaceConcept { get; set; }
        public ConceptEntry SubSurfaceConcept { get; set; }
        public TopCoFace CoFaceFront { get; set; }
        public TopCoFace CoFaceBack { get; set; }

        public Vector3D GetNormal()
        {
            // Needs at least two co-edges. If the first co-edge runs along (1,0,0) and the second
            // along (0,1,0), edge1 is (-1,0,0), edge2 is (0,1,0) and the normal is (0,0,-1), so
            // the sign follows the loop order set by the co-edges.
            var co1 = CoEdges[0];
            var edge1 = co1.Start.TopNode.Point3D - co1.End.TopNode.Point3D;

            var co2 = CoEdges[1];
            var edge2 = co2.End.TopNode.Point3D - co2.Start.TopNode.Point3D;

            return Vector3D.CrossProduct(edge1, edge2).Normalized();
        }

        public GALDALOR.Commons.SurfaceGeometry.BoundingBox GetBoundingBox()
        {
            GALDALOR.Commons.SurfaceGeometry.BoundingBox bb = new GALDALOR.Commons.SurfaceGeometry.BoundingBox();
            bb.Reset();
            foreach (var co in CoEdges)
            {
                // Only the start node of each co-edge is added; on a closed loop this still covers
                // every corner.
                var p = co.Start.TopNode.Point3D;
                bb.Update(p.X, p.Y, p.Z);
            }
            return bb;
        }
    }
}
