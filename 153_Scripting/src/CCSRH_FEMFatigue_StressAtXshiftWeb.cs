/*
 * Computes the in-plane hot-spot stress components for a cruciform joint web by interpolating
 * between two elements of theEls at the hot spot's x_shift distance. RunLinkCompiled reads x_shift
 * into x_ro. It passes x_ro and elementWidth, given as both widths, to
 * CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain, which may set interpolationWarning. It
 * then fixes the element indices to 0 and 3. Those elements' sigX, sigY and tauXY go to
 * CSRInterpolationCLR.CruciformJointWeb. The three returned values become sig_HS_X, sig_HS_Y and
 * tau_HS_XY. ErrorList is accepted but is not used by any step shown here.
 */
namespace Scripting
{
    #region Using directives

    using GALDALOR.ShipRules;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;

    #endregion

    /// <summary>
    /// Static task diagram whose step methods are run in order by RunLinkCompiled.
    /// </summary>
    public class CCSRH_FEMFatigue_StressAtXshiftWeb: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <returns>AllRuleBases</returns>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

#region Generated Functions

        #region Method: 'Declare globals and Initial_Result_Value' (id:e3038de1_6c42_40c8_a28a_2fb486decca5)
        /// <summary>
        /// Outputs: x_ro
        /// </summary>
        public static bool DeclAndInite3038de1_6c42_40c8_a28a_2fb486decca5(ref FEMHotSpot theHS, ref double x_ro //Optional input(s)
                                                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // The interpolation position comes straight from the hot spot's x_shift.
            x_ro = theHS.x_shift;
            return true;
        }
        #endregion //End: 'Declare globals and Initial_Result_Value'

        #region Method: 'Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_190001' (id:61583c3a_b118_41e9_bbe8_61f0b90c2dcd)
        /// <summary>
        /// Calling method: Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_190001
        /// Outputs: interpolationWarning
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_19000161583c3a_b118_41e9_bbe8_61f0b90c2dcd(ref string interpolationWarning, ref double width1, ref double width2, ref double posInt //Optional input(s)
                                                                                                                               , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Link to method
            CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain.RunLinkCompiled(ref width1, ref width2, ref posInt, ref interpolationWarning, Service);
            // //--End of link
            return true;
        }
        #endregion //End: 'Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_190001'

        #region Method: 'Element indices according to hot spot orientation'
        /// <summary>
        /// Calling method: Element indices according to hot spot orientation
        /// Outputs: near, far
        /// </summary>
        public static bool Element_indices_according_to_hot_spot_orientation(ref int near, ref int far //Optional input(s)
                                                                              , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // The indices are constant and do not depend on the hot spot, so theEls must always
            // hold the near element at 0 and the far element at 3.
            near = 0;
            far = 3;
            return true;
        }
        #endregion //End: 'Element indices according to hot spot orientation'

        #region Method: 'CruciformWeb interpolation'
        /// <summary>
        /// Calling method: CruciformWeb interpolation
        /// Outputs: sig_HS_X, sig_HS_Y, tau_HS_XY
        /// </summary>
        public static bool CruciformWeb_interpolation(ref ListFEMElementData theEls, ref double sig_HS_X, ref double sig_HS_Y, ref double tau_HS_XY, ref double elementWidth, ref double x_ro, ref int near, ref int far, ref double[] sigmaNear, ref double[] sigmaFar, ref double[] sigmaShift, ref CSRInterpolationCLR interpolator //Optional input(s)
                                                      , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // theEls needs at least four entries; fewer makes the index 3 lookup fail.
            FEMElementData nearEl = theEls[near];
            FEMElementData farEl = theEls[far];

            // Both arrays use the order sigX, sigY, tauXY, and the result is read back in that
            // same order below.
            sigmaNear = new double[] { nearEl.sigX, nearEl.sigY, nearEl.tauXY };
            sigmaFar = new double[] { farEl.sigX, farEl.sigY, farEl.tauXY };

            // A new interpolator is created on every call and returned through the ref parameter.
            interpolator = new CSRInterpolationCLR();
            sigmaShift = interpolator.CruciformJointWeb(sigmaNear, sigmaFar, x_ro, elementWidth);

            // Index 0 is the X normal stress, 1 the Y normal stress and 2 the in-plane shear.
            sig_HS_X = sigmaShift[0];
            sig_HS_Y = sigmaShift[1];
            tau_HS_XY = sigmaShift[2];
            return true;
        }
        #endregion //End: 'CruciformWeb interpolation'
#endregion //End: Generated Functions

#region Link Compiled. note: This region can not be edited in the rule editor.
        /// <summary>
        /// Runs a compiled version of the rule
        /// </summary>
        /// <param name="theHS"></param>
        /// <param name="theEls"></param>
        /// <param name="sig_HS_X"></param>
        /// <param name="sig_HS_Y"></param>
        /// <param name="tau_HS_XY"></param>
        /// <param name="elementWidth"></param>
        /// <param name="ErrorList"></param>
        /// <param name="interpolationWarning"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool RunLinkCompiled(ref FEMHotSpot theHS, ref ListFEMElementData theEls, ref double sig_HS_X, ref double sig_HS_Y, ref double tau_HS_XY, ref double elementWidth, ref RuleErrorList ErrorList, ref string interpolationWarning
                                           //Optional input(s)
                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // With no service argument, GlobalService is used.
            Service = Service ?? GlobalService;
#region Method body declarations.
            // Working values shared between the steps; all of them are filled by the steps before
            // use.
            double x_ro = 0.0;
            int near = 0;
            int far = 0;
            double[] sigmaNear = null;
            double[] sigmaFar = null;
            double[] sigmaShift = null;
            CSRInterpolationCLR interpolator = null;
#endregion Method body declarations.

                // Must precede the domain check, which needs x_ro.
                DeclAndInite3038de1_6c42_40c8_a28a_2fb486decca5(ref theHS,
                                                                ref x_ro,
                                                                Service);

                // The web case has a single element width, so the same value is given as both
                // widths to the domain check.
                double width1 = elementWidth;
                double width2 = elementWidth;
                double posInt = x_ro;
                Call_CCSRH_FEMFatigue_WarningIfOutsideInterpolationDomain_19000161583c3a_b118_41e9_bbe8_61f0b90c2dcd(ref interpolationWarning,
                                                                                                                    ref width1,
                                                                                                                    ref width2,
                                                                                                                    ref posInt,
                                                                                                                    Service);
                // Both write-backs target elementWidth, so the value that remains is whatever the
                // domain check left in width2.
                elementWidth = width1;
                elementWidth = width2;
                // x_ro takes back any position the domain check wrote, and that value is the one
                // used for interpolation.
                x_ro = posInt;

                // Sets the near and far indices read by the interpolation step below.
                Element_indices_according_to_hot_spot_orientation(ref near,
                                                                  ref far,
                                                                  Service);

                // Runs after the domain check, so a position outside the domain still produces
                // stresses; it is only flagged in interpolationWarning.
                CruciformWeb_interpolation(ref theEls,
                                           ref sig_HS_X,
                                           ref sig_HS_Y,
                                           ref tau_HS_XY,
                                           ref elementWidth,
                                           ref x_ro,
                                           ref near,
                                           ref far,
                                           ref sigmaNear,
                                           ref sigmaFar,
                                           ref sigmaShift,
                                           ref interpolator,
                                           Service);
            // Always returns true; the only signal of a problem here is interpolationWarning.
            return true;
        }
#endregion Link Compiled.

    }
}
