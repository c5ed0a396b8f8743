/*
 * Converts an OCX model file into mesh output by streaming it through XML readers in stages. The
 * vessel is read first with its structural lists emptied. Reference surfaces are then read and
 * converted into a shared geometry part. Finally compartments, panels, plates, stiffeners,
 * brackets and pillars are read in batches, meshed, optionally written back into the vessel, and
 * fed to one export mesh converter that writes once at the end. ToCgeo also serialises the updated
 * document; ToJson writes only meshes. The parallel degree sets both the batch size and the worker
 * count.
 */
using System.Collections.Concurrent;
using OcxImport;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxImport.Tools;
using OcxImport.Tools.CgeoProvider;
using OcxXmlReader;
using Newtonsoft.Json;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxViewerLight.ConceptUpdaters;
using OcxViewerLight.Interfaces;
using OcxViewerLight.LockProviders;
using OcxViewerLight.Meshers;
using JsonConverter = OcxImport.Tools.CgeoProvider.JsonConverter;
using PanelBase = OcxConceptModel.OcxConceptModel.PanelBase;

namespace OcxViewer;

/// <summary>
/// This is a simple client interface that uses the services defined by the GeometryService to view
/// the geometry in a simple console interface. It retains the behaviour the executable has
/// in previous iterations and basically serves as a simple test for the backend.
/// </summary>
public class OcxViewer
{
	/// <summary>
	/// parallelMaxDegree sets both how many concepts are read per batch and how many are meshed at
	/// once. A value of 1 selects the sequential path, which meshes a single concept without
	/// surface locks. When no logger is given, an OcxLogger is created.
	/// </summary>
	public OcxViewer(string ocxModelPath, string outputFolderPath, int parallelMaxDegree = 1, bool processRefSurfacesSequentially = false, IOcxLogger logger = null)
	{
		OcxModelPath = ocxModelPath;
		OutputFolderPath = outputFolderPath;
		Logger = logger ?? new OcxLogger();
		ProcessRefSurfacesSequentially = processRefSurfacesSequentially;
		ParallelOptions = new ParallelOptions
		{
			MaxDegreeOfParallelism = parallelMaxDegree
		};
		LockProviderFactory = new LockProviderFactory();
	}

	private string OcxModelPath { get; }
	private string OutputFolderPath { get; }
	public IOcxLogger Logger { get; }
	public bool ProcessRefSurfacesSequentially { get; }
	private IExportMeshConverter MeshConverter { get; set; }
	private LockProviderFactory LockProviderFactory { get; }
	private ParallelOptions ParallelOptions { get; }

	/// <summary>
	/// Reads up to count items found under parentNodeName and stops early once ReadItem reports no
	/// further item. An empty result marks the end of the stream and ends the callers' batch loops.
	/// A count of 0 or less also yields an empty list.
	/// </summary>
	private static async Task<List<T>> GetConcepts<T>(int count, OcxXmlReader<T> reader, string parentNodeName = "ocx:Vessel") where T : IdBase
	{
		var concepts = new List<T>();
		for (var i = 0; i < count; i++)
		{
			var itemRead = await reader.ReadItem(parentNodeName);
			if (!itemRead)
				break;
			concepts.Add(reader.GetItem());
		}

		return concepts;
	}

	/// <summary>
	/// The converter factory receives the vessel before reference surfaces are processed, and
	/// meshing starts only after the surfaces exist in the geometry part. The updated document is
	/// then written to the output folder under the model's file name with a .3docj extension, so a
	/// model named ship.ocx gives ship.3docj.
	/// </summary>
	public async Task ToCgeo()
	{
		MeshConverter = new CgeoConverter(Logger);
		var ocxDocument = await ReadNonStructuralItems();
		var geometryPart = new GeometryPart();

		var converterFactory = new OcxConverterFactory(geometryPart, GeometryAsyncService.Service, Logger);
		converterFactory.SetData(ocxDocument.Vessel);
		await ReadAndProcessRefSurfaces(ocxDocument, converterFactory, geometryPart);

		var updaterFactory = new ConceptUpdaterFactory(ocxDocument.Vessel);
		var mesherFactory = new MesherFactory(ocxDocument.Vessel, GeometryAsyncService.Service, converterFactory, geometryPart, Logger);

		await ConvertAndWrite(ocxDocument, updaterFactory, mesherFactory);
		var fullFilePath = Path.Combine(OutputFolderPath, Path.GetFileNameWithoutExtension(OcxModelPath) + ".3docj");
		// Remove reference surface before serializing.
		ocxDocument.Vessel.ReferenceSurfaces = null;
		// NullValueHandling.Ignore drops null members, so the two cleared collections do not
		// appear in the JSON.
		ocxDocument.HoleShapeCatalogue = null;
		var jsonData = JsonConvert.SerializeObject(ocxDocument, Formatting.Indented, new JsonSerializerSettings
		{
			NullValueHandling = NullValueHandling.Ignore
		});
		File.WriteAllText(fullFilePath, jsonData);
	}

	/// <summary>
	/// Uses the same setup as ToCgeo but passes no updater factory, so batches are not written back
	/// into the vessel and no document file is produced.
	/// </summary>
	public async Task ToJson()
	{
		MeshConverter = new JsonConverter(Path.GetFileNameWithoutExtension(OcxModelPath));
		var ocxDocument = await ReadNonStructuralItems();
		
		var geometryPart = new GeometryPart();

		var converterFactory = new OcxConverterFactory(geometryPart, GeometryAsyncService.Service, Logger);
		converterFactory.SetData(ocxDocument.Vessel);
		await ReadAndProcessRefSurfaces(ocxDocument, converterFactory, geometryPart);

		var mesherFactory = new MesherFactory(ocxDocument.Vessel, GeometryAsyncService.Service, converterFactory, geometryPart, Logger);

		await ConvertAndWrite(ocxDocument, null, mesherFactory);
	}

	/// <summary>
	/// Compartments are read from under ocx:Arrangement and all other types from under the vessel
	/// node. Each type runs to completion before the next one starts, and the mesh converter writes
	/// only after all six types have been added.
	/// </summary>
	private async Task ConvertAndWrite(OcxDocumentContainer ocxDocument, ConceptUpdaterFactory updaterFactory, MesherFactory mesherFactory)
	{
		await RunConversionForType<Compartment>(ocxDocument, updaterFactory, mesherFactory, "ocx:Arrangement");
		await RunConversionForType<Panel>(ocxDocument, updaterFactory, mesherFactory);
		await RunConversionForType<Plate>(ocxDocument, updaterFactory, mesherFactory);
		await RunConversionForType<Stiffener>(ocxDocument, updaterFactory, mesherFactory);
		await RunConversionForType<Bracket>(ocxDocument, updaterFactory, mesherFactory);
		await RunConversionForType<Pillar>(ocxDocument, updaterFactory, mesherFactory);

		MeshConverter.Write(OutputFolderPath);
	}

	/// <summary>
	/// When surfaces are not processed sequentially, all reference surfaces are read in one pass
	/// before ConvertLight runs. Otherwise ConvertLight runs first, and the surfaces are then
	/// streamed per surface type in batches of the parallel degree and converted batch by batch.
	/// </summary>
	private async Task ReadAndProcessRefSurfaces(OcxDocumentContainer ocxDocument, OcxConverterFactory converterFactory, GeometryPart geometryPart)
	{
		if (!ProcessRefSurfacesSequentially)
		{
			// Synchronous read of reference surfaces, will also set the dependency on surfaces on corresponding USs.
			var refSurfaceReader = new OcxXmlReader<Vessel>(OcxModelPath, Logger, ocxDocument);
			await refSurfaceReader.ReadReferenceSurfaces();
		}

		var vesselConverter = new VesselConverter(GeometryAsyncService.Service, ocxDocument.Vessel, converterFactory, geometryPart);
		vesselConverter.ConvertLight();
		if (ProcessRefSurfacesSequentially)
		{
			await ProcessSurfacesForType<Plane3D>(vesselConverter, ocxDocument);
			await ProcessSurfacesForType<Cone3D>(vesselConverter, ocxDocument);
			await ProcessSurfacesForType<Cylinder3D>(vesselConverter, ocxDocument);
			await ProcessSurfacesForType<ExtrudedSurface>(vesselConverter, ocxDocument);
			await ProcessSurfacesForType<NurbsSurface>(vesselConverter, ocxDocument);
			await ProcessSurfacesForType<Sphere3D>(vesselConverter, ocxDocument);
			await ProcessSurfacesForType<SurfaceCollection>(vesselConverter, ocxDocument);
		}
	}

	/// <summary>
	/// Does the conversion for one type of entity: Panel, Plate etc.
	/// It uses parallel screening enabled by the size of MaxDegreeOfParallelism and generates the corresponding
	/// mesh geometry data.
	/// </summary>
	private async Task RunConversionForType<T>(OcxDocumentContainer ocxDocument, ConceptUpdaterFactory updaterFactory, MesherFactory mesherFactory, string parentNodeName = "ocx:Vessel") where T : EntityBase
	{
		var conceptReader = new OcxXmlReader<T>(OcxModelPath, Logger, ocxDocument);
		var conceptUpdater = updaterFactory?.Create<T>();
		var lockProvider = LockProviderFactory.Create<T>();
		var mesher = mesherFactory.Create<T>();
		// Read a batch of MaxDegreeOfParallelism concepts.
		var concepts = await GetConcepts(ParallelOptions.MaxDegreeOfParallelism, conceptReader, parentNodeName);

		while (concepts.Any())
		{
			List<OcxMeshGeometry> meshes = new();
			// Copies the batch so that clearing concepts does not empty the list that is about to
			// be meshed.
			var conceptsToConvert = concepts.Select(x => x).ToList();
			concepts.Clear();
			// Starts reading the next batch before this one is meshed, so reading can overlap
			// meshing. The task is joined below, before the loop test runs again.
			Task<List<T>> getConceptsTask = GetConcepts(ParallelOptions.MaxDegreeOfParallelism, conceptReader, parentNodeName);
			if (ParallelOptions.MaxDegreeOfParallelism == 1)
			{
				// With a degree of 1, each batch holds exactly one concept, so index 0 is the
				// whole batch and no lock map is needed.
				meshes = mesher.Run(conceptsToConvert[0], null);
			}
			else
			{
				ConcurrentBag<OcxMeshGeometry> meshesConcurrent = new();
				// One lock map is built per batch and shared by every parallel Run call on that
				// batch.
				var surfaceLocks = lockProvider.Get(conceptsToConvert);
				Parallel.ForEach(conceptsToConvert, ParallelOptions, concept =>
				{
					// Results from worker threads are collected in a concurrent bag, so the order
					// of meshes across concepts is not kept.
					mesher.Run(concept, surfaceLocks).ForEach(v => meshesConcurrent.Add(v));
				});
				meshes = meshesConcurrent.ToList();
			}

			// The vessel update for this batch runs on the thread pool while the meshes are
			// exported. In the ToJson path there is no updater, and a completed task is used
			// instead.
			var updaterTask = conceptUpdater != null
				? Task.Run(() => conceptUpdater.UpdateVessel(conceptsToConvert))
				: Task.CompletedTask;

			MeshConverter.Convert(meshes);

			// Blocks until both the next read and this batch's update have finished, so at most
			// one update is in flight and the next batch begins from a completed read.
			Task.WaitAll(getConceptsTask, updaterTask);

			concepts = getConceptsTask.Result;
		}

		conceptReader.Dispose();
	}

	/// <summary>
	/// Streams one reference-surface type from under ocx:ReferenceSurfaces in batches of the
	/// parallel degree. Each batch is wrapped and converted while the following batch is being
	/// read.
	/// </summary>
	private async Task ProcessSurfacesForType<T>(VesselConverter vesselConverter, OcxDocumentContainer ocxDocument) where T : IdBase
	{
		var conceptReader = new OcxXmlReader<T>(OcxModelPath, Logger, ocxDocument);
		var concepts = await GetConcepts(ParallelOptions.MaxDegreeOfParallelism, conceptReader, "ocx:ReferenceSurfaces");

		while (concepts.Any())
		{
			var conceptsToConvert = concepts.Select(x => x).ToList();
			concepts.Clear();
			Task<List<T>> getConceptsTask = GetConcepts(ParallelOptions.MaxDegreeOfParallelism, conceptReader, "ocx:ReferenceSurfaces");
			var refSurfaces = GetReferenceSurfaces(conceptsToConvert);

			PreProcessGeometry(refSurfaces, vesselConverter);
			Task.WaitAll(getConceptsTask);
			concepts = getConceptsTask.Result;
		}

		conceptReader.Dispose();
	}

	/// <summary>
	/// Wraps a batch into a ReferenceSurfaces holder, giving each plain surface its own
	/// UnboundedGeometry with a one-element list of its type. For example, two Plane3D concepts
	/// give two UnboundedGeometry entries and an empty SurfaceCollection list. A SurfaceCollection
	/// batch gives an empty Surface list instead. Any other type throws.
	/// </summary>
	private ReferenceSurfaces GetReferenceSurfaces<T>(List<T> concepts) where T : class
	{
		var referenceSurface = new ReferenceSurfaces();
		var surfaces = new List<UnboundedGeometry>();
		var surfaceCollections = new List<SurfaceCollection>();
		switch (typeof(T))
		{
			case { } pType when pType == typeof(Plane3D):
				surfaces = SetSurface(concepts, (geo, c) => geo.Plane3D = new List<Plane3D> { c as Plane3D });
				break;
			case { } pType when pType == typeof(Cone3D):
				surfaces = SetSurface(concepts, (geo, c) => geo.Cone3D = new List<Cone3D> { c as Cone3D });
				break;
			case { } pType when pType == typeof(Cylinder3D):
				surfaces = SetSurface(concepts, (geo, c) => geo.Cylinder3D = new List<Cylinder3D> { c as Cylinder3D });
				break;
			case { } pType when pType == typeof(ExtrudedSurface):
				surfaces = SetSurface(concepts, (geo, c) => geo.ExtrudedSurface = new List<ExtrudedSurface> { c as ExtrudedSurface });
				break;
			case { } pType when pType == typeof(NurbsSurface):
				surfaces = SetSurface(concepts, (geo, c) => geo.NurbsSurface = new List<NurbsSurface> { c as NurbsSurface });
				break;
			case { } pType when pType == typeof(Sphere3D):
				surfaces = SetSurface(concepts, (geo, c) => geo.Sphere3D = new List<Sphere3D> { c as Sphere3D });
				break;
			case { } pType when pType == typeof(SurfaceCollection):
				surfaceCollections = concepts.Select(c => c as SurfaceCollection).ToList();
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		referenceSurface.Surface = surfaces;
		referenceSurface.SurfaceCollection = surfaceCollections;
		return referenceSurface;
	}

	private List<UnboundedGeometry> SetSurface<T>(List<T> concepts, Action<UnboundedGeometry, T> setter)
	{
		return concepts.Select(c =>
		{
			var unboundedGeometry = new UnboundedGeometry();
			setter(unboundedGeometry, c);

			return unboundedGeometry;
		}).ToList();
	}

	/// <summary>
	/// Does the generation of the reference surfaces for each and every type of surface to be included in the heirarchy.
	/// </summary>
	private void PreProcessGeometry(ReferenceSurfaces referenceSurfaces, VesselConverter vesselConverter)
	{
		vesselConverter.ConvertReferenceSurfaces(referenceSurfaces);
	}

	/// <summary>
	/// Reads the vessel, then empties the panel, plate, bracket, stiffener and pillar lists,
	/// because those types are streamed and meshed batch by batch later. When the file has no
	/// Arrangement, one with an empty compartment list is supplied.
	/// </summary>
	private async Task<OcxDocumentContainer> ReadNonStructuralItems()
	{
		var documentContainer = new OcxDocumentContainer(OcxModelPath, Logger, new OcxImportOptions(false, true, true));
		var vesselReader = new OcxXmlReader<Vessel>(OcxModelPath, Logger, documentContainer);
		await vesselReader.ReadVessel();

		var vessel = documentContainer.Vessel;
		// Remove all concept that are not for OcxViewer.
		vessel.Panels = [];
		vessel.Plates = [];
		vessel.Brackets = [];
		vessel.Stiffeners = [];
		vessel.Pillars = [];

		vessel.Arrangement ??= new Arrangement
		{
			Compartment = new List<Compartment>()
		};

		return documentContainer;
	}
}
