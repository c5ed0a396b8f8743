/*
 * Meshes one bracket by wrapping it in a one-element list and handing it, with the output part and
 * the surface lock map, to a lightweight bracket converter obtained from the converter factory.
 * The converter's meshes are returned only after the shared geometry service reports that patch
 * meshing is done.
 */
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxImport;
using OcxImport.Interfaces;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.Meshers;

public class BracketMesher : IConceptMesher<Bracket>
{
	public BracketMesher(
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

	public List<OcxMeshGeometry> Run(Bracket concept, Dictionary<PanelBase, object> surfaceLock)
	{
		var converter = ConverterFactory.Create<BracketConverterLight>(null, new List<Bracket>{concept}, Part, surfaceLock);
		converter.SetLogger(Logger);
		var meshes = converter.GetMesh();
		// Blocks on the static shared geometry service until patch meshing has finished, so the
		// returned list is not handed on while patches are still being meshed.
		GeometryAsyncService.Service.WaitForPatchMeshingToFinish();
		return meshes;
	}
}
