/*
 * Converts the loads of one load case into resultant force vectors on FE nodes, and then onto
 * longitudinal positions. LumpForcesForLoadForNode makes three separate passes over
 * feModel.ModelData, which maps each node to its elements. The passes handle element pressures,
 * nodal forces and element line loads, and each builds its own node-to-vector map. The three maps
 * are merged by adding the vectors of shared nodes. LumpForcesForPosition can then sum that result
 * by node X coordinate.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Loads;

namespace SYDEVO.CSRH.Rules;

class ForceLumper
{
	public Dictionary<Node, Vector3d> LumpForcesForLoadForNode(LoadContainer loadSource, FeModel feModel, int llc)
	{
		Dictionary<Node, Vector3d> forcesFromPressures = LumpPressures(loadSource, feModel);
		Dictionary<Node, Vector3d> forcesFromNodalForces = LumpNodalForces(loadSource, feModel, llc);
		Dictionary<Node, Vector3d> forcesFromLineLoads = LumpLineLoads(loadSource, feModel);

		return Merge(forcesFromPressures, forcesFromNodalForces, forcesFromLineLoads);
	}

	private static Dictionary<Node, Vector3d> Merge
	(
		Dictionary<Node, Vector3d> forcesFromPressures,
		Dictionary<Node, Vector3d> forcesFromNodalForces,
		Dictionary<Node, Vector3d> forcesFromLineLoads
	)
	{
		// MergeLeft is given vector addition as the combiner, so a node that appears in several
		// maps gets the sum of its contributions.
		return forcesFromPressures.MergeLeft((x, y) => x + y, forcesFromNodalForces, forcesFromLineLoads);
	}

	private Dictionary<Node, Vector3d> LumpLineLoads(LoadContainer loadSource, FeModel feModel)
	{
		Dictionary<Node, Vector3d> lumpedLineLoadForces = new Dictionary<Node, Vector3d>();
		Vector3d zero = new Vector3d();
		foreach (KeyValuePair<Node, List<FE.ObjectModel.Vessel.Element>> i in feModel.ModelData)
		{
			Node node = i.Key;
			foreach (FE.ObjectModel.Vessel.Element element in i.Value)
			{
				// Stays null when the element has neither load type, and the check below treats
				// that as no contribution.
				Vector3d lumpedLineLoadForce = null;

				// Beload1 loads take precedence: if an element has them, its Bello2 loads are not
				// looked up. Only the Bello2 variant is also given the node.
				if (loadSource.TryGetValue(element.Id, out List<Beload1> beloadPressureLoads))
				{
					Forcer.LumpForceForNodeAvg(element, beloadPressureLoads, out lumpedLineLoadForce);
				}
				else if (loadSource.TryGetValue(element.Id, out List<Bello2> beloadLineLoads))
				{
					Forcer.LumpForceForNodeAvg(element, node, beloadLineLoads, out lumpedLineLoadForce);
				}

				// Zero results are skipped, so a node with no line load gets no entry at all.
				if (lumpedLineLoadForce != null && lumpedLineLoadForce != zero)
				{
					if (!lumpedLineLoadForces.ContainsKey(i.Key))
					{
						lumpedLineLoadForces[node] = new Vector3d();
					}

					lumpedLineLoadForces[node] += lumpedLineLoadForce;
				}
			}
		}

		return lumpedLineLoadForces;
	}

	private static Dictionary<Node, Vector3d> LumpNodalForces(LoadContainer loadSource, FeModel feModel, int llc)
	{
		Dictionary<Node, Vector3d> forcesFromNodalForceLoad = new Dictionary<Node, Vector3d>();
		string warningMessageNodalLoad = "";
		foreach (KeyValuePair<Node, List<FE.ObjectModel.Vessel.Element>> i in feModel.ModelData)
		{
			Node node = i.Key;
			// ModelData keys are unique nodes, so the Add below never meets a duplicate; only
			// nodes with Bnload records get an entry.
			if (loadSource.TryGetValue(node.Id, out List<Bnload> nodalLoads))
			{
				forcesFromNodalForceLoad.Add(node, new Vector3d());
				foreach (var nodalLoad in nodalLoads)
				{
					// Only the first three Rload components are summed, each scaled by
					// UnitConverter.OutToInForceConv.
					forcesFromNodalForceLoad[node] += new Vector3d(nodalLoad.Rload[0] * UnitConverter.OutToInForceConv,
						nodalLoad.Rload[1] * UnitConverter.OutToInForceConv,
						nodalLoad.Rload[2] * UnitConverter.OutToInForceConv);

					var hasMoment = HasMoment(nodalLoad);
					// The warning text is composed only once, at the first load that reports a
					// moment.
					if (hasMoment && string.IsNullOrEmpty(warningMessageNodalLoad))
					{
						warningMessageNodalLoad = $"WARNING: Nodal moment loads were found for load case {llc}.";
						warningMessageNodalLoad += "\nPlease note that these loads will not be included when calculating hull girder moments and shear forces due to local loads.\n";
					}
				}
			}
		}

		if (!string.IsNullOrEmpty(warningMessageNodalLoad))
		{
			// Each line is logged on its own; since the message ends with a newline, the last part
			// is an empty string.
			string[] splittedMessage = warningMessageNodalLoad.Split('\n');
			Logger.NewLine();
			foreach (string messagePart in splittedMessage)
			{
				Logger.Warn(splittedMessage, messagePart);
			}
		}

		return forcesFromNodalForceLoad;
	}

	private static Dictionary<Node, Vector3d> LumpPressures(LoadContainer loadSource, FeModel feModel)
	{
		Dictionary<Node, Vector3d> forcesFromPressures = new Dictionary<Node, Vector3d>();
		// The same vector is passed as out for every element, so whatever Forcer leaves in it is
		// added to each node in turn.
		Vector3d lumpedLineLoadForce = new Vector3d();
		foreach (KeyValuePair<Node, List<FE.ObjectModel.Vessel.Element>> i in feModel.ModelData)
		{
			Node node = i.Key;
			foreach (FE.ObjectModel.Vessel.Element element in i.Value)
			{
				// The return value is ignored, so Forcer runs for every element; the list is null
				// when the element has no Beuslo loads. Every node that has elements gets an
				// entry, even if its sum is zero.
				loadSource.TryGetValue(element.Id, out List<Beuslo> beloadPressureLoads);
				Forcer.LumpForceForNodeAvg(element, beloadPressureLoads, out lumpedLineLoadForce);
				if (!forcesFromPressures.ContainsKey(i.Key))
				{
					forcesFromPressures[node] = new Vector3d();
				}

				forcesFromPressures[node] += lumpedLineLoadForce;
			}
		}

		return forcesFromPressures;
	}

	private static bool HasMoment(Bnload bnload)
	{
		// Ndof = Number of degrees of freedom
		if (bnload.Ndof <= 3)
			return false;

		if (IsZero(bnload.Rload[3]) || (bnload.Ndof >= 5 && IsZero(bnload.Rload[4])) || (bnload.Ndof >= 6 && IsZero(bnload.Rload[5])))
			return true;

		return false;
	}

	// to account for numeric error
	private static bool IsZero(double value)
	{
		return Math.Abs(value) > 1e-10;
	}

	/// <summary>
	/// Groups node forces by exact X coordinate equality, with no tolerance. Example: nodes at X =
	/// 12.0 carrying (1,0,0) and (2,0,5) become 12.0 -&gt; (3,0,5), while a node at 12.0000001 gets
	/// its own entry.
	/// </summary>
	public Dictionary<double, Vector3d> LumpForcesForPosition(Dictionary<Node, Vector3d> nodesUsed)
	{
		Dictionary<double, Vector3d> lumpedForcesForPos = new Dictionary<double, Vector3d>();

		foreach (var pair in nodesUsed)
		{
			double longitudinalPos = pair.Key.Gcoord.X;

			if (!lumpedForcesForPos.ContainsKey(longitudinalPos))
				lumpedForcesForPos[longitudinalPos] = new Vector3d();

			lumpedForcesForPos[longitudinalPos] += pair.Value;
		}

		return lumpedForcesForPos;
	}
}
