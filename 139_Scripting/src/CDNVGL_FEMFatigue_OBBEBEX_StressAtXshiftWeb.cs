namespace Scripting
{
    using System; 
    using Allegro.TaskExecution; 
    using GALDALOR.ShipRules.Common; 
    using GALDALOR.Nauticus.Hull.HullModel; 
    using GALDALOR.Nauticus.Hull.FatigueComponent; 
    using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel; 
    using static GALDALOR.ShipRules.Common.DiagramLink; 
	using RuleInterfaces.MELVENIX_RV5;
	
	
    /// <summary>
    /// Task diagram, CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb : TaskDiagramBase
    {
        /// <summary>
        /// Used for accessing all rule bases.
        /// </summary>
        /// <remarks>
        /// Calling static rules will impact performance a lot. Use a local Rules object instance for best performance
        /// <code>
        /// LocalRules r = Rules;              // get local copy of rules
        /// r.SomeRule(x);                     // faster
        /// Rules.SomeRule(x);                 // much slower
        /// </code>
        /// </remarks>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

		

        /// <summary>
        /// <para>Declare parameter x_ro (se below)</para>
        /// </summary>
        /// <param name="theHS">The actual hot spot</param>
        /// <param name="x_ro">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool DeclAndInitddff6359_74ad_482e_8321_fdbb5ba02add(ref FEMHotSpot theHS, ref System.Double x_ro, IRuleService Service = null)
        {
			// The interpolation position is taken from the hot spot's shift.
			x_ro = theHS.x_shift;
            return true;
        }

		
		
		

        /// <summary>
        /// <para>Call task 'CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain' between (-190001 ; 190001fd6bc269-1be9-4b43-b914-30cf428efafa)</para>
        /// </summary>
        /// <param name="interpolationWarning">-</param>
        /// <param name="width1">-</param>
        /// <param name="width2">-</param>
        /// <param name="posInt">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001fd6bc269_1be9_4b43_b914_30cf428efafa(ref System.String interpolationWarning, ref System.Double width1, ref System.Double width2, ref System.Double posInt, IRuleService Service = null)
        {
           CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain.RunLinkCompiled(ref width1, ref width2, ref posInt, ref interpolationWarning, Service);
            return true;
        }

		
		
		

        /// <summary>
        /// <para>Element indices according to hot spot orientation</para>
        /// </summary>
        /// <param name="near">-</param>
        /// <param name="far">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Element_indices_according_to_hot_spot_orientation(ref System.Int32 near, ref System.Int32 far, IRuleService Service = null)
        {
			near = 0;
			far = 3;
            return true;
        }

        /// <summary>
        /// <para>Cruciform joint web interpolation</para>
        /// </summary>
        /// <param name="theEls">List of element data</param>
        /// <param name="sig_HS_X">Nominal tensile stress x-direction related to hot spot</param>
        /// <param name="sig_HS_Y">Nominal tensile stress y-direction related to hot spot</param>
        /// <param name="tau_HS_XY">Nominal shear stress related to hot spot</param>
        /// <param name="elementWidth">-</param>
        /// <param name="x_ro">-</param>
        /// <param name="near">-</param>
        /// <param name="far">-</param>
        /// <param name="sigmaNear">-</param>
        /// <param name="sigmaFar">-</param>
        /// <param name="sigmaShift">-</param>
        /// <param name="interpolator">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool CruciformWeb_interpolation(ref ListFEMElementData theEls, ref System.Double sig_HS_X, ref System.Double sig_HS_Y, ref System.Double tau_HS_XY, ref System.Double elementWidth, ref System.Double x_ro, ref System.Int32 near, ref System.Int32 far, ref System.Double[] sigmaNear, ref System.Double[] sigmaFar, ref System.Double[] sigmaShift, ref GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR interpolator, IRuleService Service = null)
        {
			sigmaNear = new System.Double[3];
			sigmaFar = new System.Double[3];
			sigmaNear[0] = theEls[near].sigX;
			sigmaNear[1] = theEls[near].sigY;
			sigmaNear[2] = theEls[near].tauXY;
			sigmaFar[0] = theEls[far].sigX;
			sigmaFar[1] = theEls[far].sigY;
			sigmaFar[2] = theEls[far].tauXY;
			interpolator = new GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR();
			// Each array holds sigX, sigY and tauXY in that order, and the interpolated result
			// uses the same order.
			sigmaShift = interpolator.CruciformJointWeb(sigmaNear, sigmaFar, x_ro, elementWidth);
			sig_HS_X = sigmaShift[0];
			sig_HS_Y = sigmaShift[1];
			tau_HS_XY = sigmaShift[2];
            return true;
        }

        /// <summary>
        /// <para>Cruciform joint web membrane interpolation</para>
        /// </summary>
        /// <param name="theEls">List of element data</param>
        /// <param name="elementWidth">-</param>
        /// <param name="x_ro">-</param>
        /// <param name="near">-</param>
        /// <param name="far">-</param>
        /// <param name="interpolator">-</param>
        /// <param name="sigmaNearMemb">Nominal stress for near element</param>
        /// <param name="sigmaFarMemb">Nominal stress for far element</param>
        /// <param name="sigmaShiftMembrane">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool CruciformWeb_membrane_interpolation(ref ListFEMElementData theEls, ref System.Double elementWidth, ref System.Double x_ro, ref System.Int32 near, ref System.Int32 far, ref GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR interpolator, ref System.Double[] sigmaNearMemb, ref System.Double[] sigmaFarMemb, ref System.Double[] sigmaShiftMembrane, IRuleService Service = null)
        {
			sigmaNearMemb = new System.Double[3];
			sigmaFarMemb = new System.Double[3];
			sigmaNearMemb[0] = theEls[near].sigXmemb;
			sigmaNearMemb[1] = theEls[near].sigYmemb;
			sigmaNearMemb[2] = theEls[near].tauXYmemb;
			sigmaFarMemb[0] = theEls[far].sigXmemb;
			sigmaFarMemb[1] = theEls[far].sigYmemb;
			sigmaFarMemb[2] = theEls[far].tauXYmemb;
			interpolator = new GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR();
			// The same interpolation is applied to membrane components, so that subtracting gives
			// the bending part.
			sigmaShiftMembrane = interpolator.CruciformJointWeb(sigmaNearMemb, sigmaFarMemb, x_ro, elementWidth);
            return true;
        }

        /// <summary>
        /// <para>Calculate sigma_bending (sigmaShift - sigmaShiftMembrane)</para>
        /// </summary>
        /// <param name="sig_HS_X_bending">-</param>
        /// <param name="sig_HS_Y_bending">-</param>
        /// <param name="tau_HS_XY_bending">-</param>
        /// <param name="sigmaShift">-</param>
        /// <param name="sigmaShiftMembrane">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Calc_sigma_bending34662e19_3b07_4086_8fd3_9ec908247265(ref System.Double sig_HS_X_bending, ref System.Double sig_HS_Y_bending, ref System.Double tau_HS_XY_bending, ref System.Double[] sigmaShift, ref System.Double[] sigmaShiftMembrane, IRuleService Service = null)
        {
			// Bending is total minus membrane, per component. For example, a total of 150 and a
			// membrane of 90 give a bending stress of 60.
			sig_HS_X_bending = (sigmaShift[0] - sigmaShiftMembrane[0]);
			sig_HS_Y_bending = (sigmaShift[1] - sigmaShiftMembrane[1]);
			tau_HS_XY_bending = (sigmaShift[2] - sigmaShiftMembrane[2]);
            return true;
        }

        /// <summary>
        /// <para>Runs the diagram and passes input parameters and output parameters</para>
        /// </summary>
        /// <param name="theHS">The actual hot spot</param>
        /// <param name="theEls">List of element data</param>
        /// <param name="sig_HS_X">Nominal tensile stress x-direction related to hot spot</param>
        /// <param name="sig_HS_Y">Nominal tensile stress y-direction related to hot spot</param>
        /// <param name="tau_HS_XY">Nominal shear stress related to hot spot</param>
        /// <param name="elementWidth">-</param>
        /// <param name="ErrorList">-</param>
        /// <param name="interpolationWarning">-</param>
        /// <param name="sig_HS_X_bending">-</param>
        /// <param name="sig_HS_Y_bending">-</param>
        /// <param name="tau_HS_XY_bending">-</param>
		/// <param name="Service">Other available services (default=null)</param>
	   /// <returns>True as long as no fatal error occurs</returns>
        public static bool RunLinkCompiled(ref FEMHotSpot theHS, ref ListFEMElementData theEls, ref double sig_HS_X, ref double sig_HS_Y, ref double tau_HS_XY, ref double elementWidth, ref RuleErrorList ErrorList, ref string interpolationWarning, ref double sig_HS_X_bending, ref double sig_HS_Y_bending, ref double tau_HS_XY_bending, IRuleService Service = null)
        {
			Service = Service ?? GlobalService;
			double x_ro = 0d;
			int near = 0;
			int far = 0;
			double[] sigmaNear = null;
			double[] sigmaFar = null;
			double[] sigmaShift = null;
			GALDALOR.Belvara.Commons.RuleInterpolation.CLR.CSRInterpolationCLR interpolator = null;
			double[] sigmaNearMemb = null;
			double[] sigmaFarMemb = null;
			double[] sigmaShiftMembrane = null;
			DeclAndInitddff6359_74ad_482e_8321_fdbb5ba02add(ref theHS,ref x_ro, Service);
			double gen0 = 0d;
			double gen1 = 0d;
			double gen2 = 0d;
			gen0 = elementWidth;
			gen1 = elementWidth;
			gen2 = x_ro;
			// The element width is passed as both bounds of the domain check, and x_ro as the
			// position. The copies written back are identical to the originals unless the check
			// changes them.
			Call_CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain_190001fd6bc269_1be9_4b43_b914_30cf428efafa(ref interpolationWarning, ref gen0, ref gen1, ref gen2, Service);
			elementWidth = gen0;
			elementWidth = gen1;
			x_ro = gen2;
			// Element 0 is taken as near and element 3 as far. theEls must therefore hold at least
			// four elements in that order.
			Element_indices_according_to_hot_spot_orientation(ref near,ref far, Service);
			// The total-stress interpolation must run before bending is computed, because bending
			// needs sigmaShift.
			CruciformWeb_interpolation(ref theEls,ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth, ref x_ro,ref near,ref far,ref sigmaNear,ref sigmaFar,ref sigmaShift,ref interpolator, Service);
			CruciformWeb_membrane_interpolation(ref theEls, ref elementWidth, ref x_ro,ref near,ref far,ref interpolator,ref sigmaNearMemb,ref sigmaFarMemb,ref sigmaShiftMembrane, Service);
			Calc_sigma_bending34662e19_3b07_4086_8fd3_9ec908247265(ref sig_HS_X_bending, ref sig_HS_Y_bending, ref tau_HS_XY_bending,ref sigmaShift,ref sigmaShiftMembrane, Service);
            return true;
        }
    }
}
