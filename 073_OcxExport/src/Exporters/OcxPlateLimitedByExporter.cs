/*
 * Returns a new, empty LimitedBy for any plate without reading the plate.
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

public class OcxPlateLimitedByExporter : OcxExporterBase<Plate, OcxConceptModel.OcxConceptModel.LimitedBy>
{
	public OcxPlateLimitedByExporter(ExportData input)
		: base(input)
	{
	}

	protected override OcxConceptModel.OcxConceptModel.LimitedBy Export(Plate nhPlate)
	{
		// The input is never dereferenced, so a null plate also gives an empty result.
		return new OcxConceptModel.OcxConceptModel.LimitedBy();
	}
}
