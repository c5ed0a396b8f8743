/*
 * Sets the edge reinforcement's section offset from the stiffener's profile. The offset is half
 * the web height, negated.
 */
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;

namespace OcxExport.Exporters;

public class OcxEdgeReinforcementExporter
    : OcxStiffenerBaseExporter<EdgeReinforcement>
{
    public OcxEdgeReinforcementExporter(ExportData input)
        : base(input) { }

    protected override void ExportTypeSpecific(
        GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener,
        EdgeReinforcement ocxStiffener
    ) 
    {
        // Takes the first profile property entry, so the list must have at least one entry, or
        // indexing throws.
        double webHeight = stiffener.ProfilePropertyEntries[0].Properties.WebHeight.ValueInMillimeter;

        if (ocxStiffener.SectionRef != null)
        {
            // Example: a web height of 300 mm gives OffsetVInMm = -150. Nothing is set when there
            // is no SectionRef.
            ocxStiffener.SectionRef.OffsetVInMm = (-webHeight / 2);
        }
    }
}
