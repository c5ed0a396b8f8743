// Stand-in for the hull application's shear-flow calculation (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow,
// absent host). Plain: the host's thin-walled shear-flow solver is not rebuilt; the section is left as given
// (no shear-flow points, no gravity centre, no torsion constant), so callers see no shear-flow results.
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SfCalculation
{
    public class SfCalculation
    {
        public void CalculateShearFlow(ref SfCrossSection crossSection, ref RuleErrorList errors)
        {
        }
    }
}
