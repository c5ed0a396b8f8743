extern alias PULS;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Puls;
using NSubstitute;
using PulsRules = PULS::Scripting.AllRuleBases;
using PulsNonLinCheck = PULS::Scripting.CPULSProject_NonLinCheckS3;

namespace RulesOther.Tests;

/// <summary>The rules runtime's part: 008's PULS nonlinear-check task model on an HDF5 panel table the test writes.</summary>
public class PulsNonLinCheckTests
{
    /// <summary>
    /// Local and global eigenvalues are equal. ReRunFlag starts at 1 so that the reset to 0 by the
    /// task is visible.
    /// </summary>
    private static S3ElementInterface Panel(string name, int linear, double sigma1, double eigen, double pressure = 0) => new S3ElementInterface
    {
        PanelName = name, LinearCalculation = linear, Sigma1 = sigma1, YieldStressPlate = 355, YieldStressStiffener = 355,
        LocalEigenvalue = eigen, GlobalEigenvalue = eigen, Pressure = pressure, ReRunFlag = 1,
    };

    private static ListS3ElementInterface Table(string file)
    {
        // The task writes its table to the same /PULS group and S3Data table it reads.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["h5Group"] = "/PULS" };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "S3array", ItemType = "GALDALOR.ShipRules.Common.Puls.S3ElementInterface", HDF5Group = "h5Group", HDF5Table = "S3Data" }
            .Execute(null, context);
        return (ListS3ElementInterface)context["S3array"];
    }

    [Test]
    public void NonLinCheck_PanelsToRecheckAreMarkedLinearOnlyWhenUnderutilised()
    {
        var input = Path.Combine(TestContext.CurrentContext.WorkDirectory, "puls_in.h5");
        var output = Path.Combine(TestContext.CurrentContext.WorkDirectory, "puls_out.h5");
        var panels = new ListS3ElementInterface
        {
            Panel("low", 2, 100, 4),            // plate 100/355 = 0.28, buckling 1/4 = 0.25: linear
            Panel("yield", 2, 300, 4),          // plate 300/355 = 0.85 >= 0.8: nonlinear
            Panel("pressed", 2, 100, 1.6, 0.1), // global 1/1.6 = 0.63 >= 0.5 under lateral pressure: nonlinear
            Panel("asRead", 0, 100, 4),         // not marked for the check: stays as read
        };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "S3array", HDF5Group = "h5Group", HDF5Table = "S3Data", Mode = HDF5Mode.Create }
            .Execute(null, new DualRuleTaskExecutionContext { ["HDF5Path"] = input, ["h5Group"] = "/PULS", ["S3array"] = panels });
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        // The task model reports through this static service, so it must be set before the run.
        TaskDiagramBase.GlobalService = service;

        string group = "/PULS", inFile = input, outFile = output;
        Assert.That(PulsNonLinCheck.RunLinkCompiled(ref group, ref inFile, ref outFile), Is.True);

        // Results are read from the output file, not the input.
        var result = Table(output);
        Assert.That(result.Select(p => (p.PanelName, p.LinearCalculation)),
            Is.EqualTo(new[] { ("low", 1), ("yield", 0), ("pressed", 0), ("asRead", 0) }));
        // Every row's flag is cleared, including the row left as read.
        Assert.That(result.Select(p => p.ReRunFlag), Is.All.EqualTo(0));
    }

    [Test]
    public void LinOKStiff_PlateStrongerThanStiffenerYieldsOnlyAbove1point5()
    {
        var rules = PulsRules.Instance;
        // It starts marked linear, so the 0 below shows the check itself reset it.
        var panel = Panel("p", 1, 426, 4);
        panel.YieldStressStiffener = 315;   // plate 426/315 = 1.35: not yielding yet, but nonlinear

        Assert.That(rules.func_LinOK_Stiff(panel), Is.False);
        Assert.That(panel.LinearCalculation, Is.EqualTo(0));

        panel.Sigma1 = 500;                 // 500/315 = 1.59 > 1.5: yielding
        Assert.That(rules.func_LinOK_Stiff(panel), Is.True);
    }

    [Test]
    public void LinOKUnstiff_LocalBucklingAbove05IsNonlinearOnlyUnderPressure()
    {
        var rules = PulsRules.Instance;
        // Plate 100/355 = 0.28 and local buckling 1/1.6 = 0.63. Without pressure this is still
        // linear.
        var plate = new U3ElementInterface { Sigma11 = 100, YieldStressPlate = 355, LocalEigenvalue = 1.6 };

        rules.func_LinOK_Unstiff(plate);
        Assert.That(plate.LinearCalculation, Is.EqualTo(1));

        plate.Pressure = 0.05;
        rules.func_LinOK_Unstiff(plate);
        Assert.That(plate.LinearCalculation, Is.EqualTo(0));
    }
}
