using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using PureHDF;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>153's free-edge fatigue task: each run merges its beams into the hot spot's HDF5 tables.</summary>
public class CSRHFreeEdgeFatigueTests
{
    [Test]
    public void FreeEdgeFatigue_ASecondRunAddsItsBeamRowsToTheTable()
    {
        // A fresh temp file per test keeps rows from other runs out of the table count.
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        try
        {
            // Both runs write to the same path with fresh inputs. With add = true, the second run
            // must append its beam row instead of replacing the first.
            for (var run = 0; run < 2; run++)
            {
                ListFEMLoadCondition conds = new ListFEMLoadCondition();
                ListFreeEdgeBeam beams = new ListFreeEdgeBeam { new FreeEdgeBeam { HotSpotID = "HS1", S_N_Class = "D", ReH = 315 } };
                ListBeamElStress stresses = new ListBeamElStress();
                bool add = true;
                ListString loadCases = new ListString();
                double lRule = 250;
                ListBeamCase beamCases = null, allCases = new ListBeamCase();

                CCSRH_FEMFatigue_FreeEdgeFatigue.RunLinkCompiled(ref conds, ref beams, ref stresses, ref add, ref path, ref loadCases, ref lRule, ref beamCases, ref allCases, service);
            }

            using var file = H5File.OpenRead(path);
            // The dataset path is built from the beam's HotSpotID, "HS1".
            var rows = file.Dataset("FEMFatigue/Free Edge HS1/Beam elements").Read<Dictionary<string, object>[]>();
            Assert.That(rows, Has.Length.EqualTo(2));
        }
        finally
        {
            // The file is deleted in finally, so it goes even when an assertion fails.
            File.Delete(path);
        }
    }
}
