using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace WpfTools.Tests;

/// <summary>075 FE Fatigue Tool: the general data entered in the load case table is kept in the
/// calculation file (FEF_Model) through save and open, as MainViewModel's new/open/save do.</summary>
public class FatigueToolTests
{
    private static FEF_Model NewModel()
    {
        var model = new FEF_Model { SinFile = "model.sin" };
        model.GeneralData.L_Rule = 250;
        model.GeneralData.LoadConditions.Add(new FEMFatigueLoadCondition { Name = "Full load", FractionOfTime = 0.5 });
        // This fills each load condition's SINResultCaseNumbers, which LoadCaseCollection needs;
        // the second test relies on one of them being OSTS-2.
        new SinglePanelFatigue(null, null).MakeSINObjectsOnLoadConds(model.GeneralData);
        return model;
    }

    [Test]
    public void ResultCaseNumbersEnteredAreKeptThroughSaveAndOpen()
    {
        var model = NewModel();
        var table = new LoadCaseCollection(model);
        table[0].FSM_2 = 12;
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".nhfef");
        try
        {
            model.Save(file);
            var opened = FEF_Model.Open(file);

            var reopened = new LoadCaseCollection(opened);
            // The edit marks the original table as changed, while a table built from the opened
            // file starts unchanged.
            Assert.That(table.HasChanges, Is.True);
            Assert.That(reopened[0].Name, Is.EqualTo("Full load"));
            Assert.That(reopened[0].FSM_2, Is.EqualTo(12));
            // A number that was never entered reads back as 0.
            Assert.That(reopened[0].FSM_1, Is.EqualTo(0));
            Assert.That(opened.GeneralData.L_Rule, Is.EqualTo(250));
            Assert.That(reopened.HasChanges, Is.False);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Test]
    public void LoadCaseTableFailsOnLoadCasesItDoesNotKnow()
    {
        var model = NewModel();
        var loadCondition = model.GeneralData.LoadConditions[0];
        loadCondition.SINResultCaseNumbers.Add(new SINResultCaseNumber { LoadCase = "XYZ-1" });
        // An unknown load case name fails already when the table is built.
        Assert.Throws<NotImplementedException>(() => new LoadCaseCollection(model));

        // A load condition missing one of the sixteen cases cannot take an edit.
        loadCondition.SINResultCaseNumbers.RemoveAll(n => n.LoadCase == "XYZ-1" || n.LoadCase == "OSTS-2");
        // Building the table still succeeds with a case missing.
        var table = new LoadCaseCollection(model);
        var ex = Assert.Throws<Exception>(() => table[0].HSM_1 = 3);
        Assert.That(ex.Message, Does.Contain("OSTS-2"));
    }
}
