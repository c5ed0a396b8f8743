/*
 * Ties a Node to the elements that touch it. Point3D is rebuilt from Node.Gcoord on each read, so
 * Node must be set first.
 */
using OBBEBEX.One.Geometry;
using System.Collections.Generic;

namespace AlsaVik.FEA.Model
{
    public class TopNode
    {
        public Node Node { get; set; }
        public List<Element> Elements { get; } = new List<Element>();
        public Point3D Point3D { get { return new Point3D(Node.Gcoord.x, Node.Gcoord.y, Node.Gcoord.z); } }
    }
}
