/*
 * Meshes one compartment by constructing a lightweight compartment converter directly, giving it
 * the geometry service, vessel, converter factory, the concept, the output part and the surface
 * lock map, then returning that converter's meshes. Unlike BracketMesher it does not go through
 * the converter factory's Create call, and it does not wait on the geometry service after meshing.
 */
using GALDALOR.Commons.StructuralModelConcept;
using OcxImport.OcxGeometryConverter;
using OcxImport;
using OcxImport.Interfaces;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxViewerLight.Interfaces;
using OcxViewerLight.LockProviders;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;

namespace OcxViewerLight.Meshers;

public class CompartmentMesher : IConceptMesher<Compartment>
{
	public CompartmentMesher(
		GeometryAsyncService geometryService,
		Vessel vessel,
		IOcxConverterFactory converterFactory,
		GeometryPart part,
		IOcxLogger logger
		)
	{
		GeometryService = geometryService;
		Vessel = vessel;
		ConverterFactory = converterFactory;
		Part = part;
		Logger = logger;
	}

	private GeometryAsyncService GeometryService { get; }
	private Vessel Vessel { get; }
	private IOcxConverterFactory ConverterFactory { get; }
	public GeometryPart Part { get; }
	private IOcxLogger Logger { get; }


	/// <summary>
	/// surfaceLocks arrives as null when the viewer runs with a parallel degree of one, and it is
	/// passed through to the converter unchanged.
	/// </summary>
	public List<OcxMeshGeometry> Run(Compartment concept, Dictionary<PanelBase, object> surfaceLocks)
	{
		var converter = new CompartmentConverterLight(null, GeometryService, Vessel, ConverterFactory, concept, Part, surfaceLocks);

		converter.SetLogger(Logger);

		return converter.GetMesh();
	}
}
