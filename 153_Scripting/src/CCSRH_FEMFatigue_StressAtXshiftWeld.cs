/*
 * Computes weld hot-spot stresses for a left and a right side from the in-plane stresses of the
 * elements in theEls. The method depends on the element count. With four elements, hot-spot
 * programs whose ProgVersion is below 201401 take the mean of the two middle elements; later ones
 * combine values from GetLinYofX. With eight elements, each side goes through
 * CSRInterpolationCLR.HotSpotTypeA, after an interpolation-domain check that may fill
 * interpolationWarning. Every path scales its result by 1.12. Any other element count leaves all
 * six outputs as the caller passed them.
 */
namespace Scripting
{
    #region Using directives

    using GALDALOR.ShipRules;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;

    #endregion

    /// <summary>
    /// Static task diagram whose step methods are selected and run by RunLinkCompiled.
    /// </summary>
    public class CCSRH_FEMFatigue_StressAtXshiftWeld: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <returns>AllRuleBases</returns>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

#region Non-Generated Functions

        /// <summary>
        /// Packs one element's in-plane stresses in the fixed order sigX, sigY, tauXY that the
        /// interpolation calls take and that the results are read back in.
        /// </summary>
        private static double[] StressComponents(FEMElementData element)
        {
            return new double[] { element.sigX, element.sigY, element.tauXY };
        }

        #endregion

#region Generated Functions

        #region Method: 'Declare globals and Initial_Result_Value' (id:a4628515_3757_4500_8bf5_92abef668f6d)
        /// <summary>
        /// Outputs: x_ro
        /// </summary>
        public static bool DeclAndInita4628515_3757_4500_8bf5_92abef668f6d(ref FEMHotSpot theHS, ref double x_ro //Optional input(s)
                                                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // x_ro is read before branching, but only the eight-element branch uses it.
            x_ro = theHS.x_shift;
            return true;
        }
        #endregion //End: 'Declare globals and Initial_Result_Value'

        #region Method: 'Mean of el1 and el2'
        /// <summary>
        /// Calling method: Mean of el1 and el2
        /// Outputs: sig_HS_X_left, sig_HS_Y_left, tau_HS_XY_left, sig_HS_X_right, sig_HS_Y_right, tau_HS_XY_right
        /// </summary>
        public static bool Mean_of_el1_and_el2(ref ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right //Optional input(s)
                                               , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // Elements 1 and 2 are the middle pair of the four; elements 0 and 3 are not read by
            // this step.
            FEMElementData el1 = theEls[1];
            FEMElementData el2 = theEls[2];

            // The hot-spot stress is 1.12 times the mean of elements 1 and 2; for example sigX 100
            // and 120 give 1.12 * 110 = 123.2. Both sides get the same value.
            sig_HS_X_left = 1.12 * (el1.sigX + el2.sigX) / 2.0;
            sig_HS_Y_left = 1.12 * (el1.sigY + el2.sigY) / 2.0;
            tau_HS_XY_left = 1.12 * (el1.tauXY + el2.tauXY) / 2.0;
            sig_HS_X_right = sig_HS_X_left;
            sig_HS_Y_right = sig_HS_Y_left;
            tau_HS_XY_right = tau_HS_XY_left;
            return true;
        }
        #endregion //End: 'Mean of el1 and el2'

        #region Method: 'StressByInterpolation'
        /// <summary>
        /// Calling method: StressByInterpolation
        /// Outputs: sig_HS_X_left, sig_HS_Y_left, tau_HS_XY_left, sig_HS_X_right, sig_HS_Y_right, tau_HS_XY_right
        /// </summary>
        public static bool StressByInterpolation(ref ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double XL, ref double YL, ref double XYL, ref double XR, ref double YR, ref double XYR //Optional input(s)
                                                 , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // All four elements are read, so theEls must contain exactly the four-element layout.
            FEMElementData el0 = theEls[0];
            FEMElementData el1 = theEls[1];
            FEMElementData el2 = theEls[2];
            FEMElementData el3 = theEls[3];

            // Left values pair element 0 as the first value with element 1 as the second, and
            // right values pair element 3 with element 2, so both sides run from an outer element
            // toward a middle one with the same positions 0.0, 1.0 and 1.5.
            Rules.GetLinYofX(0.0, 1.0, el0.sigX, el1.sigX, 1.5, out XL);
            Rules.GetLinYofX(0.0, 1.0, el0.sigY, el1.sigY, 1.5, out YL);
            Rules.GetLinYofX(0.0, 1.0, el0.tauXY, el1.tauXY, 1.5, out XYL);
            Rules.GetLinYofX(0.0, 1.0, el3.sigX, el2.sigX, 1.5, out XR);
            Rules.GetLinYofX(0.0, 1.0, el3.sigY, el2.sigY, 1.5, out YR);
            Rules.GetLinYofX(0.0, 1.0, el3.tauXY, el2.tauXY, 1.5, out XYR);

            // The left and right GetLinYofX results are averaged before scaling; for example XL
            // 100 and XR 80 give 1.12 * 90 = 100.8.
            sig_HS_X_left = 1.12 * (XL + XR) / 2.0;
            sig_HS_Y_left = 1.12 * (YL + YR) / 2.0;
            tau_HS_XY_left = 1.12 * (XYL + XYR) / 2.0;
            // The right outputs use the same formula, so both sides always carry identical values
            // in this path.
            sig_HS_X_right = 1.12 * (XL + XR) / 2.0;
            sig_HS_Y_right = 1.12 * (YL + YR) / 2.0;
            tau_HS_XY_right = 1.12 * (XYL + XYR) / 2.0;
            return true;
        }
        #endregion //End: 'StressByInterpolation'

        #region Method: 'Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_190001' (id:6561acbe_653a_48e5_a628_b1ee8a526e9c)
        /// <summary>
        /// Calling method: Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_190001
        /// Outputs: interpolationWarning
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_1900016561acbe_653a_48e5_a628_b1ee8a526e9c(ref string interpolationWarning, ref double width1, ref double width2, ref double posInt //Optional input(s)
                                                                                                                               , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Link to method
            CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain.RunLinkCompiled(ref width1, ref width2, ref posInt, ref interpolationWarning, Service);
            // //--End of link
            return true;
        }
        #endregion //End: 'Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_190001'

        #region Method: 'TypeAInterpolation'
        /// <summary>
        /// Calling method: TypeAInterpolation
        /// Outputs: sig_HS_X_left, sig_HS_Y_left, tau_HS_XY_left, sig_HS_X_right, sig_HS_Y_right, tau_HS_XY_right
        /// </summary>
        public static bool TypeAInterpolation(ref ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double elementWidth1, ref double elementWidth2, ref double x_ro, ref double[] sigma5, ref double[] sigma4, ref double[] sigma3, ref double[] sigma2, ref double[] sigma1, ref double[] sigma0, ref double[] sigma6, ref double[] sigma7, ref CSRInterpolationCLR interpolator, ref double[] sigmaShift //Optional input(s)
                                              , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // Eight elements are read, at indices 0 through 7, so theEls must hold all eight.
            sigma0 = StressComponents(theEls[0]);
            sigma1 = StressComponents(theEls[1]);
            sigma2 = StressComponents(theEls[2]);
            sigma3 = StressComponents(theEls[3]);
            sigma4 = StressComponents(theEls[4]);
            sigma5 = StressComponents(theEls[5]);
            sigma6 = StressComponents(theEls[6]);
            sigma7 = StressComponents(theEls[7]);

            // A new interpolator is created per call and returned through the ref parameter.
            interpolator = new CSRInterpolationCLR();

            // The left side uses elements 0, 1, 4 and 5; the right call below uses the mirrored
            // set 3, 2, 7 and 6, with the same position and widths.
            sigmaShift = interpolator.HotSpotTypeA(sigma0, sigma1, sigma4, sigma5, x_ro, elementWidth1, elementWidth2);
            // The interpolated value is scaled by 1.12; for example 150 becomes 168.
            sig_HS_X_left = 1.12 * sigmaShift[0];
            sig_HS_Y_left = 1.12 * sigmaShift[1];
            tau_HS_XY_left = 1.12 * sigmaShift[2];

            // sigmaShift is reassigned here, but the left values were already copied out above, so
            // they are not affected.
            sigmaShift = interpolator.HotSpotTypeA(sigma3, sigma2, sigma7, sigma6, x_ro, elementWidth1, elementWidth2);
            sig_HS_X_right = 1.12 * sigmaShift[0];
            sig_HS_Y_right = 1.12 * sigmaShift[1];
            tau_HS_XY_right = 1.12 * sigmaShift[2];
            return true;
        }
        #endregion //End: 'TypeAInterpolation'
#endregion //End: Generated Functions

#region Link Compiled. note: This region can not be edited in the rule editor.
        /// <summary>
        /// Runs a compiled version of the rule
        /// </summary>
        /// <param name="theHS"></param>
        /// <param name="theEls"></param>
        /// <param name="sig_HS_X_left"></param>
        /// <param name="sig_HS_Y_left"></param>
        /// <param name="tau_HS_XY_left"></param>
        /// <param name="sig_HS_X_right"></param>
        /// <param name="sig_HS_Y_right"></param>
        /// <param name="tau_HS_XY_right"></param>
        /// <param name="elementWidth1"></param>
        /// <param name="elementWidth2"></param>
        /// <param name="errorList"></param>
        /// <param name="interpolationWarning"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool RunLinkCompiled(ref FEMHotSpot theHS, ref ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double elementWidth1, ref double elementWidth2, ref RuleErrorList errorList, ref string interpolationWarning
                                           //Optional input(s)
                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // With no service argument, GlobalService is used.
            Service = Service ?? GlobalService;
#region Method body declarations.
            // Filled from theHS.x_shift by the first step.
            double x_ro = 0.0;
#endregion Method body declarations.

                DeclAndInita4628515_3757_4500_8bf5_92abef668f6d(ref theHS,
                                                                ref x_ro,
                                                                Service);

                // The element count alone selects the method; counts other than 4 or 8 fall
                // through with no outputs written.
                if (theEls.Count == 4)
                {
                    // ProgVersion is read from the hot spot; a value below 201401 selects the
                    // middle-element mean and any other value selects GetLinYofX.
                    if (theHS.ProgVersion < 201401)
                    {
                        Mean_of_el1_and_el2(ref theEls,
                                            ref sig_HS_X_left,
                                            ref sig_HS_Y_left,
                                            ref tau_HS_XY_left,
                                            ref sig_HS_X_right,
                                            ref sig_HS_Y_right,
                                            ref tau_HS_XY_right,
                                            Service);
                    }
                    else
                    {
                        // Scratch values for the left and right GetLinYofX results, one each for
                        // sigX, sigY and tauXY.
                        double XL = 0.0;
                        double YL = 0.0;
                        double XYL = 0.0;
                        double XR = 0.0;
                        double YR = 0.0;
                        double XYR = 0.0;
                        StressByInterpolation(ref theEls,
                                              ref sig_HS_X_left,
                                              ref sig_HS_Y_left,
                                              ref tau_HS_XY_left,
                                              ref sig_HS_X_right,
                                              ref sig_HS_Y_right,
                                              ref tau_HS_XY_right,
                                              ref XL,
                                              ref YL,
                                              ref XYL,
                                              ref XR,
                                              ref YR,
                                              ref XYR,
                                              Service);
                    }
                }
                else if (theEls.Count == 8)
                {
                    // Arrays and interpolator are declared per call and are filled by
                    // TypeAInterpolation.
                    double[] sigma0 = null;
                    double[] sigma1 = null;
                    double[] sigma2 = null;
                    double[] sigma3 = null;
                    double[] sigma4 = null;
                    double[] sigma5 = null;
                    double[] sigma6 = null;
                    double[] sigma7 = null;
                    CSRInterpolationCLR interpolator = null;
                    double[] sigmaShift = null;

                    // The widths and position go through locals and are written back, so any
                    // values the domain check leaves are the ones used for interpolation.
                    double width1 = elementWidth1;
                    double width2 = elementWidth2;
                    double posInt = x_ro;
                    Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_1900016561acbe_653a_48e5_a628_b1ee8a526e9c(ref interpolationWarning,
                                                                                                                        ref width1,
                                                                                                                        ref width2,
                                                                                                                        ref posInt,
                                                                                                                        Service);
                    elementWidth1 = width1;
                    elementWidth2 = width2;
                    x_ro = posInt;

                    // Runs even when the domain check set a warning; the warning only marks the
                    // result and does not block it.
                    TypeAInterpolation(ref theEls,
                                       ref sig_HS_X_left,
                                       ref sig_HS_Y_left,
                                       ref tau_HS_XY_left,
                                       ref sig_HS_X_right,
                                       ref sig_HS_Y_right,
                                       ref tau_HS_XY_right,
                                       ref elementWidth1,
                                       ref elementWidth2,
                                       ref x_ro,
                                       ref sigma5,
                                       ref sigma4,
                                       ref sigma3,
                                       ref sigma2,
                                       ref sigma1,
                                       ref sigma0,
                                       ref sigma6,
                                       ref sigma7,
                                       ref interpolator,
                                       ref sigmaShift,
                                       Service);
                }
            // Returns true for every element count, including counts where nothing was computed.
            return true;
        }
#endregion Link Compiled.

    }
}
