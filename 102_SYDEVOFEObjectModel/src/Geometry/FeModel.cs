/*
 * Builds a lookup layer over a finite-element data source: nodes grouped by exact global X,
 * transverse web frames keyed by X, and a map from each node to the elements that touch it. The
 * constructor order matters. When frames come from a position list, web-frame definition snaps
 * each position onto XPositions, so XPositions must already be filled from the node groups. Hull
 * girder bending elements are found lazily for each X and direction. They come either from a named
 * element set or from a walk over the elements attached to the nodes at that X, and each result is
 * cached in one of two per-direction dictionaries. Shear-effective elements are recomputed on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
//using SYDEVO.CSRH.GeneralizedHull;
using SYDEVO.CSRH.Rules;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.Base.Geometry;

namespace SYDEVO.FE.ObjectModel.Geometry
{
	public class FeModel : IHullGirderBendingEffProvider
	{
		/// <summary>
		/// Node-to-element map over all elements of the data source. When no bending set exists, it
		/// is used to find the elements that touch the nodes at a given X.
		/// </summary>
		private IModelDataProvider modelData;
		private FemDataSource femDataSource;
		private readonly List<CargoHold> cargoHolds = new List<CargoHold>();
		/// <summary>
		/// Keys are exact node X values as read. A lookup with a position that differs by any
		/// rounding finds no entry.
		/// </summary>
		private readonly Dictionary< double, System.Collections.Generic.List<Node>> nodesOnPosition;
		/// <summary>
		/// Caches keyed by X: this one holds elements found with CalculationDirection.Longitudinal,
		/// the next one those found with CounterLongitudinal. Entries are never removed, so a
		/// result is computed once per position and direction.
		/// </summary>
		private readonly Dictionary<double, IList<Element>> hgbeElementsInPosDirection = new Dictionary<double, IList<Element>>();
		private readonly Dictionary<double, IList<Element>> hgbeElementsInNegDirection = new Dictionary<double, IList<Element>>();
		private Dictionary<double, TransverseWebFrame> transverseWebFrames;
		private ModelCutter modelCutter;

		public FeModel(FemDataSource femDataSource)
		{
			this.femDataSource = femDataSource;
			PrintCargoHoldDescriptions(cargoHolds);

			// Must run before DefineTransverseWebFrames, which reads XPositions when it snaps
			// frame positions to node X values.
			GroupNodesByPosition(femDataSource, out nodesOnPosition);
			XPositions = nodesOnPosition.Keys.ToArray();

			DefineTransverseWebFrames(femDataSource);
			modelData = GetModelDataProvider(femDataSource);
			modelCutter = new ModelCutter();
		}

		public IModelDataProvider ModelData
		{
			get { return modelData; }
		}
		public Dictionary<double, System.Collections.Generic.List<Node>> NodesOnPosition
		{
			get { return nodesOnPosition; }
		}
		public Dictionary<double, TransverseWebFrame> TransverseWebFrames
		{
			get { return transverseWebFrames; }
		}
		public double[] XOfLongiStations { get; private set; }

		public double[] XPositions { get; private set; }

		public ModelCutter ModelCutter
		{
			get { return modelCutter; }
		}

		/// <summary>
		/// Euclidean distance between the global coordinates of the two nodes, in the units Gcoord
		/// returns; for example (0,0,0) and (3,4,0) give 5.
		/// </summary>
		public static double GetLengthBetweenNodes(Node node1, Node node2)
		{
			return Math.Sqrt(Math.Pow(node1.Gcoord.X - node2.Gcoord.X, 2.0) +
				Math.Pow(node1.Gcoord.Y - node2.Gcoord.Y, 2.0) +
				Math.Pow(node1.Gcoord.Z - node2.Gcoord.Z, 2.0));

		}
		public static double GetLengthBetweenNodes(Vector3d node1, Vector3d node2)
		{
			return Math.Sqrt(Math.Pow(node1.X - node2.X, 2.0) +
				Math.Pow(node1.Y - node2.Y, 2.0) +
				Math.Pow(node1.Z - node2.Z, 2.0));
		}

		/// <summary>
		/// X of the data source's fore and aft end nodes. The aft end is searched with Longitudinal
		/// and the fore end with CounterLongitudinal.
		/// </summary>
		public double Xfore => femDataSource.NodeFore.Gcoord.X;

		public double XAft => femDataSource.NodeAft.Gcoord.X;

		public IList<Element> GetHullGirderBendingElementsAtAft()
		{
			return GetHullGirderBendingElementsOnPosInDir(XAft, CalculationDirection.Longitudinal);
		}
		public IList<Element> GetHullGirderBendingElementsAtFore()
		{
			return GetHullGirderBendingElementsOnPosInDir(Xfore, CalculationDirection.CounterLongitudinal);
		}

		/// <summary>
		/// Fills the needed cache entries first, so the switch can index the dictionaries directly;
		/// Both fills both entries. An unrecognised direction fills nothing and then throws
		/// ArgumentOutOfRangeException. When no bending set exists, position must be an exact node
		/// X.
		/// </summary>
		public IList<Element> GetHullGirderBendingElementsOnPosInDir(double position, CalculationDirection direction)
		{
			if (direction == CalculationDirection.Longitudinal || direction == CalculationDirection.Both)
				IdentifyOrGet(position, CalculationDirection.Longitudinal, hgbeElementsInPosDirection);

			if (direction == CalculationDirection.CounterLongitudinal || direction == CalculationDirection.Both)
				IdentifyOrGet(position, CalculationDirection.CounterLongitudinal, hgbeElementsInNegDirection);

			switch (direction)
			{
				case CalculationDirection.Longitudinal:
					return hgbeElementsInPosDirection[position];
				case CalculationDirection.CounterLongitudinal:
					return hgbeElementsInNegDirection[position];
				case CalculationDirection.Both:
					return GetForBothDirection(position);
				default:
					throw new ArgumentOutOfRangeException("Not supported direction.");
			}
		}

		/// <summary>
		/// Joins the two per-direction lists. When one side has no elements, the other side's list
		/// stands in for it, so that side's elements then appear twice. Both cache entries must
		/// already exist, which the caller ensures.
		/// </summary>
		private IList<Element> GetForBothDirection(double position)
		{
			var d1 = hgbeElementsInPosDirection;
			var d2 = hgbeElementsInNegDirection;
			var d1Els = d1[position].Count == 0 ? d2[position] : d1[position];
			var d2Els = d2[position].Count == 0 ? d1[position] : d2[position];
			return d1Els.Concat(d2Els).ToList();
		}

		/// <summary>
		/// Computes and stores the list only when the position is missing from the cache. A stored
		/// empty list counts as present and is not recomputed.
		/// </summary>
		private void IdentifyOrGet(double position, CalculationDirection direction, Dictionary<double, IList<Element>> hgbeElements)
		{
			IList<Element> elements;
			if (!hgbeElements.TryGetValue(position, out elements))
			{
				IdentifyHullGirderBendingElements(position, out elements, direction);
				hgbeElements[position] = elements;
			}
		}

		private void IdentifyHullGirderBendingElements(double x, out IList<Element> listOfHullGirderBendEffectElem, CalculationDirection direction)
		{
			// Uses the set name sydevo_hgbe when no vessel is set, matching GetSydevoHgbeSetName.
			// Whether that set exists decides between taking the set's members and searching the
			// mesh around the nodes at x.
			string setName = Env.Vessel == null ? "sydevo_hgbe" : Env.Vessel.SydevoHgbeName;
			if (femDataSource.SetElements.ContainsKey(setName))
			{
				TakeAllElementsFromSetInDirection(x, out listOfHullGirderBendEffectElem, direction);
			}
			else
			{
				IdentifyAllLongitudinalElementsInDirection(x, out listOfHullGirderBendEffectElem, direction);
			}
		}

		/// <summary>
		/// With the shear set present, only its FlatShell and Beam members are kept. Without it,
		/// every element flagged IsApplicableForShearFlowCalc is taken. The list is rebuilt on each
		/// call.
		/// </summary>
		public IEnumerable<Element> GetHullGirderShearEffectiveElements()
		{
			var listOfShearLongiBndElements = new List<Element>();
			var setName = GetSydevoHgseSetName();

			if (femDataSource.SetElements.ContainsKey(setName))
			{
				foreach (var el in femDataSource.SetElements[setName])
				{
					var element = el.Value;
					if (element is FlatShell || element is Beam)
						listOfShearLongiBndElements.Add(element);
				}
				return listOfShearLongiBndElements;
			}
			else
			{
				foreach (var el in femDataSource.IdElements.Values)
				{
					if (el.IsApplicableForShearFlowCalc)
						listOfShearLongiBndElements.Add(el);
				}
				return listOfShearLongiBndElements;
			}
		}

		/// <summary>
		/// Filters the set by direction only. IsHullGirderBendEffective is not checked here, so set
		/// membership decides effectiveness. When Ids repeat, the first element met is kept.
		/// </summary>
		protected void TakeAllElementsFromSetInDirection(double x, out IList<Element> listOfHullGirderBendEffectElem, CalculationDirection direction)
		{
			var elements = new Dictionary<int, Element>();
			var setName = GetSydevoHgbeSetName();
			foreach (var e in femDataSource.SetElements[setName])
			{
				var element = e.Value;
				if (!elements.ContainsKey(element.Id) && element.IsInDirection(x, direction))
				{
					elements[element.Id] = element;
				}
			}
			listOfHullGirderBendEffectElem = elements.Values.ToList();
		}
		/// <summary>
		/// Returns X-to-name pairs sorted by X. Outside position-list mode, or when the list is
		/// empty, frames come from sets whose names start with transversewebframe. Each such frame
		/// is placed at the X of the first node of the set's first element, and when two sets share
		/// an X the first one met keeps it. Otherwise each listed position is snapped to a node X
		/// and given an empty name.
		/// </summary>
		private IEnumerable<KeyValuePair<double, string>> GroupFrames(FemDataSource femDataSource, Dictionary<double, string> framesGroupedByPostion)
		{
			// Short-circuit evaluation keeps Env.Vessel from being read when position-list mode is
			// off.
			if (!Env.Use_new_sydevo_gui || Env.Vessel.WebframePositionsNewGui.Count == 0)
			{
				foreach (var s in femDataSource.SetElements)
				{
					if (s.Key.StartsWith("transversewebframe"))
					{
						var element = s.Value.First();
						var x = element.Value.Nodes[0].Gcoord.X;
						string frame;
						if (!framesGroupedByPostion.TryGetValue(x, out frame))
						{
							framesGroupedByPostion.Add(x, s.Key);
						}
					}
				}
			}
			else
			{
				foreach (var xPos in Env.Vessel.WebframePositionsNewGui)
				{
					// User positions snap to the nearest node X; two inputs snapping to the same X
					// give one frame.
					var j = Env.FindJClosestToTargetPosition(XPositions, xPos);
					framesGroupedByPostion[XPositions[j]] = string.Empty;
				}
			}
			return framesGroupedByPostion.OrderBy(key => key.Key);
		}
		private string GetSydevoHgseSetName()
		{
			return (Env.Vessel != null) ? Env.Vessel.SydevoHgseName : "sydevo_hgse";
		}
		private string GetSydevoHgbeSetName()
		{
			return (Env.Vessel != null) ? Env.Vessel.SydevoHgbeName : "sydevo_hgbe";
		}

		/// <summary>
		/// Each grouped pair becomes a TransverseWebFrame keyed by its X. ToArray materialises the
		/// sorted sequence before the loop runs.
		/// </summary>
		private void DefineTransverseWebFrames(FemDataSource femDataSource)
		{
			var framesGroupedByPostion = new Dictionary<double, string>();
			transverseWebFrames = new Dictionary<double, TransverseWebFrame>();
			foreach (var keyValuePair in GroupFrames(femDataSource, framesGroupedByPostion).ToArray())
			{
				TransverseWebFrame transverseWebFrame = new TransverseWebFrame(keyValuePair.Key, keyValuePair.Value);
				transverseWebFrames.Add(transverseWebFrame.X, transverseWebFrame);
			}
		}

		private IModelDataProvider GetModelDataProvider(FemDataSource dataSource)
		{
			return new ModelDataProvider(dataSource.IdElements.Values);
		}

		/// <summary>
		/// Each node goes into the list for its exact X, so nodes with equal X share one list.
		/// </summary>
		private void GroupNodesByPosition(FemDataSource femDataSource, out Dictionary<double, List<Node>> nodesOnPostion)
		{
			nodesOnPostion = new Dictionary<double, List<Node>>();
			foreach (var node in femDataSource.Nodes)
			{
				if (!nodesOnPostion.ContainsKey(node.Gcoord.X))
				{
					nodesOnPostion[node.Gcoord.X] = new List<Node>();
				}
				nodesOnPostion[node.Gcoord.X].Add(node);
			}
		}

		/// <summary>
		/// Walks every element attached to any node at x and keeps those that are bending-effective
		/// and lie in the given direction. visitedElements stops an element that shares several
		/// nodes at x from being tested twice. NodesOnPosition[x] throws KeyNotFoundException if x
		/// is not an exact node X.
		/// </summary>
		private void IdentifyAllLongitudinalElementsInDirection(double x, out IList<Element> listOfHullGirderBendEffectElem, CalculationDirection direction)
		{
			var hullGirderBendEffectElements = new Dictionary<int, Element>();
			var visitedElements = new Dictionary<Element, Element>();

			var nodesOnPosition = NodesOnPosition[x];
			foreach (var node in nodesOnPosition)
			{
				var elementsOnNode = ModelData.GetElementsOnNode(node);
				foreach (var element in elementsOnNode)
				{
					if (!visitedElements.ContainsKey(element))
					{
						visitedElements.Add(element, element);
						if (!hullGirderBendEffectElements.ContainsKey(element.Id) && element.IsHullGirderBendEffective() && element.IsInDirection(x, direction))
							hullGirderBendEffectElements[element.Id] = element;
					}
				}
			}

			listOfHullGirderBendEffectElem = hullGirderBendEffectElements.Values.ToList();
		}
		/// <summary>
		/// Logs each hold with an index counted from 0, its aft and forward bulkhead positions, and
		/// its length.
		/// </summary>
		private void PrintCargoHoldDescriptions(IEnumerable<CargoHold> holds)
		{
			var count = 0;
			foreach (var h in holds)
			{
				Logger.Info(this, string.Empty);
				Logger.Info(this, $"Cargo Hold Nr. {count}");
				Logger.Info(this, $"Aft BHD: {Env.FormatPosition(h.BulkheadFrom.Position, true, true)}");
				Logger.Info(this, $"Fwd BHD: {Env.FormatPosition(h.BulkheadTo.Position, true, true)}");
				Logger.Info(this, $"L = {Env.FormatLength(h.L, true, false)}");

				count++;
			}
		}
	}
}
