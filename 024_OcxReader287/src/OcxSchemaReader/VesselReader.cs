/*
 * Builds the concept-model Vessel from the vessel element and the other top-level sections of the
 * document container. The constructor creates one reader per section through the factory and hands
 * a single UniqueNameProvider to the six structural element readers. Read stores the filter first,
 * warns if the schema version differs, and fills every Vessel property from its sub-reader,
 * skipping filtered-out element kinds and sections. It then copies the vessel attributes and
 * raises a too-small distance tolerance before logging the end of reading.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.ShipData;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.EquipmentReaders;
using OcxReader287.OcxSchemaReader.ShipDataReaders;
using OcxReader287.OcxSchemaReader.Tools;
using System.Collections.Generic;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;
using VesselPlate = OcxConceptModel.OcxConceptModel.Plate;
using VesselStiffener = OcxConceptModel.OcxConceptModel.Stiffener;

namespace OcxReader287.OcxSchemaReader
{
    public class VesselReader : OcxSchemaReaderBase
    {
        private readonly CoordinateSystemReader _coordinateSystemReader;
        private readonly BarSectionsReader _barSectionsReader;
        private readonly DesignViewReader _designViewReader;
        private readonly PanelReader _panelReader;
        private readonly BracketReader _bracketReader;
        private readonly StiffenerReader _stiffenerReader;
        private readonly PlatesReader _platesReader;
        private readonly MaterialCatalogueReader _materialCatalogueReader;
        private readonly QuantityReader _quantityReader;
        private readonly ArrangementReader _arrangementReader;
        private readonly ReferenceSurfacesReader _referenceSurfacesReader;
        private readonly ClassificationDataReader _classificationDataReader;
        private readonly BuilderInformationReader _builderInformationReader;
        private readonly TonnageDataReader _tonnageDataReader;
        private readonly StatutoryDataReader _statutoryDataReader;
        private readonly ShipDesignationReader _shipDesignationReader;
        private readonly PillarReader _pillarReader;
        /// <summary>
        /// Edge reinforcements are read through this field; it is one of the readers that share the
        /// unique-name provider.
        /// </summary>
        private readonly EdgeReinforcementReader _facePlateReader;
        private readonly DocumentHeaderReader _headerReader;
        private readonly LoadLineReader _loadLineReader;

        /// <summary>
        /// Compared with the document's declared version in PrintInitInfo; a mismatch only logs a
        /// warning and reading still goes on.
        /// </summary>
        public const string SupportedOcxSchemaVersion = "2.8.6";
        /// <summary>
        /// Floor for the distance tolerance, 0.0001 m, which is 0.1 mm; ValidateDistanceTolerance
        /// raises smaller values to it.
        /// </summary>
        private readonly double _minimalDistanceToleranceInMeter = 0.0001;

        public VesselReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
            // Each sub-reader is created once here and reused for every Read call on this
            // instance.
            _coordinateSystemReader = ReaderFactory.Create<CoordinateSystemReader>();
            _barSectionsReader = ReaderFactory.Create<BarSectionsReader>();
            _designViewReader = ReaderFactory.Create<DesignViewReader>();
            _panelReader = ReaderFactory.Create<PanelReader>();
            _bracketReader = ReaderFactory.Create<BracketReader>();
            _stiffenerReader = ReaderFactory.Create<StiffenerReader>();
            _platesReader = ReaderFactory.Create<PlatesReader>();
            _materialCatalogueReader = ReaderFactory.Create<MaterialCatalogueReader>();
            _quantityReader = ReaderFactory.Create<QuantityReader>();
            _arrangementReader = ReaderFactory.Create<ArrangementReader>();
            _referenceSurfacesReader = ReaderFactory.Create<ReferenceSurfacesReader>();
            _classificationDataReader = ReaderFactory.Create<ClassificationDataReader>();
            _builderInformationReader = ReaderFactory.Create<BuilderInformationReader>();
            _tonnageDataReader = ReaderFactory.Create<TonnageDataReader>();
            _statutoryDataReader = ReaderFactory.Create<StatutoryDataReader>();
            _shipDesignationReader = ReaderFactory.Create<ShipDesignationReader>();
            _pillarReader = ReaderFactory.Create<PillarReader>();
            _headerReader = ReaderFactory.Create<DocumentHeaderReader>();
            _facePlateReader = ReaderFactory.Create<EdgeReinforcementReader>();
            _loadLineReader = ReaderFactory.Create<LoadLineReader>();
            var uniqueNameProvider = new UniqueNameProvider();
            // If these readers name entities through the provider, a name taken by a panel cannot
            // be reused by a plate, bracket, stiffener, pillar or edge reinforcement. A new
            // provider comes with each VesselReader, so uniqueness holds only within one instance.
            new List<OcxSchemaReaderBase>
                    {
                        _panelReader,
                        _platesReader,
                        _bracketReader,
                        _stiffenerReader,
                        _pillarReader,
                        _facePlateReader
                    }
                    .ForEach(x => x.InjectUniqueNameProvider(uniqueNameProvider));
        }

        public Vessel Read(IFiltering filteringHelper)
        {
            // Filtering must be set before the initializer below, because ReadPanels,
            // ReadBrackets, ReadStiffeners, ReadPlates and the Arrangement entry all read its
            // flags.
            Filtering = filteringHelper;
            PrintInitInfo();
            var ocxVessel = DexDocumentContainer.Vessel;
            PrintInitReadingInfo(ocxVessel);
            // Member initializers run in the order written. Arrangement is null unless
            // compartments are included, and ReferenceSurfaces is null unless ReadGeo is set.
            // SchemaVersion falls back to an empty string when the container or its version is
            // null.
            var vessel = new Vessel
            {
                GlobalCoordinateSystem = this.ReadFirstItem(ocxVessel.CoordinateSystem, _coordinateSystemReader.ReadAction, CoordinateSystemProvider.GetUnitary()),
                BarSections = _barSectionsReader.Read(),
                DesignView = _designViewReader.Read(DexDocumentContainer.DesignView),
                Panels = ReadPanels(ocxVessel),
                Brackets = ReadBrackets(ocxVessel),
                Pillars = this.ReadCollection(ocxVessel.Pillar, _pillarReader.ReadAction),
                Stiffeners = ReadStiffeners(ocxVessel),
                Plates = ReadPlates(ocxVessel),
                MaterialCatalogue = _materialCatalogueReader.Read(DexDocumentContainer.MaterialCatalogue),
                DistanceToleranceInMeter = this.ReadFirstItem(ocxVessel.DistanceTolerance, _quantityReader.ReadLengthInMetersAction),
                AngleToleranceInRad = this.ReadFirstItem(ocxVessel.AngleTolerance, _quantityReader.ReadAngleInRadAction),
                Arrangement = Filtering.IncludeCompartments ? this.ReadFirstItem(ocxVessel.Arrangement, _arrangementReader.ReadAction) : null,
                ReferenceSurfaces = ReadGeo ? this.ReadFirstItem(ocxVessel.ReferenceSurfaces, _referenceSurfacesReader.ReadAction) : null,
                ClassificationData = this.ReadFirstItem(ocxVessel.ClassificationData, _classificationDataReader.ReadAction),
                BuilderInformation = this.ReadFirstItem(ocxVessel.BuilderInformation, _builderInformationReader.ReadAction),
                TonnageData = this.ReadFirstItem(ocxVessel.TonnageData, _tonnageDataReader.ReadAction),
                StatutoryData = this.ReadFirstItem(ocxVessel.StatutoryData, _statutoryDataReader.ReadAction),
                ShipDesignation = this.ReadFirstItem(ocxVessel.ShipDesignation, _shipDesignationReader.ReadAction),
                Header = this.InvokeAndHandleExceptions(_headerReader.Read, DexDocumentContainer.Header),
                SchemaVersion = this.InvokeAndHandleExceptions(x => x?.OcxSchemaVersion ?? string.Empty, DexDocumentContainer),
                LoadLine = this.InvokeAndHandleExceptions(_loadLineReader.ReadAction, DexDocumentContainer.LoadLine)
            };
            // Copies the vessel element's attributes onto the new Vessel once all its properties
            // are filled.
            ReadAttributes(DexDocumentContainer.Vessel, vessel);
            // Must follow the initializer, since it checks the tolerance that ReadFirstItem has
            // just stored.
            ValidateDistanceTolerance(vessel);
            PrintEndReadingInfo(ocxVessel);
            return vessel;
        }

        /// <summary>
        /// A filtered-out kind gives an empty list, never null, here and in the three methods
        /// below, so code using the Vessel can iterate each list without a null check.
        /// </summary>
        private List<OcxConceptModel.OcxConceptModel.Panel> ReadPanels(Vessel_T ocxVessel)
        {
            if (!Filtering.IncludeStructuralModel)
            {
                return new List<OcxConceptModel.OcxConceptModel.Panel>();
            }

            return this.ReadCollection(ocxVessel.Panel, _panelReader.ReadAction);
        }

        private List<VesselPlate> ReadPlates(Vessel_T ocxVessel)
        {
            if (!Filtering.IncludePlates)
            {
                return new List<VesselPlate>();
            }

            // Plates are first narrowed by FilterPlatesByFunctionType and only then read one by
            // one with ReadPlateAction; stiffeners below follow the same two steps.
            return this.ReadCollection(FilterPlatesByFunctionType(ocxVessel.Plate), _platesReader.ReadPlateAction);
        }

        private List<VesselStiffener> ReadStiffeners(Vessel_T ocxVessel)
        {
            if (!Filtering.IncludeStiffeners)
            {
                return new List<VesselStiffener>();
            }

            return this.ReadCollection(FilterStiffenersByFunctionType(ocxVessel.Stiffener), _stiffenerReader.ReadAction);
        }

        private List<OcxConceptModel.OcxConceptModel.Bracket> ReadBrackets(Vessel_T ocxVessel)
        {
            if (!Filtering.IncludeBrackets)
            {
                return new List<OcxConceptModel.OcxConceptModel.Bracket>();
            }

            return this.ReadCollection(ocxVessel.Bracket, _bracketReader.ReadAction);
        }

        private void ValidateDistanceTolerance(Vessel vessel)
        {
            // For example, a tolerance of 0.00005 m logs a warning and becomes 0.0001 m; zero or
            // negative values are raised the same way, while 0.0001 m and above are kept.
            if (vessel.DistanceToleranceInMeter < _minimalDistanceToleranceInMeter)
            {
                OcxLogger.LogWarning(
                    $"DistanceTolerance defined ({vessel.DistanceToleranceInMeter} m) " +
                    $"is too low. Setting DistanceTolerance to {_minimalDistanceToleranceInMeter} m.");
                vessel.DistanceToleranceInMeter = _minimalDistanceToleranceInMeter;
            }
        }

        private void PrintInitInfo()
        {
            OcxLogger.LogInfo($"Starting import of OCX model. Supported OCX schema version is {SupportedOcxSchemaVersion}");
            var ocxSchemaVersion = DexDocumentContainer.OcxSchemaVersion;
            // Plain string inequality, so a declared "2.8.7" or "2.8.60" both trigger the warning.
            if (ocxSchemaVersion != SupportedOcxSchemaVersion)
            {
                OcxLogger.LogWarning($"OCX schema version defined in the model ({ocxSchemaVersion}) " +
                                     $"differs from the version the import supports ({SupportedOcxSchemaVersion}).");
            }
        }

        private void PrintInitReadingInfo(IdBase_T vessel)
        {
            OcxLogger.LogInfo($"Starting {ReadingLogMessageSuffix(vessel)}");
        }

        private void PrintEndReadingInfo(IdBase_T vessel)
        {
            OcxLogger.LogInfo($"End of {ReadingLogMessageSuffix(vessel)}");
        }

        /// <summary>
        /// Shared by the start and end log lines; a vessel without an id ends the message with
        /// "vessel id = ." instead of a value.
        /// </summary>
        private static string ReadingLogMessageSuffix(IdBase_T vessel)
        {
            return "reading OCX xml data to OCX concept model" +
                   $" for vessel id = {(vessel.id.Exists() ? vessel.id.Value : string.Empty)}.";
        }
    }
}
