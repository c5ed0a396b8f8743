/*
 * Concrete stiffener exporter whose type-specific hook is empty, so its output holds only the
 * fields set by the shared base export.
 */
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;

namespace OcxExport.Exporters
{
    public class OcxStiffenerExporter : OcxStiffenerBaseExporter<OcxConceptModel.OcxConceptModel.Stiffener>
    {
        public OcxStiffenerExporter(ExportData input) : base(input)
        {
        }

        protected override void ExportTypeSpecific(Stiffener stiffener, OcxConceptModel.OcxConceptModel.Stiffener ocxStiffener)
        {
        }
    }
}
