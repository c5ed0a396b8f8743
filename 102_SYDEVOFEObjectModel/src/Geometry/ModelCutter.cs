/*
 * Cuts a set of elements with planes normal to X and collects, for each position, the
 * bending-effective flat shells met by the plane into a ModelCut.
 */
using System.Collections.Generic;
using SYDEVO.Base.Geometry;
using SYDEVO.CSRH.Rules;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.FE.ObjectModel.Geometry
{
	public class ModelCutter
	{
		/// <summary>
		/// A duplicate position overwrites the earlier cut. A position where no shell qualifies in
		/// either direction maps to null.
		/// </summary>
		public static Dictionary<double, ModelCut> CutModelOnPositions(IEnumerable<Element> elements, double[] positions)
		{
			var modelCuts = new Dictionary<double, ModelCut>();
			foreach (var pos in positions)
			{
				Section section = new Section(new Vector3d(1, 0, 0), pos);
				ModelCut modelCut = Cut(elements, section, pos);
				modelCuts[pos] = modelCut;
			}
			return modelCuts;
		}

		/// <summary>
		/// Tries the Longitudinal side first and falls back to CounterLongitudinal only when no
		/// shell qualifies, so one cut never mixes both sides.
		/// </summary>
		private static ModelCut Cut(IEnumerable<Element> elements, Section section, double position)
		{
			ModelCut modelCut;
			if (!TryCutInDirection(elements, section, CalculationDirection.Longitudinal, position, out modelCut))
			{
				TryCutInDirection(elements, section, CalculationDirection.CounterLongitudinal, position, out modelCut);
			}
			return modelCut;
		}

		private static bool TryCutInDirection(IEnumerable<Element> elements, Section section, CalculationDirection direction, double position, out ModelCut modelCut)
		{
			modelCut = null;
			foreach (var element in elements)
			{
				if (element is FlatShell && element.IsHullGirderBendEffective() && element.IsInDirection(position, direction))
				{
					if (modelCut == null)
						modelCut = new ModelCut();
					modelCut.AddFlatShell(element as FlatShell, section);
				}
			}
			return modelCut != null;
		}
	}
}
