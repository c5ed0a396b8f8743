/*
 * Converts a structural pillar into an OCX pillar. The concept is obtained by the pillar's name,
 * then the material and physical-properties exporters fill its material reference and physical
 * properties through ExportItem.
 */
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using Pillar = GALDALOR.Commons.StructuralModel.Model.Pillar;

namespace OcxExport.Exporters;

public class OcxPillarExporter : OcxExporterBase<Pillar, OcxConceptModel.OcxConceptModel.Pillar>
{
	public OcxPillarExporter(ExportData input)
		: base(input)
	{
	}

	protected override OcxConceptModel.OcxConceptModel.Pillar Export(Pillar pillar)
	{
		OcxConceptModel.OcxConceptModel.Pillar pillar2 = GetOcxConcept<OcxConceptModel.OcxConceptModel.Pillar>(pillar.Name, "Pillar");
		OcxMaterialExporter ocxMaterialExporter = ExporterFactory.Create<OcxMaterialExporter>();
		// The material id is exported to an entity reference, which becomes the pillar's
		// MaterialRef.
		pillar2.MaterialRef = ExportItem<int, OcxConceptModel.OcxConceptModel.Attributes.EntityRefBase>(pillar.MaterialId, ocxMaterialExporter.ExportFunc);
		OcxPhysicalPropertiesExporter ocxPhysicalPropertiesExporter = ExporterFactory.Create<OcxPhysicalPropertiesExporter>();
		// The physical-properties exporter returns null for a zero dry weight, so a weightless
		// pillar ends up without physical properties.
		pillar2.PhysicaProperties = ExportItem<GALDALOR.Commons.Plugin.Service.Model.CompositeConcept, OcxConceptModel.OcxConceptModel.Attributes.PhysicalProperties>(pillar, ocxPhysicalPropertiesExporter.ExportFunc);
		return pillar2;
	}
}
