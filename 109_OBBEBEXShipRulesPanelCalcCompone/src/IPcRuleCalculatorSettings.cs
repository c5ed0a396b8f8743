/*
 * Exposes read-only switches for using these settings, for taking all load scenarios or one
 * selected scenario, plus one settable height value.
 */
using Csis_Model = GALDALOR.Nauticus.Hull.Model;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcRuleCalculatorSettings
    {
        bool UseRuleCalculatorSettings { get;  }
        bool UseAllLoadScenarios { get;  }
        Csis_Model.CSRHLoadScenarioEnum SelectedLoadScenario { get;  }

        double HighestZposAboveFreeboardDeck { get; set; }
    }
}
