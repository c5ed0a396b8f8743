using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 013's corrosion additions of one primary supporting member, run through RunLinkCompiled.</summary>
public class RV5PsmCorrosionTaskTests
{
    [Test]
    public void CorrosionAdditionsPSM_MemberBetweenVoidSpaces_GetsTheTableAdditionCappedByTheWebThickness()
    {
        AllRuleBases.Instance = null;
        var ship = new Ship();
        ship.Init();
        var table = ship.CsisShip.CompAndLoads.DataSet.CCompartmentTable;
        CompAndLoadsDS.CCompartment Add(CSRCompartmentTypeEnum type)
        {
            var row = table.NewCCompartment();
            row.mCSRType = (int)type;
            table.AddCCompartment(row);
            return row;
        }
        var psm = new PrPSM
        {
            CurComp = Add(CSRCompartmentTypeEnum.VOID_SPACE),
            AdjComp = Add(CSRCompartmentTypeEnum.VOID_SPACE),
            Level1pos = MEnumLevel1.Bhd,
            PlateFlangeThickness = 14, WebThickness = 12, FlangeThickness = 15,
        };
        var errors = new RuleErrorList();

        CDNV_PrescriptivePSM_CorrosionAdditionsPSM.RunLinkCompiled(ref ship, ref psm, ref errors);

        // one side in a void space adds 1.0 mm, both sides plus the 0.5 mm reserve: 2.5 mm on the attached plate;
        // the web and flange face the current compartment on both sides: 2 x 1.0 + 0.5, at most 0.2 of the gross thickness
        // (12 mm web: 2.4 mm; 15 mm flange: 3.0 mm, so its 2.5 mm stands)
        Assert.That(psm.Tc_plate, Is.EqualTo(2.5).Within(1e-9));
        Assert.That(psm.Tc_PSMweb, Is.EqualTo(2.4).Within(1e-9));
        Assert.That(psm.Tc_PSMflange, Is.EqualTo(2.5).Within(1e-9));

        // a high-tensile plate takes the same additions; only a composite one gets the bare 0.5 mm reserve
        psm.SteelTypePlateFlange = MEnumSteelType.HighTensile;
        CDNV_PrescriptivePSM_CorrosionAdditionsPSM.RunLinkCompiled(ref ship, ref psm, ref errors);
        Assert.That(psm.Tc_plate, Is.EqualTo(2.5).Within(1e-9));
    }
}
