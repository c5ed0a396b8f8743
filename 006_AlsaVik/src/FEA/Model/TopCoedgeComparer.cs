/*
 * Orders the co-edges that meet at one edge by the angle of each face's normal, measured around
 * the edge direction from the normal of the starting co-edge. The normal is flipped for a reversed
 * co-edge, so it reflects the side that co-edge's loop sees. Compare also writes SortAngle and
 * FaceNormal onto both arguments, so after TopEdge.SortCoEdges each compared co-edge keeps its
 * angle and normal. All co-edges are assumed to share the starting co-edge's edge.
 */
namespace AlsaVik.FEA.Model
{
    using OBBEBEX.One.Geometry;
    using System.Collections.Generic;

    public class TopCoedgeComparer : IComparer<TopCoEdge>
    {
        private readonly Vector3D m_edgeDirection;
        private readonly Vector3D m_refVector;

        public TopCoedgeComparer(TopCoEdge start)
        {
            m_edgeDirection = start.TopEdge.GetDirectionVector();
            m_refVector = ComputeNormalOfLoopEdge(start);
        }

        public static Vector3D ComputeNormalOfLoopEdge(TopCoEdge loopEdge)
        {
            Vector3D tangentNormal = loopEdge.TopFace.GetNormal();
            tangentNormal = tangentNormal.Normalized();

            if (loopEdge.IsReverse)
            {
                tangentNormal = -1 * tangentNormal;
            }

            return tangentNormal;
        }

        public int Compare(TopCoEdge lhs, TopCoEdge rhs)
        {
            Vector3D normalLhs = ComputeNormalOfLoopEdge(lhs);
            Vector3D normalRhs = ComputeNormalOfLoopEdge(rhs);

            // Both normals are normalized, so their squared lengths should match; a difference
            // beyond Tolerance.SnapSquared throws and aborts the sort.
            if (System.Math.Abs(normalRhs.LengthSquared - normalLhs.LengthSquared) > GALDALOR.Commons.SurfaceGeometry.Tolerance.SnapSquared)
            {
                throw new System.Exception("Error sorting CoEdges around Edge: Error with Normals");
            }

            double angleLhs = GALDALOR.Commons.RefGeometry.VectorMOFA.ComputeAngle2Pi(m_refVector, normalLhs, m_edgeDirection);
            lhs.SortAngle = angleLhs;
            lhs.FaceNormal = normalLhs;
            double angleRhs = GALDALOR.Commons.RefGeometry.VectorMOFA.ComputeAngle2Pi(m_refVector, normalRhs, m_edgeDirection);
            rhs.SortAngle = angleRhs;
            rhs.FaceNormal = normalRhs;

            // Equal angles return 0, and List.Sort is not stable, so tied co-edges may come out in
            // either order.
            if (angleLhs < angleRhs)
            {
                return -1;
            }
            else if (angleLhs > angleRhs)
            {
                return 1;
            }

            return 0;
        }
    }
}
