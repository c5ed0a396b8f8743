using Allegro;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;

namespace Scripting
{
	/// <summary>
	/// The shall format
	/// </summary>
	public enum OutputFormat
	{
		/// <summary>
		/// The text format
		/// </summary>
		Text,
		/// <summary>
		/// The HTM format
		/// </summary>
		Htm
	}

	public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
	}
}
