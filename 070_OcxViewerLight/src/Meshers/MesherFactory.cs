/*
 * Maps an entity type to the mesher that handles it. Every mesher it creates shares one vessel,
 * geometry service, converter factory and logger. The viewer calls Create once per entity type
 * before that type's batch loop starts. Panel, plate, bracket and compartment meshers also receive
 * the output part, while stiffener and pillar meshers are built without it.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxImport;
using OcxImport.Interfaces;
using IGeometryAsyncService = GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService;
using OcxViewerLight.Interfaces;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;

namespace OcxViewerLight.Meshers;

public class MesherFactory
{
	public MesherFactory(
		Vessel vessel,
		GeometryAsyncService geometryService,
		IOcxConverterFactory converterFactory,
		GeometryPart part,
		IOcxLogger logger
		)
	{
		_part = part;
		Vessel = vessel;
		GeometryService = geometryService;
		ConverterFactory = converterFactory;
		Part = part;
		Logger = logger;
	}

	private Vessel Vessel { get; }
	private GeometryAsyncService GeometryService { get; }
	private IOcxConverterFactory ConverterFactory { get; }
	public GeometryPart Part { get; }
	private IOcxLogger Logger { get; }


	public IConceptMesher<T> Create<T>() where T : EntityBase
	{
		// Matches on the exact runtime type, so a subclass of a listed type falls through to the
		// default branch and throws. The as cast gives null if the chosen mesher does not
		// implement IConceptMesher<T>.
		return typeof(T) switch
		{
			{ } pType when pType == typeof(Panel) => new PanelMesher(
				GeometryService,
				Vessel,
				ConverterFactory,
				_part,
				Logger
				) as IConceptMesher<T>,
			{ } pType when pType == typeof(Plate) => new PlateMesher(
				GeometryService,
				Vessel,
				ConverterFactory,
				_part,
				Logger
				) as IConceptMesher<T>,
			{ } pType when pType == typeof(Stiffener) => new StiffenerMesher(
				GeometryService,
				Vessel,
				ConverterFactory,
				Logger
				) as IConceptMesher<T>,
			{ } pType when pType == typeof(Pillar) => new PillarMesher(
				GeometryService,
				Vessel,
				ConverterFactory,
				Logger
				) as IConceptMesher<T>,
			{ } pType when pType == typeof(Bracket) => new BracketMesher(
				GeometryService,
				Vessel,
				ConverterFactory,
				_part,
				Logger
				) as IConceptMesher<T>,
			{ } pType when pType == typeof(Compartment) => new CompartmentMesher(
				GeometryService,
				Vessel,
				ConverterFactory,
				_part,
				Logger
				) as IConceptMesher<T>,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	/// <summary>
	/// Holds the same part as the Part property, and Create passes this field to the meshers.
	/// </summary>
	private readonly GeometryPart _part;
}
