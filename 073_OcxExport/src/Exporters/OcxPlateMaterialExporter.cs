/*
 * Builds an OCX plate material. The plate's material id goes through OcxMaterialExporter to an
 * entity reference, PlateMaterial.GetMaterialReference turns that into a PlateMaterial, and the
 * plate thickness is attached.
 */
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Exporters.GeometryExporters;
using OcxExport.Model;
using OcxImport.Tools;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;

namespace OcxExport.Exporters;

public class OcxPlateMaterialExporter : OcxExporterBase<Plate, OcxConceptModel.OcxConceptModel.PlateMaterial>
{
	public OcxPlateMaterialExporter(ExportData input)
		: base(input)
	{
	}

	protected override OcxConceptModel.OcxConceptModel.PlateMaterial Export(Plate modelPlate)
	{
		OcxMaterialExporter ocxMaterialExporter = ExporterFactory.Create<OcxMaterialExporter>();
		// The returned PlateMaterial object is the one whose thickness is set and returned below.
		OcxConceptModel.OcxConceptModel.PlateMaterial materialReference = OcxConceptModel.OcxConceptModel.PlateMaterial.GetMaterialReference(ExportItem<int, EntityRefBase>(modelPlate.MaterialId, ocxMaterialExporter.ExportFunc));
		// Thickness is read from T in millimetres, while the OcxPlateExporter placeholder sets T
		// in meters (0.01).
		materialReference.ThicknessInMilimeter = modelPlate.T.ValueInMillimeter;
		return materialReference;
	}
}
