/*
 * Declares conversion of profile properties into a BarSection and updating a bar section's offset
 * from a SectionRef.
 */
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;

namespace OcxExport.Interfaces
{
    public interface IOcxProfileExporter
    {
        BarSection Export(ProfileProperties profileProperties);
        void UpdateOffset(BarSection barSection, SectionRef sectionRef);
    }
}
