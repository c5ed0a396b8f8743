/*
 * Builds the principal particulars record from the first ship-data child of the workspace, filling
 * it in three independent steps from the general ship data, the main dimensions and the flare
 * area. Each step returns early when its source is null, so a missing workspace or missing ship
 * data yields a record that keeps its default values. Length and draught quantities are read
 * through their meter values and fall back to 0 when absent, while flags, counts, the speed, the
 * block coefficient and the areas are copied as stored.
 */
using GALDALOR.Commons.Plugin;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using OcxConceptModel.OcxConceptModel.ShipData;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Linq;
using OcxExport.Model;

namespace OcxExport.Exporters
{
    public class OcxPrincipalParticularsExporter : OcxExporterBase<PluginWorkspace, PrincipalParticulars>
    {
        public OcxPrincipalParticularsExporter(ExportData input) : base(input)
        {
        }

        protected override PrincipalParticulars Export(PluginWorkspace workspace)
        {
            // The null-conditional chain passes null down to all three sources when the workspace
            // is null or has no ship data, instead of throwing.
            var shipData = workspace?.Children.OfType<ShipData>().FirstOrDefault();
            var mainDimensions = shipData?.MainDimensions;
            var generalShipData = shipData?.GeneralShipData;
            var flareArea = shipData?.FlareArea;

            var particulars = new PrincipalParticulars();

            SetGeneralShipDataProperties(particulars, generalShipData);

            SetMainDimensionProperties(particulars, mainDimensions);

            SetFlareAreaProperties(particulars, flareArea);

            return particulars;
        }

        private static void SetGeneralShipDataProperties(PrincipalParticulars particulars,
                                                         GeneralShipData? generalShipData)
        {
            if (generalShipData == null) return;
            
            // Each quantity object may be null, and the ?? 0 fallback exports a missing draught or
            // height as 0 rather than leaving it unset.
            particulars.SlammingDraughtEmptyFPInM = generalShipData.TFe?.ValueInMeter ?? 0;
            particulars.SlammingDraughtFullFPInM = generalShipData.TFf?.ValueInMeter ?? 0;
            particulars.NormalBallastDraughtInM = generalShipData.Tma?.ValueInMeter ?? 0;
            particulars.HeavyBallastDraughtInM = generalShipData.Thba?.ValueInMeter ?? 0;
            // Speed, deadweight flag, bilge keel flag and deck count are copied without any unit
            // conversion.
            particulars.DesignSpeedInKnots = generalShipData.ServiceSpeed;
            particulars.ZPosOfDeckInM = generalShipData.ZBulkheadDeck?.ValueInMeter ?? 0;
            particulars.DeepestEquilibriumWLInM = generalShipData.DeepestEqWLDamaged?.ValueInMeter ?? 0;
            particulars.HasDeadWeightLessThan = generalShipData.DWFreeboard;
            particulars.HasBilgeKeel = generalShipData.Bilge;
            particulars.NumberOfDecksAbove = generalShipData.NoOfDecks;
            // Only two freeboard types are produced: FreeboardA true gives type A, and false gives
            // type B.
            particulars.FreeboardType = generalShipData.FreeboardA ? FreeboardType.A : FreeboardType.B;
        }

        private static void SetMainDimensionProperties(PrincipalParticulars particulars,
                                                       MainDimensions? mainDimensions)
        {
            if (mainDimensions == null) return;
            
            particulars.LppInM = mainDimensions.Lbp?.ValueInMeter ?? 0;
            particulars.RuleLengthInM = mainDimensions.L?.ValueInMeter ?? 0;
            // The block coefficient is dimensionless and copied directly; the other dimensions use
            // the meter value, or 0 when missing.
            particulars.BlockCoefficient = mainDimensions.Cb;
            particulars.MouldedBreadthInM = mainDimensions.B?.ValueInMeter ?? 0;
            particulars.MouldedDepthInM = mainDimensions.D?.ValueInMeter ?? 0;
            particulars.FreeboardLengthInM = mainDimensions.Lll?.ValueInMeter ?? 0;
            particulars.ScantlingDraughtInM = mainDimensions.T?.ValueInMeter ?? 0;
            particulars.FreeboardDeckHeightInM = mainDimensions.Dll?.ValueInMeter ?? 0;
        }

        private static void SetFlareAreaProperties(PrincipalParticulars particulars,
                                                   FlareArea? flareArea)
        {
            if (flareArea == null) return;
            
            // The two areas are copied as stored, while the vertical distance goes through its
            // meter value with the same 0 fallback.
            particulars.UpperDeckAreaInM2 = flareArea.ProjectedDeckArea;
            particulars.WaterPlaneAreaInM2 = flareArea.AreaOfWaterplane;
            particulars.ZPosDecklineInM = flareArea.VertDistSummerLoadWLToDeck?.ValueInMeter ?? 0;
        }
    }
}
