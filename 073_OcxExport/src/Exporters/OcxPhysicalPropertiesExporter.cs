/*
 * Produces physical properties for a composite concept: dry weight from ModelDataProvider and
 * centre of gravity from CogProvider, or null when the dry weight is exactly 0.
 */
using GALDALOR.Commons.Plugin.Service.Model;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;
using OcxImport.Tools;

namespace OcxExport.Exporters;

public class OcxPhysicalPropertiesExporter : OcxExporterBase<CompositeConcept, PhysicalProperties>
{
	public OcxPhysicalPropertiesExporter(ExportData input)
		: base(input)
	{
	}

	private ModelDataProvider ModelDataProvider { get; set; }

	private CogProvider CogProvider { get; set; }

	protected override PhysicalProperties Export(CompositeConcept compositeConcept)
	{
		// Both providers are rebuilt from the current Model on every call.
		ModelDataProvider = new ModelDataProvider(Model);
		CogProvider = new CogProvider(Model);
		double dryWeight = ModelDataProvider.GetDryWeight(compositeConcept);
		if (dryWeight == 0.0)
		{
			return null;
		}

		Vector3D cog = CogProvider.GetCog(compositeConcept);
		return new PhysicalProperties
		{
			DryWeightInKg = dryWeight,
			CenterOfGravity = new Point3D(cog.X, cog.Y, cog.Z)
		};
	}
}
