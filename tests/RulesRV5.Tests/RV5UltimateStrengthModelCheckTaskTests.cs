using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 044's model check before the hull girder ultimate strength run.</summary>
public class RV5UltimateStrengthModelCheckTaskTests
{
    [Test]
    public void CheckPanelsAndPlates_LastPlateStoppingShortOfThePanelEnd_IsFatalAboveATenthOfItsBreadth()
    {
        var section = new MCrossSection();
        foreach (var (name, plateEnd) in new[] { ("Deck", 710.0), ("Side", 730.0) })
        {
            var panel = new MPanel { Name = name };
            panel.CurveNodes.Add(new MPoint(0, 0));
            panel.CurveNodes.Add(new MPoint(400, 300));
            panel.CurveNodes.Add(new MPoint(400, 1100));
            // a 12 mm plate along the panel's bend, ending 90 mm (Deck) or 70 mm (Side) before its end: 800 mm broad
            panel.Plates.Add(new MPlate { Panel = panel, Thickness = 12, Y1 = 400, Z1 = plateEnd - 500, Y2 = 400, Z2 = plateEnd + 300 });
            panel.Segments.Add(new MSegment());
            section.Panels.Add(panel);
        }
        var errors = new RuleErrorList();

        CDNV_RV5_HGUltimateStrength_CheckPanelsAndPlates.RunLinkCompiled(ref section, ref errors);

        Assert.That(errors.Entries.Select(e => (e.Severity, e.Message.Split(':')[0])), Is.EqualTo(new[]
        {
            (RuleErrorList.Severity.Fatal, "Deck"),
            (RuleErrorList.Severity.Warning, "Side"),
        }));
    }
}
