/*
 * Copies the vessel's principal particulars from the OCX classification data into the workspace
 * ShipData. Convert runs only when general ship data import is enabled. InitShipData then resolves
 * the ShipData into the _shipData field that the three converters read. Main dimensions, general
 * data and flare area are each filled from the same particulars object and skipped when it is
 * null. After writing metre values, each converter passes the changed value objects to
 * PerformAction on their owner.
 */
using System;
using System.Linq;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.Plugin.Model;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;
using ShipData = GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData;
using PrincipalParticulars = OcxConceptModel.OcxConceptModel.ShipData.PrincipalParticulars;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    public class GeneralShipDataConverter : DexConverterBase
    {
        /// <summary>
        /// Set by InitShipData and read by Convert; it holds the workspace instance or a newly
        /// constructed ShipData.
        /// </summary>
        private ShipData _shipData;

        public void Convert()
        {
            if (!ImportOptions.IncludeGeneralShipData)
            {
                return;
            }

            if (!InitShipData())
            {
                return;
            }

            // ClassificationData may be absent; the particulars are then null and every converter
            // below returns without writing anything.
            var ocxPrincipalParticulars = Vessel.ClassificationData?.PrincipalParticulars;
            ConvertMainDimensions(_shipData.MainDimensions, ocxPrincipalParticulars);
            ConvertGeneralData(_shipData.GeneralShipData, ocxPrincipalParticulars);
            ConvertFlareArea(_shipData.FlareArea, ocxPrincipalParticulars);
        }

        private static void ConvertFlareArea(FlareArea data, PrincipalParticulars ocxPrincipalParticulars)
        {
            if (ocxPrincipalParticulars == null)
            {
                return;
            }

            data.ProjectedDeckArea = ocxPrincipalParticulars.UpperDeckAreaInM2;
            data.AreaOfWaterplane = ocxPrincipalParticulars.WaterPlaneAreaInM2;
            // The deck distance is a value object whose metre value is set and then passed to
            // PerformAction; the two areas are plain properties and are not passed.
            data.VertDistSummerLoadWLToDeck.ValueInMeter = ocxPrincipalParticulars.ZPosDecklineInM;
            data.PerformAction(data.VertDistSummerLoadWLToDeck);
        }

        private static void ConvertGeneralData(GeneralShipData data, PrincipalParticulars ocxPrincipalParticulars)
        {
            if (ocxPrincipalParticulars == null)
            {
                return;
            }

            data.TFe.ValueInMeter = ocxPrincipalParticulars.SlammingDraughtEmptyFPInM;
            data.TFf.ValueInMeter = ocxPrincipalParticulars.SlammingDraughtFullFPInM;
            data.Tma.ValueInMeter = ocxPrincipalParticulars.NormalBallastDraughtInM;
            data.Thba.ValueInMeter = ocxPrincipalParticulars.HeavyBallastDraughtInM;
            data.ServiceSpeed = ocxPrincipalParticulars.DesignSpeedInKnots;
            data.ZBulkheadDeck.ValueInMeter = ocxPrincipalParticulars.ZPosOfDeckInM;
            data.DeepestEqWLDamaged.ValueInMeter = ocxPrincipalParticulars.DeepestEquilibriumWLInM; 
            data.DWFreeboard = ocxPrincipalParticulars.HasDeadWeightLessThan;
            data.Bilge = ocxPrincipalParticulars.HasBilgeKeel;
            data.NoOfDecks = ocxPrincipalParticulars.NumberOfDecksAbove;
            // Only type A sets FreeboardA and only type B sets FreeboardB; any other type leaves
            // both false.
            data.FreeboardA = ocxPrincipalParticulars.FreeboardType == OcxConceptModel.OcxConceptModel.Enums.FreeboardType.A;
            data.FreeboardB = ocxPrincipalParticulars.FreeboardType == OcxConceptModel.OcxConceptModel.Enums.FreeboardType.B;

            // Only the values written through ValueInMeter are passed; ServiceSpeed, the flags and
            // NoOfDecks are plain assignments.
            data.PerformAction(data.TFe, data.TFf, data.Tma, data.Thba, data.ZBulkheadDeck, data.DeepestEqWLDamaged);
        }

        private static void ConvertMainDimensions(MainDimensions mainDimensions,
            PrincipalParticulars ocxPrincipalParticulars)
        {
            if (ocxPrincipalParticulars == null)
            {
                return;
            }
            // Every metre value is written before the single PerformAction call that lists them;
            // Cb is a plain property and is left out of it.
            mainDimensions.Lbp.ValueInMeter = ocxPrincipalParticulars.LppInM;
            mainDimensions.L.ValueInMeter = ocxPrincipalParticulars.RuleLengthInM;
            mainDimensions.Cb = ocxPrincipalParticulars.BlockCoefficient;
            mainDimensions.B.ValueInMeter = ocxPrincipalParticulars.MouldedBreadthInM;
            mainDimensions.D.ValueInMeter = ocxPrincipalParticulars.MouldedDepthInM;
            mainDimensions.Lll.ValueInMeter = ocxPrincipalParticulars.FreeboardLengthInM;
            mainDimensions.T.ValueInMeter = ocxPrincipalParticulars.ScantlingDraughtInM;
            mainDimensions.Dll.ValueInMeter = ocxPrincipalParticulars.FreeboardDeckHeightInM;

            mainDimensions.PerformAction(mainDimensions.Lbp, mainDimensions.L, mainDimensions.B, mainDimensions.D,
                mainDimensions.Lll, mainDimensions.T, mainDimensions.Dll);
        }

        private bool InitShipData()
        {
            var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>();
            try
            {
                // SingleOrDefault throws when the workspace holds more than one ShipData, and the
                // cast or Children access throws when the workspace is missing or of another type;
                // all of these land in the catch. With no ShipData present, a new one is used.
                _shipData =
                    ((PluginWorkspace)workspaceService.CurrentWorkspace).Children.OfType<ShipData>().SingleOrDefault() ??
                    new ShipData();
            }
            catch
            {
                // On failure the problem is logged and reported to import diagnostics, and Convert
                // returns before any data is written.
                LogWarning("Cannot retrieve or initialize ShipData. General Ship Data will not be set.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.InvalidReferenceGeometrySettingsForFrameTables,
                    Model,
                    "Cannot retrieve or initialize ShipData. General Ship Data will not be set");
                return false;
            }

            return true;
        }

        public GeneralShipDataConverter(StructuralPart model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory)
            : base(model, geometryService, vessel, dexConverterFactory)
        {
        }

        protected override void Validate()
        {
        }
        
    }
}
