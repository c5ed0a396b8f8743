/*
 * Holds a map of forces per node and folds further node forces into it by vector addition, adding
 * any node not yet present.
 */
using System.Collections.Generic;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Geometry;

namespace SYDEVO.CSRH.Rules
{
	public class ForcesContainer
	{
		private readonly Dictionary<Node, Vector3d> forcesOnNodes;

		public ForcesContainer(Dictionary<Node, Vector3d> forcesOnNodes)
		{
			// The dictionary is kept by reference, so CombineForces also changes the caller's map,
			// and ForcesOnNodes returns that same instance.
			this.forcesOnNodes = forcesOnNodes;
		}

		public Dictionary<Node, Vector3d> ForcesOnNodes => forcesOnNodes;

		public void CombineForces(Dictionary<Node, Vector3d> localLoadsByNodes)
		{
			foreach (var nodeLoadPair in localLoadsByNodes)
			{
				if (forcesOnNodes.ContainsKey(nodeLoadPair.Key))
				{
					forcesOnNodes[nodeLoadPair.Key] += nodeLoadPair.Value;
				}
				else
				{
					forcesOnNodes.Add(nodeLoadPair.Key, nodeLoadPair.Value);
				}
			}
		}
	}
}
