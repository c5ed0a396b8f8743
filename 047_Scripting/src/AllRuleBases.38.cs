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
			// chain. Under ExhaustiveEvaluation every variant still runs, so a1..a5 end up holding
			// whatever the last variant wrote, while rslt stays true once any variant has
			// succeeded.
			rslt = a_coeff_OK_Sub1(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5);
			if((!rslt) || execAll)
			{
			// The "|| rslt" keeps an earlier success: a later variant returning false cannot reset
			// the result to false.
			rslt = a_coeff_OK_Sub2(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = a_coeff_OK_Sub3(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = a_coeff_OK_Sub4(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = a_coeff_OK_Sub5(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = a_coeff_OK_Sub6(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = a_coeff_OK_Sub7(posEnum,rlsdef,assessment,out a1,out a2,out a3,out a4,out a5) || rslt;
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
			rslt = b_coeff_OK_Sub2(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = b_coeff_OK_Sub3(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = b_coeff_OK_Sub4(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = b_coeff_OK_Sub5(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = b_coeff_OK_Sub6(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = b_coeff_OK_Sub7(posEnum,rlsdef,assessment,out b1,out b2,out b3,out b4,out b5) || rslt;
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
			rslt = c_coeff_OK_Sub2(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = c_coeff_OK_Sub3(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = c_coeff_OK_Sub4(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = c_coeff_OK_Sub5(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = c_coeff_OK_Sub6(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = c_coeff_OK_Sub7(posEnum,rlsdef,assessment,out c1,out c2,out c3,out c4,out c5) || rslt;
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
			// runtime asks for exhaustive evaluation, in which case all seven run. Every variant
			// writes all five outputs, so with exhaustive evaluation the values left behind are
			// those of the last variant run, even when an earlier variant was the one that
			// succeeded.
			rslt = d_coeff_OK_Sub1(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5);
			if((!rslt) || execAll)
			{
			rslt = d_coeff_OK_Sub2(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = d_coeff_OK_Sub3(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = d_coeff_OK_Sub4(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = d_coeff_OK_Sub5(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = d_coeff_OK_Sub6(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = d_coeff_OK_Sub7(posEnum,rlsdef,assessment,out d1,out d2,out d3,out d4,out d5) || rslt;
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
			rslt = e_coeff_OK_Sub2(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = e_coeff_OK_Sub3(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = e_coeff_OK_Sub4(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = e_coeff_OK_Sub5(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = e_coeff_OK_Sub6(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = e_coeff_OK_Sub7(posEnum,rlsdef,assessment,out e1,out e2,out e3,out e4,out e5) || rslt;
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
			// unless exhaustive evaluation is on. Lref is an out parameter, so each variant that
			// runs overwrites it.
			rslt = Lref_OK_Sub1(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref);
			if((!rslt) || execAll)
			{
			rslt = Lref_OK_Sub2(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = Lref_OK_Sub3(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = Lref_OK_Sub4(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = Lref_OK_Sub5(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = Lref_OK_Sub6(shipHM,rlsdef,HSRCommon,HSRDesignLoads,out Lref) || rslt;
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
			rslt = f_coeff_OK_Sub2(posEnum,rlsdef,assessment,out F) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = f_coeff_OK_Sub3(posEnum,rlsdef,assessment,out F) || rslt;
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
			rslt = g_coeff_OK_Sub2(posEnum,rlsdef,assessment,out G) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = g_coeff_OK_Sub3(posEnum,rlsdef,assessment,out G) || rslt;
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
			rslt = h_coeff_OK_Sub2(posEnum,rlsdef,assessment,out H) || rslt;
			}
			if((!rslt) || execAll)
			{
			rslt = h_coeff_OK_Sub3(posEnum,rlsdef,assessment,out H) || rslt;
			}
			return rslt;
		}
#endif
    }
}
