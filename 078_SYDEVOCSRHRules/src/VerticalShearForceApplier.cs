using System;
using System.Collections.Generic;
using System.Data.Common;
//using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Interfaces;
//using GALDALOR.Belvara.Commons.IO.BasicLib.Data;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.Base.Rules.ShearFlow;
using SYDEVO.CSRH.Rules.VerticalShearForce;
using SYDEVO.CSRH.Rules.Exporters;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.RuleLoad;

namespace SYDEVO.CSRH.Rules
{
    /// <summary>
    /// Applies vertical shear force adjustments on the finite element model of the cargo hold.
    /// <br>Shear flow adjustment regarding abs. vertical shear force</br>
    /// <p xmlns="http://www.w3.org/1999/xhtml">
    /// Nomenclature for vertical shear force calculations:
    /// <list type="bullet">
    /// <item>
    ///     <description>Q_aft - The total shear force at the rule (SYDEVO) coordinate at aft cargo hold bulkhead. If this
    ///     SYDEVO coordinate is not the same as the X-coordinate in FEM, QvFem from LLC should be used instead.</description>
    /// </item>
    /// <item>
    ///     <description>Q_fwd - The total shear force at the rule coordinate at forward cargo hold bulkhead. If this and
    ///     the forward X-coordinate in FEM may be different, then QvFem from LLC should be used instead.</description>
    /// </item>
    /// <item>
    ///     <description>Q_targ_aft - The target vertical shear force at aft cargo hold bulkhead.</description>
    /// </item>
    /// <item>
    ///     <description>Q_targ_fwd - The target vertical shear force at forward cargo hold bulkhead.</description>
    /// </item>
    /// <item>
    ///     <description>Delta_Q_aft - Delta aft shear force, equal to Q_targ_aft minus Q_aft.</description>
    /// </item>
    /// <item>
    ///     <description>Delta_Q_fwd - Delta forward shear force, equal to Q_targ_fwd minus Q_fwd.</description>
    /// </item>
    /// <item>
    ///     <description>Qv_fem[x_mid] - The weighted value at LC-node for vertical shear force at X-coordinate.</description>
    /// </item>
    /// </list>
    /// </p>
    /// </summary>
    public class VerticalShearForceApplier
    {
        private readonly VerticalShearForceAdj adjuster = new VerticalShearForceAdj();
        private readonly CargoHoldRegion cargoHoldRegion;
        private readonly FrameSpacingCalculator spacing;
        private readonly ICargoHoldDefinition chd;
        private readonly IShearFlowCalcualtor shearFlowProvider;
        private readonly IShearForceOnBulkheadsProvider shearForceProvider;
        private readonly IShearForceTargetProvider shearForceTargetProvider;
        private readonly ISfZeroCrossingAdjuster zeroCrossingAdjuster;
        private readonly IBasicCalcProvider hgfFromLocalLoads;
        private readonly double qvfemxmid;
        private readonly double xfore;
        private readonly double xaft;
        private readonly Dictionary<double, TransverseWebFrame> transverseWebFrames;

        /// <summary>
        /// Creates a new instance of <see cref="VerticalShearForceApplier"/>.
        /// </summary>
        /// <param name="cargoHoldRegion">The region of the cargo hold.</param>
        /// <param name="feModel">The finite element model.</param>
        /// <param name="chd">The cargo hold definition.</param>
        /// <param name="spacingCalc">The spacing between frames.</param>
        /// <param name="shearFlowProvider">Provider of shear flow data on the cargo hold.</param>
        /// <param name="vertShearforce">Mapping between longitudinal positions (X coordinates) and shear force data / results on those positions.</param>
        /// <param name="shearForceProvider">Provider of shear forces at the bulkheads.</param>
        /// <param name="shearForceTargetProvider">Provider of target shear force data in order to perform adjustments.</param>
        /// <param name="zeroCrossingAdjuster">Adjusts the bending moment, <i>M<sub>y</sub></i>, if across zero on the finite element model.</param>
        /// <param name="hgfFromLocalLoads">Net vertical shear forces, <i>R<sub>V_aft</sub></i> and <i>R<sub>V_fore</sub></i>, at fore and aft end of the
        /// finite element model.</param>
        internal VerticalShearForceApplier(CargoHoldRegion cargoHoldRegion, FeModel feModel, ICargoHoldDefinition chd, FrameSpacingCalculator spacingCalc, IShearFlowCalcualtor shearFlowProvider,
            IDictionary<double, double> vertShearforce, IShearForceOnBulkheadsProvider shearForceProvider, IShearForceTargetProvider shearForceTargetProvider, ISfZeroCrossingAdjuster zeroCrossingAdjuster,
            IBasicCalcProvider hgfFromLocalLoads)
        {
            this.cargoHoldRegion = cargoHoldRegion;
            xfore = feModel.Xfore;
            xaft = feModel.XAft;
            // Throws KeyNotFoundException unless the shear force mapping holds an entry keyed
            // exactly at the mid X of the cargo hold definition, so the keys must match that
            // double value bit for bit.
            qvfemxmid = vertShearforce[chd.MidX];
            transverseWebFrames = feModel.TransverseWebFrames;

            this.chd = chd;
            this.shearFlowProvider = shearFlowProvider;
            this.shearForceProvider = shearForceProvider;
            spacing = spacingCalc;
            this.shearForceTargetProvider = shearForceTargetProvider;
            this.zeroCrossingAdjuster = zeroCrossingAdjuster;
            this.hgfFromLocalLoads = hgfFromLocalLoads;
            // The calculator is built once with DeltaCalculatorMethod2, so its DeltaQaft and
            // DeltaQfwd are the symmetric half-differences, while method detection below is given
            // a DeltaCalculatorSimple instead.
            ShearForceCalculator = new VerticalShearForceCalc(shearForceProvider, new DeltaCalculatorMethod2(shearForceTargetProvider, shearForceProvider),
                    spacingCalc, shearForceTargetProvider, hgfFromLocalLoads, cargoHoldRegion);
        }

        /// <summary>
        /// The calculator which does the vertical shear force calculations.
        /// </summary>
        public VerticalShearForceCalc ShearForceCalculator { get; private set; }

        /// <summary>
        /// Status if an adjustment have been applied.
        /// </summary>
        public bool IsApplied
        {
            get { return adjuster.AdjustmentApplied; }
        }

        /// <summary>
        /// The shear force provider target for global loads
        /// </summary>
        public IShearForceTargetProvider ShearForceTargetProvider
        {
            get { return shearForceTargetProvider; }
        }

        /// <summary>
        /// The shear force provider for global loads
        /// </summary>
        public IShearForceOnBulkheadsProvider ShearForceProvider
        {
            get { return shearForceProvider; }
        }

        /// <summary>
        /// Performs the adjustments of vertical shear forces by applying vertical forces on all transverse frames inside
        /// the cargo hold (excluding aft and fore boundaries of cargo hold region).
        /// </summary>
        /// <param name="shouldAdjust">If <c>true</c>, the vertical shear force will be adjusted, and if <c>false</c>,
        /// the loads will only be calculated and not added.</param>
        /// <param name="femLlc">The finite element model LLC.</param>
        /// <param name="mwvlc">The value for the vertical hull girder moment (M<sub>wv</sub>) of the LLC of the acting method.</param>
        /// <param name="writer">Writes to LLC file.</param>
        /// <param name="method">Detected method based on request of vertical shear force adjustment.</param>
        /// <param name="horizontalAndVerticalForcesApplied">All horizontal and vertical forces applied on their nodes.</param>
        /// <returns>List of exporters containing data such as the shear forces which can be applied on the FE model.</returns>
        public List<IExporter<double, double>> CalculateAndApplyAdjustment(VsfAdjust shouldAdjust, int femLlc,
            double mwvlc, IWriteStream writer, out IMethod method, out Dictionary<Node, Vector3d> horizontalAndVerticalForcesApplied)
        {
            horizontalAndVerticalForcesApplied = new Dictionary<Node, Vector3d>();
            // The value passed to the method factory as the mid X is the fore end X of the model,
            // not the hold mid X used to look up qvfemxmid.
            double xmid = xfore;

            // Reading Qaft, Qfwd, RvAft.Value and RvFore.Value here means both local load
            // reactions must already have values, even when no adjustment follows.
            var methodFactory = new MethodFactory(xaft, xmid, shearForceTargetProvider.QtargAft, shearForceTargetProvider.QtargFwd, ShearForceCalculator.Qaft,
                ShearForceCalculator.Qfwd, hgfFromLocalLoads.RvAft.Value, hgfFromLocalLoads.RvFore.Value, spacing.Li(0), spacing.Li(2), spacing.Ni(0), spacing.Ni(2),
                cargoHoldRegion);

            double boundary1 = chd.CargoHoldMiddle.BulkheadFrom.Position;
            double boundary2 = chd.CargoHoldMiddle.BulkheadTo.Position;

            // The middle hold bulkheads are converted from model to rule coordinates so the
            // detector can compare them against the rule length.
            var midHoldDetector = new MidHoldBulkheadDetector(Env.LRule, Env.ModelToRule(Env.Vessel, boundary1), Env.ModelToRule(Env.Vessel, boundary2));
            var methodDetector = new MethodDetector(methodFactory, midHoldDetector);
            method = methodDetector.DetectMethod(shouldAdjust, shearForceTargetProvider, ShearForceCalculator,
                new DeltaCalculatorSimple(shearForceTargetProvider, ShearForceCalculator), cargoHoldRegion, mwvlc);
            LogMethod(method);
            // The method must be set before any DeltaW property is read, because those getters
            // switch on Method.AdjustmentLocation and cache their first result.
            ShearForceCalculator.Method = method;
            var exporters = new List<IExporter<double, double>>();
            // Exporter values are keyed by X position; the DeltaW plot gets one point per web
            // frame between bulkheads and the target plot one point per middle hold bulkhead.
            var deltawExporter = new ExporterOfDoubles
            {
                LoadCaseNumber = femLlc,
                Name = "DeltaW [N]",
                Values = new Dictionary<double, double>()
            };
            exporters.Add(deltawExporter);
            var qtargExporter = new ExporterOfDoubles
            {
                LoadCaseNumber = femLlc,
                Name = "Q_targ [N]",
                Values = new Dictionary<double, double>()
            };
            exporters.Add(qtargExporter);

            switch (method.AdjustmentLocation)
            {
                // For a single bulkhead method, frame loads are only applied in the aftmost and
                // foremost regions; in other regions only moments and targets are handled, and the
                // returned force map stays empty.
                case AdjustmentLocation.FwdBhd:
                case AdjustmentLocation.AftBdh:
                    Logger.Info(this, "Qaft Target = " + Env.FormatForce(shearForceTargetProvider.QtargAft));
                    Logger.Info(this, "Qfwd Target = " + Env.FormatForce(shearForceTargetProvider.QtargFwd));
                    AdjustWithMethod1(method);
                    UpdateTargetsOnPlots(qtargExporter);
                    if (cargoHoldRegion == CargoHoldRegion.AftmostCargoHold || cargoHoldRegion == CargoHoldRegion.ForemostCargoHold)
                    {
                        horizontalAndVerticalForcesApplied = AdjustWithMethod1AftmostAndForemost(femLlc, deltawExporter, qtargExporter, writer, method);
                    }
                    break;
                case AdjustmentLocation.AftAndFwdBhd:
                    AdjustWithMethod1(method);
                    UpdateTargetsOnPlots(qtargExporter);
                    // AdjustWithMethod2 writes the targets again into the same keys, so the
                    // repeated call only overwrites equal values.
                    horizontalAndVerticalForcesApplied = AdjustWithMethod2(femLlc, deltawExporter, qtargExporter, writer);
                    break;
                // With no adjustment, the target points are still exported so the plots show the
                // targets next to unadjusted results.
                case AdjustmentLocation.None:
                    UpdateTargetsOnPlots(qtargExporter);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Provided adjustment location is not legal: " + method.AdjustmentLocation);
            }
            
            return exporters;
        }

        private void AdjustWithMethod1(IMethod method)
        {
            // The moments are adjusted only when both end moments are known; if either is null the
            // model ends are left unchanged.
            var zeroAft = method.GetMomentsCalculator().MyAft;
            var zeroFore = method.GetMomentsCalculator().MyFore;
            if (zeroAft != null && zeroFore != null)
            {
                AdjustBendingMomentAtModelEnds(method.GetMomentsCalculator());
            }
        }

        private void AdjustBendingMomentAtModelEnds(ISfMomentsCalculator calculator)
        {
            // The adjuster runs before the logging so the logged moments are the adjusted values;
            // the casts throw if the adjuster leaves either moment null.
            zeroCrossingAdjuster.Adjust(calculator);

            Logger.Info(this, "{Applying vertical bending moments M_y_aft and M_y_fore on model ends.}");
            Logger.Info(this, "M_y_aft: {0}", Env.FormatMoment((double)calculator.MyAft));
            Logger.Info(this, "M_y_fore: {0}", Env.FormatMoment((double)calculator.MyFore));
            Logger.Info(this, "{Applied}"); 
            Logger.NewLine();
        }

        private void LogMethod(IMethod detectedMethod)
        {
            switch (detectedMethod.AdjustmentLocation)
            {
                case AdjustmentLocation.AftBdh:
                    Logger.Info(this, "Detected method for adjustment: {0} - Aft bulkhead.", detectedMethod.MethodName);
                    break;
                case AdjustmentLocation.FwdBhd:
                    Logger.Info(this, "Detected method for adjustment: {0} - Forward bulkhead.", detectedMethod.MethodName);
                    break;
                case AdjustmentLocation.AftAndFwdBhd:
                    Logger.Info(this, "Detected method for adjustment: {0}", detectedMethod.MethodName);
                    break;
                case AdjustmentLocation.None:
                    Logger.Info(this, "No adjustment will be applied.");
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Error while detecting method for vertical shear force calcualtions.");
            }

            Logger.NewLine();
        }

        /// <summary>
        /// Only one of DeltaW1 or DeltaW3 is non-zero here, depending on whether the region is
        /// aftmost or foremost, and DeltaW2 is zero for single bulkhead methods.
        /// </summary>
        private Dictionary<Node, Vector3d> AdjustWithMethod1AftmostAndForemost(int femLlc, IExporter<double, double> deltawExporter, IExporter<double, double> qtargExporter, IWriteStream writer,
            IMethod method)
        {
            // Any location other than AftBdh is logged as the forward case, which covers FwdBhd,
            // the only other location that reaches this method.
            if (method.AdjustmentLocation == AdjustmentLocation.AftBdh)
            {
                Logger.Info(this, "{Applying vertical loads on the transverse frame positions in order to generate vertical shear force deltaQ_aft at the aft transverse bulkhead position.}");
            }
            else
            {
                Logger.Info(this, "{Applying vertical loads on the transverse frame positions in order to generate vertical shear force deltaQ_fwd at the forward transverse bulkhead position.}");
            }

            Logger.NewLine();
            Logger.Info(this, "Delta_Q_aft = " + Env.FormatForce(ShearForceCalculator.DeltaQaft));
            Logger.Info(this, "Delta_Q_fwd = " + Env.FormatForce(ShearForceCalculator.DeltaQfwd));
            Logger.Info(this, string.Empty);
            // PrintCalculations reads the DeltaW properties first, so their cached values are
            // fixed before the adjuster uses them.
            PrintCalculations();
            var forcesApplied = adjuster.ApplyAdjustment(spacing, shearFlowProvider, ShearForceCalculator.DeltaW1WithDir,
                ShearForceCalculator.DeltaW2WithDir, ShearForceCalculator.DeltaW3WithDir, femLlc, cargoHoldRegion, writer);
            Logger.Info(this, "{Applied}");

            PreparePlot(deltawExporter);

            return forcesApplied;
        }

        private Dictionary<Node, Vector3d> AdjustWithMethod2(int femLlc, IExporter<double, double> deltawExporter, IExporter<double, double> qtargExporter, IWriteStream writer)
        {
            UpdateTargetsOnPlots(qtargExporter);

            Logger.Info(this, "{Applying vertical loads on the transverse frame positions in order to generate vertical shear forces deltaQ_aft and deltaQ_fwd at the transverse bulkhead positions.}");
            Logger.NewLine();
            Logger.Info(this, "Qaft Target = " + Env.FormatForce(shearForceTargetProvider.QtargAft));
            Logger.Info(this, "Qfwd Target = " + Env.FormatForce(shearForceTargetProvider.QtargFwd));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "Delta_Q_aft = " + Env.FormatForce(ShearForceCalculator.DeltaQaft));
            Logger.Info(this, "Delta_Q_fwd = " + Env.FormatForce(ShearForceCalculator.DeltaQfwd));
            Logger.Info(this, string.Empty);
            PrintCalculations();
            var forcesApplied = adjuster.ApplyAdjustment(spacing, shearFlowProvider, ShearForceCalculator.DeltaW1WithDir,
                ShearForceCalculator.DeltaW2WithDir, ShearForceCalculator.DeltaW3WithDir, femLlc, cargoHoldRegion, writer);
            Logger.Info(this, "{Applied}");

            PreparePlot(deltawExporter);

            return forcesApplied;
        }

        private void PreparePlot(IExporter<double, double> deltawExporter)
        {
            // The counter gives the hold index in the order of CargoHolds: 0 takes DeltaW1, 1
            // takes DeltaW2, 2 takes DeltaW3, and frames of any fourth or later hold are not
            // plotted.
            int counter = 0;
            foreach(var cargoHold in chd.CargoHolds)
            {
                foreach (KeyValuePair<double, TransverseWebFrame> frame in transverseWebFrames)
                {
                    // The strict comparisons leave out frames that lie exactly on a bulkhead,
                    // which matches applying loads only to frames inside each hold.
                    if (frame.Key > cargoHold.BulkheadFrom.Position && frame.Key < cargoHold.BulkheadTo.Position)
                    {
                        if (counter == 0)
                        {
                            deltawExporter.Values[frame.Key] = ShearForceCalculator.DeltaW1WithDir;
                        }
                        else if (counter == 1)
                        {
                            deltawExporter.Values[frame.Key] = ShearForceCalculator.DeltaW2WithDir;
                        }
                        else if (counter == 2)
                        {
                            deltawExporter.Values[frame.Key] = ShearForceCalculator.DeltaW3WithDir;
                        }
                    }
                }
                ++counter;
            }
        }

        private void UpdateTargetsOnPlots(IExporter<double, double> qtargExporter)
        {
            // Targets are keyed by the middle hold bulkhead positions in model coordinates, so an
            // equal from and to position would leave only the forward target.
            qtargExporter.Values[chd.CargoHoldMiddle.BulkheadFrom.Position] = shearForceTargetProvider.QtargAft;
            qtargExporter.Values[chd.CargoHoldMiddle.BulkheadTo.Position] = shearForceTargetProvider.QtargFwd;
        }

        private void PrintCalculations()
        {
            Logger.Info(this, "Q_v_fem[x_mid] = " + Env.FormatForce(qvfemxmid));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "delta_w_1 = " + Env.FormatForce(ShearForceCalculator.DeltaW1));
            Logger.Info(this, "delta_w_2 = " + Env.FormatForce(ShearForceCalculator.DeltaW2));
            Logger.Info(this, "delta_w_3 = " + Env.FormatForce(ShearForceCalculator.DeltaW3));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "delta_w_1 with direction = " + Env.FormatForce(ShearForceCalculator.DeltaW1WithDir));
            Logger.Info(this, "delta_w_2 with direction = " + Env.FormatForce(ShearForceCalculator.DeltaW2WithDir));
            Logger.Info(this, "delta_w_3 with direction = " + Env.FormatForce(ShearForceCalculator.DeltaW3WithDir));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "W1 = " + Env.FormatForce(ShearForceCalculator.W1));
            Logger.Info(this, "W2 = " + Env.FormatForce(ShearForceCalculator.W2));
            Logger.Info(this, "W3 = " + Env.FormatForce(ShearForceCalculator.W3));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "N_1 = " + spacing.Ni(0));
            Logger.Info(this, "N_2 = " + spacing.Ni(1));
            Logger.Info(this, "N_3 = " + spacing.Ni(2));
            Logger.Info(this, string.Empty);
            Logger.Info(this, "l   = " + Env.FormatLength(spacing.L));
            Logger.Info(this, "l1  = " + Env.FormatLength(spacing.Li(0)));
            Logger.Info(this, "l2  = " + Env.FormatLength(spacing.Li(1)));
            Logger.Info(this, "l3  = " + Env.FormatLength(spacing.Li(2)));
            Logger.Info(this, string.Empty);
        }
    }
}
