/*
 * Maps OCX connection configurations to end connection library items and links each one to the
 * model stiffener that carries it. ConvertItem creates an end connection with a temporary id and
 * asks a mapper chosen for that configuration to fill it. It then stores the item and builds a
 * connection configuration concept on the model stiffener, with LibraryId holding the temporary
 * id. HmxUpdateLibrary writes the stored items into the ship data and uses the returned id mapping
 * to replace each concept's temporary LibraryId with the library id. It must therefore run after
 * the last ConvertItem call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Nauticus.ShipData.Plugin.Utils;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters;
using OcxImport.OcxGeometryConverter.Tools;
using ConnectionConfiguration = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;
using Stiffener = OcxConceptModel.OcxConceptModel.Stiffener;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    /// <summary>
    /// Converts OCX ConnectionConfigurations to HMX EndConnectionLibrary
    /// </summary>
    public class EndConnectionConverter : ShipDataConverterBase<
        EndConnection,
        ConnectionConfiguration>
    {
        /// <summary>
        /// OCX stiffeners searched by configuration or penetration id to find the owning stiffener;
        /// the list is also handed to the mapper factory.
        /// </summary>
        public List<Stiffener> OcxStiffeners { get; }
        /// <summary>
        /// Static, so both counters are shared by every instance; the constructor resets them to
        /// zero. MappingIdCounter numbers temporary end connection ids, and EndConnectionIdCounter
        /// numbers generated names.
        /// </summary>
        private static int     MappingIdCounter { get; set; }
        private static int     EndConnectionIdCounter { get; set; }

        private List<GALDALOR.Commons.StructuralModel.ConnectionConfiguration> ConnectionConcepts { get; }
        private ConnectionConfigurationMapperFactory                       MapperFactory   { get; }


        /// <summary>
        ///     Begin the conversion of OCX EndConnections found in a separate list of ConnectionConfiguration.
        ///     These ConnectionConfiguration are used when connecting penetrations/split-plates to a specific part and not sent along with stiffeners/plates.
        ///     (see special handling in ConnectionConfigurationConverter.)
        /// </summary>
        /// <param name="connectionConfigurations"> A list of OCX Connection configurations.</param>
        /// <returns> A dictionary between OCX id and HMX id.</returns>
        public Dictionary<string, int> Convert(ConnectionConfiguration[] connectionConfigurations)
            => ConvertItems(connectionConfigurations);

        /// <summary>
        /// Returns the temporary end connection id, or -1 when the mapper cannot map the item; a
        /// failed item is logged, reported to import diagnostics, and neither stored nor linked to
        /// a stiffener.
        /// </summary>
        protected override int ConvertItem(ConnectionConfiguration item)
        {
            var endConnection          = CreateEndConnection();
            SetName(item, endConnection);
            var mapper = MapperFactory.Create(item);
            if (!mapper.TryToMap(endConnection, out var connectionData))
            {
                OcxLogger.LogWarning("Mapping of Connection Configuration failed (" + item
                                        .DescriptionInfo() + ").");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.ConnectionConfiguration,
                                                                          Model, item,
                                                                          "Mapping of Connection Configuration failed");
                return -1;
            }

            // Stored before the concept step, so the item reaches the library even when no model
            // stiffener is found for it and the concept step returns early.
            ShipDataItems.Add(endConnection);

            CreateConnectionConfigurationConcept(item, endConnection, connectionData, mapper);

            return endConnection.mId;
        }

        private void CreateConnectionConfigurationConcept(ConnectionConfiguration item,
                                                          EndConnection           endConnection,
                                                          NhConnectionConfigurationData connectionData,
                                                          EndConnectionMapperBase mapper)
        {
            // Finds the OCX stiffener that lists this configuration id, then its model
            // counterpart; without a model stiffener no concept is created.
            var stiffener     = GetStiffener(item.Id);
            var modelStiffener = GetModelStiffenerOrFlange(stiffener);
            if (modelStiffener == null)
            {
                OcxLogger.LogWarning("Cannot find model stiffener to assign a connection configuration to for OCX stiffener " +
                                     stiffener.EntityObjectInfo());
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.ConnectionConfiguration,
                                                                          Model, (EntityBase)stiffener,
                                                                          "Cannot find model stiffener to assign a connection configuration to");
                return;
            }

            var connConceptConcept = modelStiffener.CreateConnectionConfiguration(item.Id, item.Name);
            // Temporary id from CreateEndConnection, for example 3; UpdateEndConnectionConceptIds
            // later swaps it for whatever library id the mapping gives for 3.
            connConceptConcept.LibraryId = endConnection.mId;
            connConceptConcept.LogicalPosition = item.Point3D;

            connConceptConcept.PenetratedPlate = GetModelPlate(item.PlateRef);
            connConceptConcept.PenetratedStiffener = GetModelStiffenerOrFlange(item.StiffenerRef);

            // The web stiffener and both brackets are set only when the mapper produced connection
            // data.
            if (connectionData != null)
            {
                connConceptConcept.WebStiffener = GetModelStiffenerOrFlange(connectionData.WebStiffenerRef);
                connConceptConcept.Bracket1 = GetModelBracket(connectionData.Bracket1Ref);
                connConceptConcept.Bracket2 = GetModelBracket(connectionData.Bracket2Ref);
            }

            ConnectionConcepts.Add(connConceptConcept);

            var stiffenerConnectionConcept = UpdateStiffenerConnectionConcept(modelStiffener, connConceptConcept, item);
            // The null-conditional leaves PenetratedPanel null when no model plate matches
            // PlateRef.
            stiffenerConnectionConcept.PenetratedPanel = GetModelPlate(item.PlateRef)?.Panel;

            mapper.TryToSetStiffenerConnectionConcept(modelStiffener, stiffenerConnectionConcept);
        }


        /// <inheritdoc />
        protected override string GetTypeName() => "end connections";

        /// <inheritdoc />
        protected override string GetUniqueId() => $"Id_{++EndConnectionIdCounter}";

        /// <summary>
        /// The temporary idStiffnr generated in the converter also need to be updated
        /// with the proper connection item id in the library.
        /// </summary>
        protected override bool HmxUpdateLibrary<T>(T shipDataItems, ShipData shipData,
                                                    out List<string> addedNames,
                                                    out Dictionary<int, int> idToNhTypeIdMapping)
        {
            var result = HmxHelper.UpdateLibraryFromUsedEndConnections(ShipDataItems, shipData, out addedNames,
                                                                          out idToNhTypeIdMapping, false, true);

            // Must follow the library update, because the mapping it produces is what turns each
            // stored temporary LibraryId into the library id.
            UpdateEndConnectionConceptIds(idToNhTypeIdMapping);

            return result;
        }

        private void UpdateEndConnectionConceptIds(IReadOnlyDictionary<int, int> idToNhTypeIdMapping)
        {
            foreach (var connectionConceptConcept in ConnectionConcepts)
            {
                // The dictionary indexer throws KeyNotFoundException if a concept's temporary id
                // is not in the mapping, so every stored concept must point to an item that went
                // through the library update.
                connectionConceptConcept.LibraryId = idToNhTypeIdMapping[connectionConceptConcept.LibraryId];
            }
        }


        private static EndConnection CreateEndConnection()
        {
            var endConnection = new EndConnection();
            // Pre-increment makes ids start at 1 after the constructor resets the counter, so each
            // call in one conversion gives a new value.
            endConnection.mId = ++MappingIdCounter;

            return endConnection;
        }

        private void SetName(IdBase item, EndConnection endConnection)
        {
            // Items whose id passes IsValid are named after it, for example "Imp: P1"; others get
            // a generated name such as "Imp: Id_1", and each generated name advances
            // EndConnectionIdCounter.
            var name = item.Id.IsValid() ? $"Imp: {item.Id}" : $"Imp: {GetUniqueId()}";
            endConnection.mName = name;
        }

        /// <summary>
        /// Returns the first stiffener in list order whose ConnectionConfiguration or Penetrations
        /// entries carry the given id, or null if none does.
        /// </summary>
        private Stiffener GetStiffener(string endConnectionId) =>
            OcxStiffeners.FirstOrDefault(x => x.ConnectionConfiguration.Any(y => y.Id == endConnectionId) ||
                                              x.Penetrations.Any(y => y.Id        == endConnectionId));

        public EndConnectionConverter(
            StructuralPart model,
            IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory,List<Stiffener> ocxStiffeners, List<Bracket> ocxBrackets) : base(
            model, geometryService, vessel, dexConverterFactory, ocxBrackets)
        {
            // Resetting the static counters here restarts temporary ids and generated names at 1
            // for each new converter.
            MappingIdCounter = 0;
            EndConnectionIdCounter = 0;
            OcxStiffeners = ocxStiffeners;
            ConnectionConcepts = new List<GALDALOR.Commons.StructuralModel.ConnectionConfiguration>();
            MapperFactory = new ConnectionConfigurationMapperFactory(OcxBrackets, OcxStiffeners, Vessel,
                                                                     ModelStiffenersAndFlanges, ModelBrackets, OcxLogger, Model);
        }

        protected override void Validate()
        {
        }
    }
}
