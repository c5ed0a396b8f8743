/*
 * Holds a point in space that may be tied to a physical node; when built from a vector alone,
 * PhysicalNode is null.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.Base.Geometry;

namespace SYDEVO.FE.ObjectModel.Geometry
{
	public class VirtualNode
	{
		private readonly Node node;
		private readonly Vector3d point;

		public VirtualNode(Node node)
		{
			this.node = node;
			point = new Vector3d(node.Gcoord.X, node.Gcoord.Y, node.Gcoord.Z);
		}

		public VirtualNode(Vector3d vec)
		{
			point = vec;
		}

		public Node PhysicalNode
		{
			get { return node; }
		}

		public Vector3d Point
		{
			get { return point; }
		}
	}
}
