/*
 * Works out how much end moment must be added at the fore and aft nodes of a cargo-hold FE model
 * so its vertical and horizontal bending moments reach the rule targets, applies it through
 * BendMomAdj, and collects the moment curves for export. The peak properties scan the model's x
 * positions lazily on first read. They record the moment at every position in mvpeakDict and
 * mhpeakDict and keep the extreme inside a hold; each end value is target minus peak.
 * CalculateAndApplyAdjustment must build the shear-force correction before Mvpeak is read, because
 * the vertical curve adds it.
 */
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.CSRH.Rules.Exporters;
using SYDEVO.CSRH.Rules.VerticalShearForce;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base.Rules;
using SYDEVO.RuleLoad;

namespace SYDEVO.CSRH.Rules
{
    internal class BendMomentMidApplier
    {
        private readonly FemDataSource femDataSource;
        private readonly int femLLC;

        private readonly FeModel feModel;
        private readonly ICargoHoldDefinition chd;
        private readonly IBasicCalcProvider hgfl;
        private readonly RuleLoadRecord ruleLoad;
        private readonly ISfMomentsCalculator momentsCalculator;
        /// <summary>
        /// Shear-force correction curve created in CalculateAndApplyAdjustment; every vertical
        /// moment adds its MvDict value, so Mvpeak must not be read before it exists.
        /// </summary>
        private OptimalEquationCalculator? hgflFromVsfCorrection;
        /// <summary>
        /// Lazy caches: null until the matching peak getter finds a position inside its hold.
        /// </summary>
        private double? mhpeak = null;
        private double? mhpeakPos = null;
        private double? mvpeak = null;
        private double? mvpeakPos = null;
        /// <summary>
        /// Per-hold weight corrections, placed as vertical forces on the web frames of holds 0, 1
        /// and 2 respectively.
        /// </summary>
        private readonly double deltaW1;
        private readonly double deltaW2;
        private readonly double deltaW3;

        /// <summary>
        /// Moment at every model x position, filled as a side effect of the peak getters; the
        /// exporters hold these same instances.
        /// </summary>
        private readonly Dictionary<double, double> mhpeakDict = new Dictionary<double, double>();
        private readonly Dictionary<double, double> mvpeakDict = new Dictionary<double, double>();

        internal BendMomentMidApplier(FemDataSource femDataSource, FeModel feModel, ICargoHoldDefinition chd, RuleLoadRecord ruleLoad, IBasicCalcProvider hgfl, double deltaW1, double deltaW2, double deltaW3, ISfMomentsCalculator momentsCalculator, int femLLC)
        {
            this.femDataSource = femDataSource;
            this.feModel = feModel;
            this.chd = chd;
            this.ruleLoad = ruleLoad;
            this.hgfl = hgfl;
            this.deltaW1 = deltaW1;
            this.deltaW2 = deltaW2;
            this.deltaW3 = deltaW3;
            this.momentsCalculator = momentsCalculator;
            this.femLLC = femLLC;
        }

        /// <summary>
        /// End moment still needed: for Mhtarg 5e8 and Mhpeak 3e8, Mhend is 2e8.
        /// </summary>
        public double Mhend => Mhtarg - Mhpeak;
        public double Mvend => Mvtarg - Mvpeak;
        public double Mhpeak
        {
            get
            {
                // Rescanned on every read while still null, for instance when no x lies strictly
                // between the middle-hold bulkheads; the final cast then throws
                // InvalidOperationException.
                if (mhpeak == null)
                {
                    foreach (double i in feModel.XPositions)
                    {
                        if (i > chd.CargoHoldMiddle.BulkheadFrom.Position && i < chd.CargoHoldMiddle.BulkheadTo.Position)
                        {
                            var total = CalculateHorizontalBendingMoment(i);
                            // The first position inside the hold seeds the peak; afterwards a
                            // larger value wins for a positive target and a smaller one for a
                            // negative target, while a zero target keeps the first value. Example
                            // with a positive target: 1e8, 3e8, 2e8 gives 3e8.
                            switch (mhpeak)
                            {
                                case null:
                                    mhpeakPos = i;
                                    mhpeak = total;
                                    break;
                                case not null when Mhtarg > 0 && total > mhpeak:
                                    mhpeak = total;
                                    mhpeakPos = i;
                                    break;
                                case not null when Mhtarg < 0 && total < mhpeak:
                                    mhpeak = total;
                                    mhpeakPos = i;
                                    break;
                            }
                            mhpeakDict[i] = total;
                        }
                        else
                        {
                            // Positions outside the hold still go into the exported curve but
                            // never become the peak.
                            mhpeakDict[i] = CalculateHorizontalBendingMoment(i);
                        }
                    }
                }
                return (double)mhpeak!;
            }
        }
        public double Mhtarg
        {
            get
            {
                // Zero unless the first HBM target exists with Adjust set, in which case Mhend is
                // just -Mhpeak.
                if (ShouldAdjustHbm())
                    return ruleLoad.HbmTargets[0].TargetValue;
                else
                    return 0.0;
            }
        }
        public double Mvpeak
        {
            get
            {
                if (mvpeak == null)
                {
                    foreach (double i in feModel.XPositions)
                    {
                        // The vertical peak is searched strictly between the bulkheads of
                        // CargoHolds[1].
                        if (i > chd.CargoHolds[1].BulkheadFrom.Position && i < chd.CargoHolds[1].BulkheadTo.Position)
                        {
                            var value = CalculateVerticalMomentPeakForPosition(i);
                            switch (mvpeak)
                            {
                                case null:
                                    mvpeak = value;
                                    mvpeakPos = i;
                                    break;
                                case not null when Mvtarg > 0 && value > mvpeak:
                                    mvpeak = value;
                                    mvpeakPos = i;
                                    break;
                                case not null when Mvtarg < 0 && value < mvpeak:
                                    mvpeak = value;
                                    mvpeakPos = i;
                                    break;
                            }
                            mvpeakDict[i] = value;
                        }
                        else
                        {
                            mvpeakDict[i] = CalculateVerticalMomentPeakForPosition(i);
                        }
                    }
                }
                return (double)mvpeak!;
            }
        }
        /// <summary>
        /// Unlike Mhtarg, this returns the first VBM target whenever one exists, whatever its
        /// Adjust flag.
        /// </summary>
        public double Mvtarg => ruleLoad.VbmTargets.Count > 0 ? ruleLoad.VbmTargets[0].TargetValue : 0.0;

        public double? MvpeakPos => mvpeakPos;
        public double? MhpeakPos => mhpeakPos;

        /// <summary>
        /// Model ends in x, used to normalise positions in the aft moment term.
        /// </summary>
        private double Xaft => femDataSource.NodeAft.Gcoord.X;
        private double Xfore => femDataSource.NodeFore.Gcoord.X;

        internal List<IExporter<double, double>> CalculateAndApplyAdjustment(IWriteStream storage, CrossSectionPropertiesCollection cspc)
        {
            // The correction curve is built first because the peak properties read below depend on
            // it.
            var forcesUsedDictVert = LumpForcesUsedForVerticalShearForceCorrection(feModel, chd, deltaW1, deltaW2, deltaW3);
            // The correction spans the aft to fore node and is evaluated at every x carrying a
            // lumped force; only its MvDict is used afterwards.
            hgflFromVsfCorrection = new OptimalEquationCalculator(femDataSource.NodeAft.Gcoord.X, femDataSource.NodeFore.Gcoord.X, forcesUsedDictVert.Keys.ToArray());
            hgflFromVsfCorrection.Calculate(forcesUsedDictVert, out _, out _, out _, out _, out _, out _, out _);

            var exporter = new List<IExporter<double, double>>();
            // Exporter order matters: indices 1 and 3 receive targets below. The peak dictionaries
            // are passed by reference and are still empty here; they fill when the peaks are first
            // read during logging.
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "M_v_peak [Nm]", Values = mvpeakDict });
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "M_v_targ [Nm]", Values = new Dictionary<double, double>() });
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "M_h_peak [Nm]", Values = mhpeakDict });
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "M_h_targ [Nm]", Values = new Dictionary<double, double>() });

            if (ShouldAdjustVbm())
            {
                var vbm = ruleLoad.VbmTargets[0];
                Logger.Info(this, "{VBM TARGET DEFINED}");
                Logger.Info(this, "M_v_targ = " + SYDEVO.Base.Env.FormatMoment(vbm.TargetValue));
                // Reading Mvend here triggers the lazy peak scan and fills mvpeakDict.
                Logger.Info(this, "M_v_end  = " + SYDEVO.Base.Env.FormatMoment(Mvend));
                Logger.Info(this, "M_v_peak = " + SYDEVO.Base.Env.FormatMoment(Mvpeak));
                Logger.Info(this, "M_v_peak pos = " + SYDEVO.Base.Env.FormatPosition(MvpeakPos.Value));
                // A target range marks the model positions nearest both ends of the range;
                // otherwise only the position nearest TargetMinPos gets the target.
                if (vbm.TargetValueRange)
                {
                    int i = SYDEVO.Base.Env.FindJClosestToTargetPosition(feModel.XPositions, vbm.TargetMinPos);
                    int j = SYDEVO.Base.Env.FindJClosestToTargetPosition(feModel.XPositions, vbm.TargetMaxPos);
                    exporter[1].Values[feModel.XPositions[i]] = vbm.TargetValue;
                    exporter[1].Values[feModel.XPositions[j]] = vbm.TargetValue;
                }
                else
                {
                    int i = SYDEVO.Base.Env.FindJClosestToTargetPosition(feModel.XPositions, vbm.TargetMinPos);
                    exporter[1].Values[feModel.XPositions[i]] = vbm.TargetValue;
                }
            }
            if (ShouldAdjustHbm())
            {
                var hbm = ruleLoad.HbmTargets[0];
                Logger.Info(this, "{HBM TARGET DEFINED}");
                Logger.Info(this, "M_h_targ = " + SYDEVO.Base.Env.FormatMoment(hbm.TargetValue));
                Logger.Info(this, "M_h_end  = " + SYDEVO.Base.Env.FormatMoment(Mhend));
                Logger.Info(this, "M_h_peak = " + SYDEVO.Base.Env.FormatMoment(Mhpeak));
                Logger.Info(this, "M_h_peak pos  = " + SYDEVO.Base.Env.FormatPosition(MhpeakPos.Value));
                if (ruleLoad.HbmTargets[0].TargetValueRange)
                {
                    int i = SYDEVO.Base.Env.FindJClosestToTargetPosition(feModel.XPositions, hbm.TargetMinPos);
                    int j = SYDEVO.Base.Env.FindJClosestToTargetPosition(feModel.XPositions, hbm.TargetMaxPos);
                    exporter[3].Values[feModel.XPositions[i]] = hbm.TargetValue;
                    exporter[3].Values[feModel.XPositions[j]] = hbm.TargetValue;
                }
                else
                {
                    int i = SYDEVO.Base.Env.FindJClosestToTargetPosition(feModel.XPositions, hbm.TargetMinPos);
                    exporter[3].Values[feModel.XPositions[i]] = hbm.TargetValue;
                }
            }

            if (ShouldAdjustVbm())
            {
                var foreNodeX = femDataSource.NodeFore.Gcoord.X;
                var aftNodeX = femDataSource.NodeAft.Gcoord.X;
                // Equal and opposite end moments: +Mvend at the fore node with CounterLongitudinal
                // and -Mvend at the aft node with Longitudinal, so both sections use factor 1.0 in
                // BendMomAdj.
                var bendMomAdjValues = new List<ApplicationPoint>
                {
                    new(foreNodeX, Mvend, CalculationDirection.CounterLongitudinal),
                    new(aftNodeX, -Mvend, CalculationDirection.Longitudinal)
                };

                // feModel acts as the element provider, and cards go to the shared storage under
                // femLLC; the returned moments are not used.
                var bendMomAdjApply = new BendMomAdj(feModel, femLLC, storage);
                bendMomAdjApply.Execute(bendMomAdjValues, DegreeOfFreedom.Vertical, cspc);
            }
            if (ShouldAdjustHbm())
            {
                var foreNodeX = femDataSource.NodeFore.Gcoord.X;
                var aftNodeX = femDataSource.NodeAft.Gcoord.X;
                var bendMomAdjValues = new List<ApplicationPoint>
                {
                    new(foreNodeX, Mhend, CalculationDirection.CounterLongitudinal),
                    new(aftNodeX, -Mhend, CalculationDirection.Longitudinal)
                };

                var bendMomAdjApply = new BendMomAdj(feModel, femLLC, storage);
                bendMomAdjApply.Execute(bendMomAdjValues, DegreeOfFreedom.Horizontal, cspc);
            }

            if (ShouldAdjustHbm())
                Logger.Info(this, "{HBM ADJUSTED}");
            if (ShouldAdjustVbm())
                Logger.Info(this, "{VBM ADJUSTED}");

            // The adjusted curve is the peak curve shifted by the end moment at every position,
            // e.g. peak 3e8 plus Mvend 2e8 gives 5e8. If the peak was never read, the source is
            // empty and so is the result.
            var _mvpeakDict = new Dictionary<double, double>();
            foreach (var kv in mvpeakDict)
            {
                _mvpeakDict[kv.Key] = kv.Value + Mvend;
            }
            var _mhpeakDict = new Dictionary<double, double>();
            foreach (var kv in mhpeakDict)
            {
                _mhpeakDict[kv.Key] = kv.Value + Mhend;
            }
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "mvi [Nm]", Values = new Dictionary<double, double>() });
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "M_V(x) [Nm]", Values = _mvpeakDict });
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "mhi [Nm]", Values = new Dictionary<double, double>() });
            exporter.Add(new ExporterOfDoubles() { LoadCaseNumber = femLLC, Name = "M_H(x) [Nm]", Values = _mhpeakDict });
            return exporter;
        }

        /// <summary>
        /// Adjustment happens only when the first target exists and has Adjust set; later targets
        /// are ignored.
        /// </summary>
        private bool ShouldAdjustVbm() => ruleLoad.VbmTargets.Count > 0 && ruleLoad.VbmTargets[0].Adjust;

        private bool ShouldAdjustHbm() => ruleLoad.HbmTargets.Count > 0 && ruleLoad.HbmTargets[0].Adjust;

        private double CalculateHorizontalBendingMoment(double x)
        {
            // Throws KeyNotFoundException if x is not a key of MhDict.
            return hgfl.MhDict[x];
        }

        /// <summary>
        /// Gets vertival moment for a position x return the vertical moment excluding the correction
        /// </summary>
        /// <param name="xj">The position to find correction on</param>
        /// <returns></returns>
        private double CalculateVerticalMomentPeakForPosition(double xj)
        {
            // A missing MyAft counts as 0.
            var myaft = momentsCalculator.MyAft.HasValue ? momentsCalculator.MyAft.Value : 0.0;
            // The linear term runs from -myaft at the aft node through 0 at mid-length to +myaft
            // at the fore node; with Xaft 0, Xfore 100 and x 25 it is -0.5 * myaft.
            return hgfl.MvDict[xj] + hgflFromVsfCorrection!.MvDict[xj] + myaft * (2 * (xj - Xaft) / (Xfore - Xaft) - 1);
        }

        private static Dictionary<double, Vector3d> LumpForcesUsedForVerticalShearForceCorrection(FeModel feModel, ICargoHoldDefinition chd, double deltaW1, double deltaW2, double deltaW3)
        {
            // This is used for the corrector function to the hullGirder vertical moment
            var forcesUsedDictVert = new Dictionary<double, Vector3d>();
            // Every model position starts with zero force, so the correction covers all x
            // positions.
            foreach (var pos in feModel.XPositions)
            {
                forcesUsedDictVert[pos] = new Vector3d(0, 0, 0);
            }

            // A web frame takes the deltaW of the first hold, checked 0, 1 then 2, whose bulkheads
            // strictly enclose it. The assignment overwrites, so a frame at a model x replaces its
            // zero. Frames on a bulkhead or outside all three holds keep zero, or are not added if
            // they are not at a model x.
            foreach (var kv in feModel.TransverseWebFrames)
            {
                var pos = kv.Key;
                if (kv.Key > chd.CargoHolds[0].BulkheadFrom.Position && kv.Key < chd.CargoHolds[0].BulkheadTo.Position)
                {
                    forcesUsedDictVert[pos] = new Vector3d(0, 0, deltaW1);
                }
                else if (kv.Key > chd.CargoHolds[1].BulkheadFrom.Position && kv.Key < chd.CargoHolds[1].BulkheadTo.Position)
                {
                    forcesUsedDictVert[pos] = new Vector3d(0, 0, deltaW2);
                }
                else if (kv.Key > chd.CargoHolds[2].BulkheadFrom.Position && kv.Key < chd.CargoHolds[2].BulkheadTo.Position)
                {
                    forcesUsedDictVert[pos] = new Vector3d(0, 0, deltaW3);
                }
            }

            return forcesUsedDictVert;
        }


    }
}
