/*
 * Marks transverse bulkhead and longitudinal girder positions in the workspace's
 * girders-and-bulkheads data, using frame numbers from the frame table. Convert runs only when
 * main structural arrangement import is enabled. InitShipData must succeed first, because it loads
 * the panels, the frame table and the target structure. Panels are matched to OCX panels, filtered
 * by function type prefix and reduced to sorted, distinct start positions in millimetres.
 * Positions shared by both kinds get both flags, and the rest get only their own flag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.Plugin.Model;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.Plugin.Service;
using System.Data;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model;
using OcxConceptModel.OcxConceptModel;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    public class GirdersAndBulkheadsConverter : DexConverterBase
    {
        /// <summary>
        /// The prefix is the enum member name without its first character and is matched against
        /// the start of each OCX panel's FunctionType value.
        /// </summary>
        private readonly string _transversalBulkheadTag = OcxConceptModel.OcxConceptModel.Enums.FunctionTypeEnum.eTRANSVERSAL_BULKHEAD.ToString().Substring(1);
        private readonly string _girderTag = OcxConceptModel.OcxConceptModel.Enums.FunctionTypeEnum.eLONGITUDINAL__Girder.ToString().Substring(1);
        /// <summary>
        /// Positions closer than Tolerance.Snap count as equal in the distinct, intersect and
        /// except steps.
        /// </summary>
        private IEqualityComparer<double> _doubleComparer = new DoubleValueComparer(Tolerance.Snap);

        private FrameTable _frameTable;
        private GirdersAndBulkheads _girdersAndBulkheads;
        /// <summary>
        /// Both panel lists stay unset until InitShipData fills them, so it must run before
        /// GetPanelXMinPosInMmByFunctionType.
        /// </summary>
        private List<GALDALOR.Commons.StructuralModel.Model.Panel> ModelPanels { get; set; } = null!;
        private List<OcxConceptModel.OcxConceptModel.Panel> OcxPanels { get; set; } = null!;

        public void Convert()
        {
            if (!ImportOptions.IncludeMainStructuralArrangement)
            {
                return;
            }
            if (!InitShipData())
            {
                return;
            }

            var transversalBulkheads = GetPanelXMinPosInMmByFunctionType(_transversalBulkheadTag);
            var girders = GetPanelXMinPosInMmByFunctionType(_girderTag);
            // Example: bulkheads [10000, 20000] and girders [20000, 30000] give common [20000],
            // bulkheads-only [10000] and girders-only [30000], so no position is written twice.
            var commonPositions = transversalBulkheads.Intersect(girders, _doubleComparer).ToArray();
            var bulkheadsPositions = transversalBulkheads.Except(commonPositions, _doubleComparer);
            var girderPositions = girders.Except(commonPositions, _doubleComparer);

            SetBulkheadOrGirderPosition(commonPositions,  true, true);
            SetBulkheadOrGirderPosition(bulkheadsPositions, true, false);
            SetBulkheadOrGirderPosition(girderPositions, false, true);
        }

        private double[] GetPanelXMinPosInMmByFunctionType(string functionTypePrefix)
        {
            // Each model panel takes its function type from the first OCX panel its
            // ExternalReference refers to; panels with no match or a null type are dropped.
            return ModelPanels.Select(x => new
                {
                    Panel = x,
                    FunctionType = OcxPanels.FirstOrDefault(y => y.IsReferencedBy(x.ExternalReference))?.FunctionType
                }).Where(x => x.FunctionType != null && x.FunctionType.Value.StartsWith(functionTypePrefix))
                .Select(x => x.Panel.StartCoordinate * 1000d).Distinct(_doubleComparer).OrderBy(x => x).ToArray();
        }

        private bool InitShipData()
        {
            // The panels are loaded first because both position queries in Convert read them.
            var modelDataProvider = new ModelDataProvider(Model);
            ModelPanels = modelDataProvider.ModelPanels;
            OcxPanels = Vessel.Panels;
            var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>();
            try
            {
                // SingleOrDefault throws when more than one frame table exists, which leads to the
                // catch and a false result; with none, a new empty frame table is used for the
                // lookups.
                _frameTable =
                    ((PluginWorkspace)workspaceService.CurrentWorkspace).Children.OfType<FrameTable>()
                    .SingleOrDefault() ??
                    new FrameTable();
            }
            catch
            {
                LogWarning("Cannot retrieve or initialize frame table. Girders and Bulkhead positions will not be set.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.InvalidReferenceGeometrySettingsForFrameTables,
                    Model,
                    "Cannot retrieve or initialize frame table. Girders and Bulkhead positions will not be set");
                return false;
            }

            try
            {
                // Several girders-and-bulkheads objects do not cause an error here: the first one
                // is taken.
                _girdersAndBulkheads =
                    ((PluginWorkspace)workspaceService.CurrentWorkspace).Children.OfType<GirdersAndBulkheads>()
                    .FirstOrDefault() ??
                    new GirdersAndBulkheads();
                return true;
            }
            catch
            {
                // If this lookup throws, the message is logged and reported, and the method goes
                // on to return false, so Convert stops.
                LogWarning("Girders And Bulkheads data structure not found. New Girders And Bulkheads structure is created.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.InvalidReferenceGeometrySettingsForFrameTables,
                    Model,
                    "Girders And Bulkheads data structure not found. New Girders And Bulkheads structure is created");
            }

            return false;
        }

        private void SetBulkheadOrGirderPosition(IEnumerable<double> positionsInMm, bool hasBulkhead, bool hasWebFrame)
        {
            foreach (var positionInMm in positionsInMm)
            {
                // The frame table turns the millimetre position into a frame number string, and
                // that string becomes the location added to GirderPositions.
                string currentPosition = _frameTable.GetFrameNoAtPos(positionInMm);
                var bhdPosition = _girdersAndBulkheads.GirderPositions.AddLocation(currentPosition,
                    "Trv");
                bhdPosition.HasBulkhead = hasBulkhead;
                bhdPosition.HasWebframe = hasWebFrame;
            }
        }
        public GirdersAndBulkheadsConverter(StructuralPart model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
        }

        protected override void Validate()
        {
        }
    }
}
