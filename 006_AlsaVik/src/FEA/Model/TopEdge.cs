/*
 * An edge between two nodes that holds the co-edges of every face using it. GetDirectionVector
 * needs TopNode set on both nodes. SortCoEdges needs at least one co-edge, because the first one
 * in the list sets the reference for the angles.
 */
using OBBEBEX.One.Geometry;
using System.Collections.Generic;

namespace AlsaVik.FEA.Model
{
    public class TopEdge
    {
        public Node Start { get; set; }
        public Node End { get; set; }
        public List<TopCoEdge> SortedCoEdges { get; } = new List<TopCoEdge>();

        public Vector3D GetDirectionVector()
        {
            return (this.End.TopNode.Point3D - this.Start.TopNode.Point3D).Normalized();
        }

        public void SortCoEdges()
        {
            var comparer = new TopCoedgeComparer(SortedCoEdges[0]);
            SortedCoEdges.Sort(comparer);
        }
    }
}
