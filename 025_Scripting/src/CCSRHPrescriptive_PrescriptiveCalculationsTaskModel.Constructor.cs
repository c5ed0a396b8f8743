/*
 * Gives the partial task model class, which derives from TaskDiagramBase, a public parameterless
 * constructor.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

using System.Runtime.CompilerServices;
using Scripting;
using BRIXExceptions = GALDALOR.BRIX.Rules.BRIXExceptions;

namespace Scripting
{
  public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
  {
    /// <summary>
    /// The empty body adds no setup of its own; C# implicitly calls the base class's parameterless
    /// constructor before this body runs.
    /// </summary>
    public CCSRHPrescriptive_PrescriptiveCalculationsTaskModel()
    {
    }
  }
}
