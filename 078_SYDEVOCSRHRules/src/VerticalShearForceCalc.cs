using SYDEVO.Base;
using SYDEVO.CSRH.Rules.VerticalShearForce;

namespace SYDEVO.CSRH.Rules
{
    /// <summary>
    /// Calculates the shear force data points needed to do a shear force adjustment.
    /// <br>The calculator uses the model FEM definition and the cargo hold dimensions as inputs
    /// to do the calcualtions.</br>
    /// <p xmlns="http://www.w3.org/1999/xhtml">
    /// <c>Delta</c> denotes a net adjustment, that is; the signed difference between current values
    /// and the target values at the coordinates <c>x_aft</c> and <c>x_fwd</c>. Analogues to bending 
    /// moment adjustments, for shear force adjustments it is assumed that the order of magnitude is so 
    /// low that the possible relative adjustments are not of interest.
    /// </p>
    /// <p xmlns="http://www.w3.org/1999/xhtml">
    /// Nomenclature for vertical shear force adjustment calculations:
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
    public class VerticalShearForceCalc : IShearForceOnBulkheadsProvider
    {
        private readonly FrameSpacingCalculator spacing;
        private IMethod method;
        private readonly CargoHoldRegion cargoHoldRegion;
        private double? deltaw1;
        private double? deltaw2;
        private double? deltaw3;
        private readonly IShearForceOnBulkheadsProvider shearForceOnBulkheadsProviders;
        private readonly IShearForceDeltaProvider shearForceDeltaProviders;
        private readonly IShearForceTargetProvider shearForceTargetProvider;
        private readonly IBasicCalcProvider hgfFromLocalLoads;

        /// <summary>
        /// Creates a new calculator for shear force adjustments.
        /// </summary>
        /// <param name="shearForceProvider">Provider of shear forces at each bulkhead (transverse web frame).</param>
        /// <param name="deltaProvider">Provider of delta shear force wishes at the bulkheads.</param>
        /// <param name="spacing">Spacing of bulkheads and frames.</param>
        /// <param name="shearForceTargetProvider">Provider of the aft and forward target shear forces.</param>
        /// <param name="hgfFromLocalLoads">Provider of the net vertical shear forces at the aft and fore end of the model.</param>
        /// <param name="cargoHoldRegion">The cargo hold region for the calculation.</param>
        public VerticalShearForceCalc(IShearForceOnBulkheadsProvider shearForceProvider, IShearForceDeltaProvider deltaProvider, FrameSpacingCalculator spacing,
            IShearForceTargetProvider shearForceTargetProvider, IBasicCalcProvider hgfFromLocalLoads, CargoHoldRegion cargoHoldRegion)
        {
            if (shearForceProvider == null || deltaProvider == null || spacing == null)
            {
                throw new System.IO.InvalidDataException("Not enough data to calculated vertical shear force adjustments.");
            }

            this.spacing = spacing;
            shearForceOnBulkheadsProviders = shearForceProvider;
            shearForceDeltaProviders = deltaProvider;
            this.cargoHoldRegion = cargoHoldRegion;
            this.shearForceTargetProvider = shearForceTargetProvider;
            this.hgfFromLocalLoads = hgfFromLocalLoads;
        }

        ///<summary>
        /// Gets and sets the vertical shear force method.
        /// </summary>
        public IMethod Method
        {
            get { return method; }
            set { method = value; }
        }
        /// <summary>
        /// The net loads from shear force adjustments in frame position one (1) (from aft end of model).
        /// </summary>
        public double W1
        {
            get
            {
                // One load acts on each of the Ni(0) minus 1 interior frames, so the net load is
                // that count times the per-frame load; for example Ni(0) = 5 and DeltaW1 = 10 kN
                // gives W1 = 40 kN.
                return (spacing.Ni(0) - 1) * DeltaW1;
            }
        }

        /// <summary>
        /// The net loads from shear force adjustments in frame position two (2) (from aft end of model).
        /// </summary>
        public double W2
        {
            get
            {
                return (spacing.Ni(1) - 1) * DeltaW2;
            }
        }

        /// <summary>
        /// The net loads from shear force adjustments in frame position three (3) (from aft end of model).
        /// </summary>
        public double W3
        {
            get
            {
                return (spacing.Ni(2) - 1) * DeltaW3;
            }
        }

        /// <summary>
        /// The distributed load per unit force from shear force adjustments in frame position one (1) (from aft end of model) including direction.
        /// </summary>
        public double DeltaW1WithDir
        {
            get
            {
                // Holds 1 and 3 take the load with the opposite sign to hold 2, so equal DeltaW
                // values act in opposite directions in the outer and middle holds.
                return -DeltaW1;
            }
        }

        /// <summary>
        /// The distributed load per unit force from shear force adjustments in frame position two (2) (from aft end of model) including direction.
        /// </summary>
        public double DeltaW2WithDir
        {
            get
            {
                return DeltaW2;
            }
        }

        /// <summary>
        /// The distributed load per unit force from shear force adjustments in frame position three (3) (from aft end of model) including direction.
        /// </summary>
        public double DeltaW3WithDir
        {
            get
            {
                return -DeltaW3;
            }
        }

        /// <summary>
        /// The distributed load per unit force from shear force adjustments in frame position one (1) (from aft end of model).
        /// </summary>
        public double DeltaW1
        {
            get
            {
                // Computed once and cached, so later changes to Method or to the deltas do not
                // change the value. Any location not listed leaves zero.
                if (!deltaw1.HasValue)
                {
                    double delta = 0;
                    switch (Method.AdjustmentLocation)
                    {
                        case AdjustmentLocation.AftBdh:
                            if(cargoHoldRegion == CargoHoldRegion.AftmostCargoHold) 
                            {
                                // Only the aftmost region puts load in hold 1 for a single
                                // bulkhead method; elsewhere the value stays zero. The division
                                // has no guard, so Ni(0) = 1 gives division by zero.
                                delta = (shearForceTargetProvider.QtargAft - Qaft + hgfFromLocalLoads.RvAft.Value) / ((spacing.Ni(0) - 1));
                            }
                            break;
                        case AdjustmentLocation.FwdBhd:
                            if (cargoHoldRegion == CargoHoldRegion.AftmostCargoHold)
                            {
                                delta = (shearForceTargetProvider.QtargFwd - Qfwd + hgfFromLocalLoads.RvAft.Value) / ((spacing.Ni(0) - 1));
                            }
                            break;
                        case AdjustmentLocation.AftAndFwdBhd:
                            // Both deltas are spread over holds 1 and 3 with lever arm weights so
                            // that shear and moment balance; a zero denominator, as with lengths L
                            // = l1 + 2*l2 + l3 - L, would give infinity or NaN.
                            delta = DeltaQaft * (2 * spacing.L - spacing.Li(1) - spacing.Li(2)) + DeltaQfwd * (spacing.Li(1) + spacing.Li(2));
                            delta /= (spacing.Ni(0) - 1) * (2 * spacing.L - spacing.Li(0) - 2 * spacing.Li(1) - spacing.Li(2));
                            if(cargoHoldRegion == CargoHoldRegion.AftmostCargoHold)
                            {
                                // In the aftmost region the aft reaction from outside the hold is
                                // taken off, shared over the Ni(0) minus 1 frames of hold 1.
                                var rvFromOutsideCargoHold = -(shearForceTargetProvider.QtargFwd - Qfwd + shearForceTargetProvider.QtargAft - Qaft
                                    + 2 * hgfFromLocalLoads.RvAft.Value) / (2 * (spacing.Ni(0) - 1));

                                delta -= rvFromOutsideCargoHold;
                            }
                            break;
                    }

                    deltaw1 = delta;
                }
                return deltaw1.Value;
            }
        }

        /// <summary>
        /// The distributed load per unit force from shear force adjustments in frame position two (2) (from aft end of model).
        /// </summary>
        public double DeltaW2
        {
            get
            {
                if (!deltaw2.HasValue)
                {
                    double delta = 0;
                    if (Method.AdjustmentLocation == AdjustmentLocation.AftAndFwdBhd)
                    {
                        // For example DeltaQaft = 100 kN, DeltaQfwd = -100 kN and Ni(1) = 5 give
                        // 50 kN per frame. Methods other than AftAndFwdBhd leave zero.
                        delta = (DeltaQaft - DeltaQfwd) / (spacing.Ni(1) - 1);
                    }

                    deltaw2 = delta;
                }
                return deltaw2.Value;
            }
        }

        /// <summary>
        /// The distributed load per unit force from shear force adjustments in frame position three (3) (from aft end of model).
        /// </summary>
        public double DeltaW3
        {
            get
            {
                if (!deltaw3.HasValue)
                {
                    double delta = 0;
                    switch (Method.AdjustmentLocation)
                    {
                        case AdjustmentLocation.AftBdh:
                            if (cargoHoldRegion == CargoHoldRegion.ForemostCargoHold)
                            {
                                // The leading minus sign turns a shear increase into a load on
                                // hold 3 acting against the one in hold 1, and the fore reaction
                                // is used instead of the aft one.
                                delta = -(shearForceTargetProvider.QtargAft - Qaft + hgfFromLocalLoads.RvFore.Value) / ((spacing.Ni(2) - 1));
                            }    
                            break;
                        case AdjustmentLocation.FwdBhd:
                            if (cargoHoldRegion == CargoHoldRegion.ForemostCargoHold)
                            {
                                delta = -(shearForceTargetProvider.QtargFwd - Qfwd + hgfFromLocalLoads.RvFore.Value) / ((spacing.Ni(2) - 1));
                            }
                            break;
                        case AdjustmentLocation.AftAndFwdBhd:
                            delta = (-DeltaQfwd * (2 * spacing.L - spacing.Li(0) - spacing.Li(1)) - DeltaQaft * (spacing.Li(0) + spacing.Li(1)))
                                / ((spacing.Ni(2) - 1) * (2 * spacing.L - spacing.Li(0) - 2 * spacing.Li(1) - spacing.Li(2)));
                            if(cargoHoldRegion == CargoHoldRegion.ForemostCargoHold)
                            {
                                var rvFromOutsideCargoHold = -(shearForceTargetProvider.QtargFwd - Qfwd + shearForceTargetProvider.QtargAft - Qaft
                                    + 2 * hgfFromLocalLoads.RvFore.Value) / (2 * (spacing.Ni(2) - 1));

                                // This is added, where DeltaW1 subtracts, because DeltaW3WithDir
                                // flips the sign again when the load is applied.
                                delta += rvFromOutsideCargoHold;
                            }
                            break;
                    }

                    deltaw3 = delta;
                }
                return deltaw3.Value;
            }
        }

        /// <summary>
        /// The delta aft shear force, as given by the delta provider.
        /// </summary>
        public double DeltaQaft
        {
            get
            {
                return shearForceDeltaProviders.DeltaQaft;
            }
        }

        /// <summary>
        /// The delta forward shear force, as given by the delta provider.
        /// </summary>
        public double DeltaQfwd
        {
            get 
            {
                return shearForceDeltaProviders.DeltaQfwd;
            }
        }

        /// <summary>
        /// The vertical shear force on the aft bulkhead before adjustment.
        /// </summary>
        public double Qaft
        {
            get { return shearForceOnBulkheadsProviders.Qaft;  }
        }

        /// <summary>
        /// The vertical shear force on the forward bulkhead before adjustment.
        /// </summary>
        public double Qfwd
        {
            get { return shearForceOnBulkheadsProviders.Qfwd; }
        }
    }
}
