/*
 * Computes the torsional moment along the model from the nodal forces, then optionally shifts it
 * to a target with a point moment at an end node. CalculateAndApplyAdjustment runs
 * TorsionalMomentCalc and builds the exporters through CreateExporters. Depending on the rule
 * load's TmAdjust setting, it then targets zero at the middle hold's mid position, targets a value
 * picked by a region-specific calculator, or applies nothing. The adjusted curve is placed into
 * the M_XX(x) exporter, and Mwtlc and Mtend keep the station value and adjustment that were used.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.RuleLoad;
using SYDEVO.CSRH.Rules.Exporters;

namespace SYDEVO.CSRH.Rules
{
    public class TorsionalMomentApplier
    {
        private readonly FemDataSource dataSource;
        private readonly FeModel feModel;
        private readonly ICargoHoldDefinition chd;
        private readonly RuleLoadRecord ruleLoad;
        private readonly CargoHoldRegion cargoHoldRegion;
        private readonly IBasicCalcProvider basicCalculationsFromLocalLoads;
        private readonly double zr;
        private readonly int llc;
        /// <summary>
        /// Nodes grouped by X position, passed straight to TorsionalMomentCalc together with the
        /// nodal forces in container.
        /// </summary>
        private readonly Dictionary<double, List<Node>> nodesOnPosition;
        private readonly ForcesContainer container;
        /// <summary>
        /// Null until an adjustment branch runs; with TmAdjust set to No it stays null.
        /// </summary>
        public ITargetOnPosition TargetOnPosition { get; private set; }

        /// <summary>
        /// Bound to the M_wt_targ exporter by CreateExporters.
        /// </summary>
        private readonly Dictionary<double, double> targetDict = new Dictionary<double, double>();

        internal TorsionalMomentApplier(CargoHoldRegion cargoHoldRegion, FemDataSource femDataSource, FeModel feModel, 
                                        ICargoHoldDefinition chd, int llc, RuleLoadRecord ruleLoad, IBasicCalcProvider basicCalculationsFromLocalLoads,
                                        ForcesContainer container, Dictionary<double, List<Node>> nodesOnPosition, double zr)
        {
            this.cargoHoldRegion = cargoHoldRegion;
            this.basicCalculationsFromLocalLoads = basicCalculationsFromLocalLoads;
            dataSource = femDataSource;
            this.feModel = feModel;
            this.chd = chd;
            this.ruleLoad = ruleLoad;
            this.nodesOnPosition = nodesOnPosition;
            this.container = container;
            this.llc = llc;
            this.zr = zr;
        }

        /// <summary>
        /// Station value and end adjustment reported by TorsionalMomentAdj; both stay 0 when no
        /// adjustment is made.
        /// </summary>
        public double Mwtlc { get; private set;}
        public double Mtend { get; private set; }

        public List<IExporter<double, double>> CalculateAndApplyAdjustment(IWriteStream storage)
        {
            var cal = new TorsionalMomentCalc(cargoHoldRegion);
            // The calculation takes the model's X stations, zr, the Z coordinates of both end
            // nodes, the RhAft and RhFore values and the node map with forces, and fills the
            // dictionaries read by the exporters below.
            cal.Calcualte(feModel.XPositions, zr, dataSource.NodeAft.Gcoord.Z, dataSource.NodeFore.Gcoord.Z,
                          basicCalculationsFromLocalLoads.RhAft.Value, basicCalculationsFromLocalLoads.RhFore.Value,
                          nodesOnPosition, container.ForcesOnNodes);
            ExporterOfDoubles mxxExport;
            // The exporters are built before any adjustment; mxxExport is returned separately so
            // its Values can be replaced with the adjusted curve.
            var ret = CreateExporters(cal, out mxxExport);
            // TorsionalMomentAdj gets the same X stations and MwtDict, so the station lookup and
            // the shifted curve both work on the values just computed.
            var ad = new TorsionalMomentAdj(llc, dataSource.NodeAft.Id, dataSource.NodeFore.Id, 
                                cargoHoldRegion, feModel.XPositions, cal.MwtDict);
            // YesNa targets zero at chd.MidX and returns early, so the target-calculator branch
            // below never runs for it.
            if (ruleLoad.TmAdjust == TmAdjust.YesNa)
            {
                Logger.Info(this, "{Adjustment to zero crossing.}");
                double midPos = chd.MidX;
                TargetOnPosition = new TargetOnBhd(midPos, 0);
                double mwtLC;
                double mtend;
                mxxExport.Values = ad.AdjustToTarget(TargetOnPosition.Position, TargetOnPosition.TargetValue, 
                                                     storage, out mwtLC, out mtend);
                Mwtlc = mwtLC;
                Mtend = mtend;
                return ret;
            }
            // Any setting other than No uses the targets defined on bulkheads; with No nothing is
            // written and the M_XX(x) exporter keeps its empty dictionary.
            if (ruleLoad.TmAdjust != TmAdjust.No)
            {
                Logger.Info(this, "{Adjustment to target.}");
                ITmTargetPositionCalculator targetCalculator;
                // Midship holds pick the target from the middle hold's mid position, converted to
                // rule coordinates, and the rule length; other regions pick it from the computed
                // torsion curve.
                if (cargoHoldRegion == CargoHoldRegion.Midship)
                {
                    targetCalculator = new MidTargetPosCalculator(Env.ModelToRule(Env.Vessel, chd.CargoHoldMiddle.MidX), 
                                                                  Env.LRule, ruleLoad.TmTargetsOnBhds);
                }
                else
                {
                    targetCalculator = new OutMidTargetPosCalculator(cal.GetMwtProvider(),
                                                                     ruleLoad.TmTargetsOnBhds);
                }
                TargetOnPosition= targetCalculator.Calculate();
                double mwtLC;
                double mtend;
                mxxExport.Values = ad.AdjustToTarget(TargetOnPosition.Position, TargetOnPosition.TargetValue, storage, out mwtLC, out mtend);
                Mwtlc = mwtLC;
                Mtend = mtend;
            }
            return ret;
            
        }

        /// <summary>
        /// The returned list holds four exporters in this order: M_xxi_fem, M_xx_fem, M_XX(x) and
        /// M_wt_targ, all tagged with load case llc.
        /// </summary>
        private List<IExporter<double, double>> CreateExporters(TorsionalMomentCalc calc, out ExporterOfDoubles mxxExport)
        {
            var ret = new List<IExporter<double, double>>();
            var mxxruleExport = new ExporterOfDoubles();
            mxxruleExport.Values = new Dictionary<double, double>();
            mxxruleExport.LoadCaseNumber = llc;
            mxxruleExport.Name = "M_xx_rule [Nm]";

            var nmxxruleExport = new ExporterOfDoubles();
            nmxxruleExport.Values = new Dictionary<double, double>();
            nmxxruleExport.LoadCaseNumber = llc;
            nmxxruleExport.Name = "-M_xx_rule [Nm]";


            var yiExport = new ExporterOfDoubles();
            yiExport.LoadCaseNumber = llc;
            yiExport.Name = "y_i";
            yiExport.Values = calc.Yidict;

            var ziExport = new ExporterOfDoubles();
            ziExport.LoadCaseNumber = llc;
            ziExport.Name = "z_i";
            ziExport.Values = calc.Zidict;

            var mxxfemExport = new ExporterOfDoubles();
            mxxfemExport.LoadCaseNumber = llc;
            mxxfemExport.Name = "M_xxi_fem [Nm]";
            mxxfemExport.Values = calc.MwtiDict;
            ret.Add(mxxfemExport);

            var mxxfemSumExport = new ExporterOfDoubles();
            mxxfemSumExport.LoadCaseNumber = llc;
            mxxfemSumExport.Name = "M_xx_fem [Nm]";
            mxxfemSumExport.Values = calc.MwtDict;
            ret.Add(mxxfemSumExport);

            // Starts with an empty dictionary; the caller fills it only when an adjustment is
            // applied.
            mxxExport = new ExporterOfDoubles();
            mxxExport.Values = new Dictionary<double, double>();
            mxxExport.LoadCaseNumber = llc;
            mxxExport.Name = "M_XX(x) [Nm]";
            ret.Add(mxxExport);

            var mxxTargetExport = new ExporterOfDoubles();
            mxxTargetExport.Values = targetDict;
            mxxTargetExport.LoadCaseNumber = llc;
            mxxTargetExport.Name = "M_wt_targ [Nm]";

            ret.Add(mxxTargetExport);
            return ret;
        }
    }
}
