using System;
using GALDALOR.BRIX.Rules.Runtime;


#warning CRC_HardCodedValueInClass
#warning CRC_SourceCodeHasChanged

namespace Scripting
{
    public partial class AllRuleBases
    {
        public bool ThicknessEffect_Plate(bool isButtWeld,bool isCruciformJoint,bool isTransverseAttachment,bool dIsGivenByUser,double dUser,double t,double t_a,RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4 weldType,out double d,out double t_eff,out double n,out double f_thick)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "isButtWeld","isCruciformJoint","isTransverseAttachment","dIsGivenByUser","dUser","t","t_a","weldType" },new object[]{ isButtWeld,isCruciformJoint,isTransverseAttachment,dIsGivenByUser,dUser,t,t_a,weldType });
			}
			
			// The outputs start at zero, so a failed step leaves 0.0 rather than an unassigned
			// value. That is required for out parameters, and the exit logging reads these values
			// too.
			d = 0.0;
			t_eff = 0.0;
			n = 0.0;
			f_thick = 0.0;
			
			bool isPlateJoint = false;
			bool isAttachment = false;
			
			// The Executed flag is set before any step runs, so it records that the rule was
			// attempted, not that it succeeded.
			this.FatiguePlate_ThicknessEffect_PlateRules_Executed = true;
			try
			{
				// A cruciform joint counts both as a plate joint and as an attachment, so it sets
				// both flags. A butt weld only sets the plate-joint flag, and a transverse
				// attachment only sets the attachment flag.
				isPlateJoint = isButtWeld || isCruciformJoint;
				isAttachment = isTransverseAttachment || isCruciformJoint;
			}
			catch(Exception e) {	_PreActionExceptionLog(e); }
			// The steps must run in this order, because each one feeds the next: the exponent n,
			// then the weld width d, then t_eff, which needs d, and finally f_thick, which needs
			// t_eff and n. The && short-circuits, so once one step returns false the later outputs
			// keep the 0.0 set above.
			rslt = ThicknessExponentRule(weldType, out n) && WidthOfWeld (dIsGivenByUser,dUser, isButtWeld, isAttachment,t_a, t, out d) && EffectiveThicknessOfWelds(isPlateJoint, d, t, out t_eff) && ThicknessEffect (t_eff, n, out f_thick);
			
			
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{ "d","t_eff","n","f_thick" },new object[]{ d,t_eff,n,f_thick });
			}
			return rslt;
		
		}
		
		/// <summary>
		/// Maps an S-N curve class to its FAT value in MPa, going from C1 at 160 down to G at 71. A
		/// class not listed here, or a rule that returns true without a match, leaves FAT at 0.0.
		/// </summary>
		public bool FAT4snCurve(GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snCurve,out double FAT)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "snCurve" },new object[]{ snCurve });
			}
			
			FAT = 0.0;
			
			this.FatiguePlate_FAT4snCurveRules_Executed = true;
			// This rule has no condition, so it always takes the true branch, and the mapping
			// below is its action.
			rslt = true;
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C1)
                {
                    FAT = 160;
                }
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C)
                {
                    FAT = 150;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C2)
                {
                    FAT = 140;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.D)
                {
                    FAT = 125;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.E)
                {
                    FAT = 112;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F)
                {
                    FAT = 100;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F1)
                {
                    FAT = 90;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F3)
                {
                    FAT = 80;
                }           
                else if (snCurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.G)
                {
                    FAT = 71;
                }           
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{ "FAT" },new object[]{ FAT });
			}
			return rslt;
		
		}
		
		public bool StressDueToSWHullGirderBM_LocalPlateBendingFatigue(GALDALOR.Nauticus.Hull.Model.Ship theShip,GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond,RuleInterfaces.MELVENIX_RV5.HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,RuleInterfaces.MELVENIX_RV5.GlobalData globalData,double M_sw_sag,double M_sw_hog,double M_sw_h_min_container,double y,double z,double Ka,double f_NA)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "theShip","loadCond","hotSpotLoadCase","globalData","M_sw_sag","M_sw_hog","M_sw_h_min_container","y","z","Ka","f_NA" },new object[]{ theShip,loadCond,hotSpotLoadCase,globalData,M_sw_sag,M_sw_hog,M_sw_h_min_container,y,z,Ka,f_NA });
			}
			
			double beta_j = 0.0;
			double M_SW = 0.0;
			double sigma_GS_j = 0.0;
			double M_sw_beta_j = 0.0;
			
			
			this.FatiguePlate_StressDueToSWHullGirderBM_LocalPlateBendingFatigue_Executed = true;
			// The calculation is delegated to the base rule. The four results are copied onto the
			// load case only when that rule succeeds, so on failure the load case keeps whatever
			// values it held before.
			rslt = StressDueToSWHullGirderBM(theShip,loadCond,globalData,M_sw_sag,M_sw_hog,M_sw_h_min_container,y,z,Ka,f_NA,out beta_j,out M_SW,out M_sw_beta_j,out sigma_GS_j);
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				hotSpotLoadCase.beta_j = beta_j;
				hotSpotLoadCase.M_SW = M_SW;
				hotSpotLoadCase.M_sw_beta_j = M_sw_beta_j;
				hotSpotLoadCase.sigma_GS_j = sigma_GS_j;
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{  },new object[]{  });
			}
			return rslt;
		
		}
		
		public bool sigmaGD_LocalPlateBendingFatigue(GALDALOR.Nauticus.Hull.Model.Ship Ship,GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,RuleInterfaces.MELVENIX_RV5.HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,double scalingFactorSagMwv,double scalingFactorHogMwv,bool userSpecifiedBiMoment,double M_sig_wt_LC_user_ik,double omega_i_n50,int k,double xPos,double y,double z,RuleInterfaces.MELVENIX_RV5.GlobalData globalData,double Ka,double f_NA)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "Ship","loadCondition","hotSpotLoadCase","loadCase","scalingFactorSagMwv","scalingFactorHogMwv","userSpecifiedBiMoment","M_sig_wt_LC_user_ik","omega_i_n50","k","xPos","y","z","globalData","Ka","f_NA" },new object[]{ Ship,loadCondition,hotSpotLoadCase,loadCase,scalingFactorSagMwv,scalingFactorHogMwv,userSpecifiedBiMoment,M_sig_wt_LC_user_ik,omega_i_n50,k,xPos,y,z,globalData,Ka,f_NA });
			}
			
			double sigmaGd = 0.0;
			double sigmaGd_wv = 0.0;
			double sigmaGd_wh = 0.0;
			double sigmaGd_wt = 0.0;
			double M_wv_LC_j = 0.0;
			double M_wh_LC_j = 0.0;
			double M_sig_wtLC_ij = 0.0;
			double M_wt_LC_ij_max = 0.0;
			
			
			this.FatiguePlate_SigmaGD_LocalPlateBendingFatigueStress_HullGirderWaveMoment_Executed = true;
			rslt = sigmaGD(Ship,loadCondition,loadCase,scalingFactorSagMwv,scalingFactorHogMwv,userSpecifiedBiMoment,M_sig_wt_LC_user_ik,omega_i_n50,k,xPos,y,z,globalData,Ka,f_NA,out sigmaGd,out sigmaGd_wv,out sigmaGd_wh,out sigmaGd_wt,out M_wv_LC_j,out M_wh_LC_j,out M_sig_wtLC_ij,out M_wt_LC_ij_max);
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				// k chooses which set of fields on the load case receives the wave results: 1
				// writes the i1 fields and 2 writes the i2 fields. Any other value computes the
				// results but stores nothing.
				if (k == 1)
				{
					hotSpotLoadCase.M_wv_LC_i1 = M_wv_LC_j;
					hotSpotLoadCase.M_wh_LC_i1 = M_wh_LC_j;
					hotSpotLoadCase.M_wt_LC_i1_max = M_wt_LC_ij_max;
					hotSpotLoadCase.M_sig_wt_LC_i1 = M_sig_wtLC_ij;
					hotSpotLoadCase.sigma_GD_i1j = sigmaGd;
					hotSpotLoadCase.sigma_GD_wv_i1j = sigmaGd_wv;
					hotSpotLoadCase.sigma_GD_wh_i1j = sigmaGd_wh;
					hotSpotLoadCase.sigma_GD_wt_i1j = sigmaGd_wt;
				}
				else if (k == 2)
				{
					hotSpotLoadCase.M_wv_LC_i2 = M_wv_LC_j;
					hotSpotLoadCase.M_wh_LC_i2 = M_wh_LC_j;
					hotSpotLoadCase.M_wt_LC_i2_max = M_wt_LC_ij_max;
					hotSpotLoadCase.M_sig_wt_LC_i2 = M_sig_wtLC_ij;
					hotSpotLoadCase.sigma_GD_i2j = sigmaGd;
					hotSpotLoadCase.sigma_GD_wv_i2j = sigmaGd_wv;
					hotSpotLoadCase.sigma_GD_wh_i2j = sigmaGd_wh;
					hotSpotLoadCase.sigma_GD_wt_i2j = sigmaGd_wt;
				}
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				try
				{
				if (k == 1)
				{
					// A failed rule writes this large negative sentinel in place of a stress, so a
					// missing result stands out in later checks rather than passing as zero.
					// Unlike the success path, any k other than 1 lands in the i2 field.
					hotSpotLoadCase.sigma_GD_i1j = (-9999999999.9999);
				}
				else
				{
					hotSpotLoadCase.sigma_GD_i2j = (-9999999999.9999);
				}
				}
				catch(Exception e) {	_FalseActionExceptionLog(e); }
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{  },new object[]{  });
			}
			return rslt;
		
		}
		
		public bool TransversePlateBendingStressAtLongEdgeWave_OK(double eta_W,double f_NL,double P_W_ikj,double eta_ld,double P_ld_ikj,double eta_bd,double P_bd_ijk,double spacing,double t_n50,double K,out double sigma_PTD_ijk)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "eta_W","f_NL","P_W_ikj","eta_ld","P_ld_ikj","eta_bd","P_bd_ijk","spacing","t_n50","K" },new object[]{ eta_W,f_NL,P_W_ikj,eta_ld,P_ld_ikj,eta_bd,P_bd_ijk,spacing,t_n50,K });
			}
			
			sigma_PTD_ijk = 0.0;
			
			this.MELVENIX_CG0129_AppD_TransversePlateBendingStressAtLongEdgeWave_OK_Executed = true;
			try
			{
			sigma_PTD_ijk = 0.0;
			}
			catch(Exception e) {	_PreActionExceptionLog(e); }
			rslt = true;
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				// This is a plate bending stress from the summed pressures times (spacing/t)^2,
				// with 0.5 as the factor for the long edge. The division by 1000 scales the
				// result; for example, P_total = 20, spacing/t = 50 and K = 1 give
				// 0.5*20*2500/1000 = 25. A t_n50 of zero gives an infinite result, which the catch
				// below does not intercept.
				sigma_PTD_ijk = ((0.5 * ((eta_W * f_NL) * P_W_ikj + (eta_ld * P_ld_ikj) + (eta_bd * P_bd_ijk)) * Math.Pow((spacing / t_n50), 2) * K) / 1000.0);
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{ "sigma_PTD_ijk" },new object[]{ sigma_PTD_ijk });
			}
			return rslt;
		
		}
		
		public bool TransversePlateBendingStressAtLongEdgeStatic_OK(double eta_S,double P_S_j,double eta_ls,double P_ls_j,double eta_bs,double P_bs_j,double spacing,double t_n50,double K,out double sigma_PTS_j)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "eta_S","P_S_j","eta_ls","P_ls_j","eta_bs","P_bs_j","spacing","t_n50","K" },new object[]{ eta_S,P_S_j,eta_ls,P_ls_j,eta_bs,P_bs_j,spacing,t_n50,K });
			}
			
			sigma_PTS_j = 0.0;
			
			this.MELVENIX_CG0129_AppD_TransversePlateBendingStressAtLongEdgeStatic_OK_Executed = true;
			try
			{
			sigma_PTS_j = 0.0;
			}
			catch(Exception e) {	_PreActionExceptionLog(e); }
			rslt = true;
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				// This is the static counterpart of the wave formula. It takes no f_NL factor, so
				// the still-water pressures are not scaled by it.
				sigma_PTS_j = ((0.5 * ((eta_S * P_S_j) + (eta_ls * P_ls_j) + (eta_bs * P_bs_j)) * Math.Pow((spacing / t_n50), 2) * K) / 1000.0);
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{ "sigma_PTS_j" },new object[]{ sigma_PTS_j });
			}
			return rslt;
		
		}
		
		public bool LongitudinalPlateBendingStressAtShortEdgeWave_OK(double eta_W,double f_NL,double P_W_ikj,double eta_ld,double P_ld_ikj,double eta_bd,double P_bd_ijk,double spacing,double t_n50,double K,out double sigma_PLD_ijk)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "eta_W","f_NL","P_W_ikj","eta_ld","P_ld_ikj","eta_bd","P_bd_ijk","spacing","t_n50","K" },new object[]{ eta_W,f_NL,P_W_ikj,eta_ld,P_ld_ikj,eta_bd,P_bd_ijk,spacing,t_n50,K });
			}
			
			sigma_PLD_ijk = 0.0;
			
			this.MELVENIX_CG0129_AppD_LongitudinalPlateBendingStressAtShortEdgeWave_OK_Executed = true;
			try
			{
			sigma_PLD_ijk = 0.0;
			}
			catch(Exception e) {	_PreActionExceptionLog(e); }
			rslt = true;
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				// The short-edge factor 0.343 replaces the 0.5 used at the long edge. With the
				// same inputs as the long-edge example (P_total = 20, spacing/t = 50, K = 1) the
				// result is 0.343*20*2500/1000 = 17.15.
				sigma_PLD_ijk = ((0.343 * ((eta_W * f_NL) * P_W_ikj + (eta_ld * P_ld_ikj) + (eta_bd * P_bd_ijk)) * Math.Pow((spacing / t_n50), 2) * K) / 1000.0);
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{ "sigma_PLD_ijk" },new object[]{ sigma_PLD_ijk });
			}
			return rslt;
		
		}
		
		public bool LongitudinalPlateBendingStressAtShortEdgeStatic_OK(double eta_S,double P_S_j,double eta_ls,double P_ls_j,double eta_bs,double P_bs_j,double spacing,double t_n50,double K,out double sigma_PLS_j)
		{
			bool rslt = false;
			if((this.rts != null) && this.rts.ExhaustiveEvaluation)
			{
			}
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			if(__generateLogging)
			{
				this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "eta_S","P_S_j","eta_ls","P_ls_j","eta_bs","P_bs_j","spacing","t_n50","K" },new object[]{ eta_S,P_S_j,eta_ls,P_ls_j,eta_bs,P_bs_j,spacing,t_n50,K });
			}
			
			sigma_PLS_j = 0.0;
			
			this.MELVENIX_CG0129_AppD_LongitudinalPlateBendingStressAtShortEdgeStatic_OK_Executed = true;
			try
			{
			sigma_PLS_j = 0.0;
			}
			catch(Exception e) {	_PreActionExceptionLog(e); }
			rslt = true;
			if(rslt == true)
			{
				if( __generateLogging ) 
				{
					this._TrueLog();
				}
				
				try
				{
				// This is the static short-edge form. It uses the same 0.343 factor and drops
				// f_NL, as the long-edge static formula does.
				sigma_PLS_j = ((0.343 * ((eta_S * P_S_j) + (eta_ls * P_ls_j) + (eta_bs * P_bs_j)) * Math.Pow((spacing / t_n50), 2) * K) / 1000.0);
				}
				catch(Exception e) {	_TrueActionExceptionLog(e); }
			}
			else if(rslt == false)
			{
				if( __generateLogging ) 
				{
					this._FalseLog();
				}
				
				
				rslt = false;
			}
			if(__generateLogging)
			{
				this.rts.ExitPredicate(new string[]{ "sigma_PLS_j" },new object[]{ sigma_PLS_j });
			}
			return rslt;
		
		}
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool a_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double a1,out double a2,out double a3,out double a4,out double a5)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			// The variants are tried in order, and the first one that returns true stops the
			// chain. Under ExhaustiveEvaluation every variant still runs, but a1..a5 keep what the
			// first successful variant wrote, and rslt stays true once any variant has succeeded.
			rslt = a_coeff_OK_Sub1(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5);
			if((!rslt) || execAll)
			{
			// The "&& !rslt" keeps an earlier success and its outputs: a later variant can neither
			// reset the result to false nor replace the values.
			if (a_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var a12,out var a22,out var a32,out var a42,out var a52) && !rslt) { a1 = a12; a2 = a22; a3 = a32; a4 = a42; a5 = a52; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (a_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var a13,out var a23,out var a33,out var a43,out var a53) && !rslt) { a1 = a13; a2 = a23; a3 = a33; a4 = a43; a5 = a53; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (a_coeff_OK_Sub4(posEnum,rlsdef,assessment,out var a14,out var a24,out var a34,out var a44,out var a54) && !rslt) { a1 = a14; a2 = a24; a3 = a34; a4 = a44; a5 = a54; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (a_coeff_OK_Sub5(posEnum,rlsdef,assessment,out var a15,out var a25,out var a35,out var a45,out var a55) && !rslt) { a1 = a15; a2 = a25; a3 = a35; a4 = a45; a5 = a55; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (a_coeff_OK_Sub6(posEnum,rlsdef,assessment,out var a16,out var a26,out var a36,out var a46,out var a56) && !rslt) { a1 = a16; a2 = a26; a3 = a36; a4 = a46; a5 = a56; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (a_coeff_OK_Sub7(posEnum,rlsdef,assessment,out var a17,out var a27,out var a37,out var a47,out var a57) && !rslt) { a1 = a17; a2 = a27; a3 = a37; a4 = a47; a5 = a57; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool b_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double b1,out double b2,out double b3,out double b4,out double b5)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			rslt = b_coeff_OK_Sub1(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5);
			if((!rslt) || execAll)
			{
			if (b_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var b12,out var b22,out var b32,out var b42,out var b52) && !rslt) { b1 = b12; b2 = b22; b3 = b32; b4 = b42; b5 = b52; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (b_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var b13,out var b23,out var b33,out var b43,out var b53) && !rslt) { b1 = b13; b2 = b23; b3 = b33; b4 = b43; b5 = b53; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (b_coeff_OK_Sub4(posEnum,rlsdef,assessment,out var b14,out var b24,out var b34,out var b44,out var b54) && !rslt) { b1 = b14; b2 = b24; b3 = b34; b4 = b44; b5 = b54; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (b_coeff_OK_Sub5(posEnum,rlsdef,assessment,out var b15,out var b25,out var b35,out var b45,out var b55) && !rslt) { b1 = b15; b2 = b25; b3 = b35; b4 = b45; b5 = b55; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (b_coeff_OK_Sub6(posEnum,rlsdef,assessment,out var b16,out var b26,out var b36,out var b46,out var b56) && !rslt) { b1 = b16; b2 = b26; b3 = b36; b4 = b46; b5 = b56; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (b_coeff_OK_Sub7(posEnum,rlsdef,assessment,out var b17,out var b27,out var b37,out var b47,out var b57) && !rslt) { b1 = b17; b2 = b27; b3 = b37; b4 = b47; b5 = b57; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool c_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double c1,out double c2,out double c3,out double c4,out double c5)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			rslt = c_coeff_OK_Sub1(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5);
			if((!rslt) || execAll)
			{
			if (c_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var c12,out var c22,out var c32,out var c42,out var c52) && !rslt) { c1 = c12; c2 = c22; c3 = c32; c4 = c42; c5 = c52; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (c_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var c13,out var c23,out var c33,out var c43,out var c53) && !rslt) { c1 = c13; c2 = c23; c3 = c33; c4 = c43; c5 = c53; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (c_coeff_OK_Sub4(posEnum,rlsdef,assessment,out var c14,out var c24,out var c34,out var c44,out var c54) && !rslt) { c1 = c14; c2 = c24; c3 = c34; c4 = c44; c5 = c54; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (c_coeff_OK_Sub5(posEnum,rlsdef,assessment,out var c15,out var c25,out var c35,out var c45,out var c55) && !rslt) { c1 = c15; c2 = c25; c3 = c35; c4 = c45; c5 = c55; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (c_coeff_OK_Sub6(posEnum,rlsdef,assessment,out var c16,out var c26,out var c36,out var c46,out var c56) && !rslt) { c1 = c16; c2 = c26; c3 = c36; c4 = c46; c5 = c56; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (c_coeff_OK_Sub7(posEnum,rlsdef,assessment,out var c17,out var c27,out var c37,out var c47,out var c57) && !rslt) { c1 = c17; c2 = c27; c3 = c37; c4 = c47; c5 = c57; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool d_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double d1,out double d2,out double d3,out double d4,out double d5)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			// Each Sub variant runs only while no earlier one has returned true, unless the
			// runtime asks for exhaustive evaluation, in which case all seven run. The five outputs
			// are taken only from the first variant that succeeds, with exhaustive evaluation too.
			rslt = d_coeff_OK_Sub1(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5);
			if((!rslt) || execAll)
			{
			if (d_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var d12,out var d22,out var d32,out var d42,out var d52) && !rslt) { d1 = d12; d2 = d22; d3 = d32; d4 = d42; d5 = d52; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (d_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var d13,out var d23,out var d33,out var d43,out var d53) && !rslt) { d1 = d13; d2 = d23; d3 = d33; d4 = d43; d5 = d53; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (d_coeff_OK_Sub4(posEnum,rlsdef,assessment,out var d14,out var d24,out var d34,out var d44,out var d54) && !rslt) { d1 = d14; d2 = d24; d3 = d34; d4 = d44; d5 = d54; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (d_coeff_OK_Sub5(posEnum,rlsdef,assessment,out var d15,out var d25,out var d35,out var d45,out var d55) && !rslt) { d1 = d15; d2 = d25; d3 = d35; d4 = d45; d5 = d55; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (d_coeff_OK_Sub6(posEnum,rlsdef,assessment,out var d16,out var d26,out var d36,out var d46,out var d56) && !rslt) { d1 = d16; d2 = d26; d3 = d36; d4 = d46; d5 = d56; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (d_coeff_OK_Sub7(posEnum,rlsdef,assessment,out var d17,out var d27,out var d37,out var d47,out var d57) && !rslt) { d1 = d17; d2 = d27; d3 = d37; d4 = d47; d5 = d57; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool e_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double e1,out double e2,out double e3,out double e4,out double e5)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			rslt = e_coeff_OK_Sub1(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5);
			if((!rslt) || execAll)
			{
			if (e_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var e12,out var e22,out var e32,out var e42,out var e52) && !rslt) { e1 = e12; e2 = e22; e3 = e32; e4 = e42; e5 = e52; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (e_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var e13,out var e23,out var e33,out var e43,out var e53) && !rslt) { e1 = e13; e2 = e23; e3 = e33; e4 = e43; e5 = e53; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (e_coeff_OK_Sub4(posEnum,rlsdef,assessment,out var e14,out var e24,out var e34,out var e44,out var e54) && !rslt) { e1 = e14; e2 = e24; e3 = e34; e4 = e44; e5 = e54; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (e_coeff_OK_Sub5(posEnum,rlsdef,assessment,out var e15,out var e25,out var e35,out var e45,out var e55) && !rslt) { e1 = e15; e2 = e25; e3 = e35; e4 = e45; e5 = e55; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (e_coeff_OK_Sub6(posEnum,rlsdef,assessment,out var e16,out var e26,out var e36,out var e46,out var e56) && !rslt) { e1 = e16; e2 = e26; e3 = e36; e4 = e46; e5 = e56; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (e_coeff_OK_Sub7(posEnum,rlsdef,assessment,out var e17,out var e27,out var e37,out var e47,out var e57) && !rslt) { e1 = e17; e2 = e27; e3 = e37; e4 = e47; e5 = e57; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.40.cs
		public bool Lref_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,out double Lref)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			// Lref is chained across six variants with the same rule: stop at the first success
			// unless exhaustive evaluation is on. Lref is taken only from the first variant that
			// succeeds.
			rslt = Lref_OK_Sub1(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref);
			if((!rslt) || execAll)
			{
			if (Lref_OK_Sub2(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out var Lref2) && !rslt) { Lref = Lref2; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (Lref_OK_Sub3(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out var Lref3) && !rslt) { Lref = Lref3; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (Lref_OK_Sub4(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out var Lref4) && !rslt) { Lref = Lref4; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (Lref_OK_Sub5(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out var Lref5) && !rslt) { Lref = Lref5; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (Lref_OK_Sub6(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out var Lref6) && !rslt) { Lref = Lref6; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.40.cs
		public bool f_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double F)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			// Only three variants exist for F. They follow the same first-success-wins order as
			// the five-coefficient chains.
			rslt = f_coeff_OK_Sub1(posEnum,rlsdef,assessment,out F);
			if((!rslt) || execAll)
			{
			if (f_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var F2) && !rslt) { F = F2; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (f_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var F3) && !rslt) { F = F3; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.40.cs
		public bool g_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double G)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			rslt = g_coeff_OK_Sub1(posEnum,rlsdef,assessment,out G);
			if((!rslt) || execAll)
			{
			if (g_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var G2) && !rslt) { G = G2; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (g_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var G3) && !rslt) { G = G3; rslt = true; }
			}
			return rslt;
		}
#endif
		
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.40.cs
		public bool h_coeff_OK(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double H)
		{
		
			bool rslt = false;
			bool execAll = (this.rts != null) && this.rts.ExhaustiveEvaluation;
			bool __generateLogging = (this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Supervision);
			
			rslt = h_coeff_OK_Sub1(posEnum,rlsdef,assessment,out H);
			if((!rslt) || execAll)
			{
			if (h_coeff_OK_Sub2(posEnum,rlsdef,assessment,out var H2) && !rslt) { H = H2; rslt = true; }
			}
			if((!rslt) || execAll)
			{
			if (h_coeff_OK_Sub3(posEnum,rlsdef,assessment,out var H3) && !rslt) { H = H3; rslt = true; }
			}
			return rslt;
		}
#endif
    }
}
