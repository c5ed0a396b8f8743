using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using PureHDF;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 139's free-edge fatigue task, from the beams to the hot spot's HDF5 tables.</summary>
public class RV5FreeEdgeFatigueTaskTests
{
    [Test]
    public void FreeEdgeFatigue_WritesEachBeamWithItsResultToTheHotSpotTable()
    {
        // A unique file in the temp folder, removed in the finally block whether or not the
        // assertions pass.
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        var service = Substitute.For<IRuleService>();
        // A real error list, so any errors the task reports have somewhere to go.
        service.ErrorList.Returns(new RuleErrorList());
        try
        {
            ListFEMLoadCondition conds = new ListFEMLoadCondition();
            ListFreeEdgeBeam beams = new ListFreeEdgeBeam { new FreeEdgeBeam { HotSpotID = "HS1", S_N_Class = SNCurveClass.C, ReH = 315, T_DF = 25 } };
            ListBeamElStress stresses = new ListBeamElStress();
            bool add = true;
            ListString loadCases = new ListString();
            double lRule = 250;
            ListBeamCase beamCases = null, allCases = new ListBeamCase();

            CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeFatigue.RunLinkCompiled(ref conds, ref beams, ref stresses, ref add, ref path, ref loadCases, ref lRule, ref beamCases, ref allCases, service);

            Assert.That(beams[0].isOK, Is.EqualTo("Yes"));
            using var file = H5File.OpenRead(path);
            // The table sits in a group named after the beam's hot spot ID, which is why HS1
            // appears in the path.
            var rows = file.Dataset("FEMFatigue/Free Edge HS1/Beam elements").Read<Dictionary<string, object>[]>();
            Assert.That(rows, Has.Length.EqualTo(1));
            Assert.That(rows[0]["S_N_Class"], Is.EqualTo("C"));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
