// Stand-in for the hull application's WinForms compartment tools (GALDALOR.Nauticus.Hull.CsisWinNEO: the hatch
// cover arrangement and FE loading conditions tools, their controller and the model factory) and the tool
// controller contract (GALDALOR.Nauticus.Hull.CommonModels.IController) that the BDF plug-in (080) hosts in
// its windows. Plain controls: entering and leaving a tool only passes through the controller.
using System.Windows.Forms;
using GALDALOR.Nauticus.Hull.CommonModels;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.CommonModels
{
    /// <summary>Controller of a tool: entered before the tool shows, left after it closes.</summary>
    public partial interface IController
    {
        void Leave();
    }
}

namespace GALDALOR.Nauticus.Hull.CsisWinNEO
{
    /// <summary>Base of the compartment tools: a control run by a controller.</summary>
    public partial class CtrlToolBase : UserControl
    {
        public IController Controller { get; set; }

        public ToolStrip toolStrip1 { get; } = new ToolStrip();

        public CtrlToolBase()
        {
            Controls.Add(toolStrip1);
        }

        public virtual void EnterTool()
        {
        }

        public virtual bool BeforeLeave() => true;

        public virtual void AfterLeave()
        {
        }
    }

    public partial class HatchCoverArrangementTool : CtrlToolBase
    {
        public int NumberOfFeAnalyses { get; set; }
    }

    public partial class FEMLoadConditionsTool : CtrlToolBase
    {
    }

    /// <summary>Controller of the compartment tools over a compartments-and-loads model.</summary>
    public partial class EditCompartmentController : IController
    {
        public CrossSection.CrossSectionComponent CrossSectionComponent { get; set; }

        public CsisShip SelectedShip { get; set; }

        public bool SkipLoadCSComponent { get; set; }

        public string NEOAnalaysisPath { get; set; }

        /// <summary>A tool can be entered when there is a model to edit.</summary>
        public bool BeforeEnter() => CrossSectionComponent != null;

        public void AfterEnter()
        {
        }

        public void Leave()
        {
        }
    }

    /// <summary>Makes the compartments-and-loads model of a CSIS ship.</summary>
    public partial class MakeCompAndLoadsModel
    {
        public CsisShip CsisShip { get; set; }

        public CrossSection.CrossSectionComponent MakeModel() => new CrossSection.CrossSectionComponent { Ship = CsisShip };
    }
}
