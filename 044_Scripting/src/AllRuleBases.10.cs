using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Basis.Core.AttemrInterface;
using GALDALOR.Nauticus.Hull.Basis.Core.RuntimeServices;
using GALDALOR.Nauticus.Hull.Basis.Core.Services;
using GALDALOR.Nauticus.Hull.CrossSection.Basis;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Services;
using GALDALOR.Nauticus.Hull.Logic.Services;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Comparer;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.Model.ExtControlDataSets;
using GALDALOR.Nauticus.Hull.Model.Loads;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc.Rules.Global_Strength;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc.Services;
using GALDALOR.ShipRules.RuleServices;
using GALDALOR.ShipRules.RuleServices.Data;
using GALDALOR.ShipRules.SalamisInterface;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Basis.Core.ServicesLib;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.LibraryInterface;
using GALDALOR.Nauticus.Hull.Logic.Services.Interfaces;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc.LibraryInterface;


namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.cs, 067_Scripting/src/AllRuleBases.cs
		public Boolean HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorWideContainerShips_OK_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed=false;
		public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed=false;
#endif
		
		
		/// <summary>
		/// Computes the whipping factor gamma_WH, its HMON variant and the reduced wave factor
		/// onew_gamma_W. The outputs are zeroed first, and onew_gamma_W is reset to igamma_W, so a
		/// failure later in the try block leaves the unchanged input factor rather than zero.
		/// XPositionInmm is converted to metres and divided by L, so xstar falls in 0..1.
		/// The method always returns true; failures show only through the message log and the
		/// exception log.
		/// </summary>
		public bool SafetyFactorWideContainerShips_OK(Ship theShip, double XPositionInmm, double igamma_W, bool iUseMELVENIX_RV5_GlobalULS_WIVLevel2Values, string iHogOrSag, 
		                                              double iMWV, double iMDMin, double iMDMax,
		                                              out double ogamma_WH, out double ogamma_WH_HMON, out double ogamma_WH_general, out double ogamma_dU, out double onew_gamma_W, MessageLog uMessageLog = null)
		{
			bool restVal =  false;
			Double xstar;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"theShip","XPositionInmm","igamma_W","iUseMELVENIX_RV5_GlobalULS_WIVLevel2Values","iHogOrSag","iMWV","iMDMin","iMDMax","uMessageLog"}, new object[]{theShip,XPositionInmm,igamma_W,iUseMELVENIX_RV5_GlobalULS_WIVLevel2Values,iHogOrSag,iMWV,iMDMin,iMDMax,uMessageLog});}
			ogamma_WH = 0;
			ogamma_WH_HMON=0;
			ogamma_WH_general=0;
			ogamma_dU=0;
			onew_gamma_W=0;
			Double HMONGFactor=0;
			Double fx=0;
			Double V0ToVContractForWhipping=0;
			Double MDToUseForHMON=0;
			Double newGammaWH=0;
			
			HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorWideContainerShips_OK_Executed = true;
			try {
				ogamma_WH = 0; ogamma_WH_HMON = 0; ogamma_WH_general = 0; ogamma_dU = 0; onew_gamma_W = igamma_W;
			} catch (Exception theException) {_PreActionExceptionLog(theException);}
			restVal = true;
			
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {
					if (uMessageLog!=null) {
						uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.6.2]", null);
					}
					
					xstar = (XPositionInmm / 1000.0) / theShip.MainDimensions.L;
					fx = 1.0;
					if(xstar <= 0.5)
						fx = Math.Sin(Math.PI * (xstar));
					
					// Applies 2.6.2 (Sec.4) of Pt.5 Ch.2 as a partial safety factor for whipping.
					// fx scales the whipping increase along the length. It is sin(pi*x/L) over the
					// aft half and 1.0 from midships forward. Example: x = 0.25L gives fx =
					// sin(pi/4) = 0.707, and x = 0.5L gives fx = 1.0.
					if(theShip.ApplicableRules.GammaWH_V > 0){ // rule setting takes priority
						V0ToVContractForWhipping = theShip.ApplicableRules.GammaWH_V;		
					} else {
						V0ToVContractForWhipping = theShip.GeneralShipData.V;
						if (uMessageLog != null)
							uMessageLog.AddWarning("WNG", "Contract speed V for HGUS whipping acc. Pt.5 Ch.2 Sec.4 2.6.2 not set. V0 used instead!", null);
					}
					
					// The general formula is only evaluated for an angle above 0.01 degrees. Below
					// that, ogamma_WH_general stays 0 and an error is logged. The result is
					// floored at 1.3. Example: L = 300, V = 20, alpha = 20 deg, fx = 1 gives 1 +
					// 3.8e-7*1400*580.81*(0.364-0.19) = about 1.054, which is raised to 1.3.
					if(theShip.ApplicableRules.GammaWH_Alpha > 0.01) {
						ogamma_WH_general = 1.0 + fx * (0.00000038 * (1.0*theShip.MainDimensions.L + 1100)*Math.Pow(V0ToVContractForWhipping + 4.1,2) 
						                                * (Math.Tan(theShip.ApplicableRules.GammaWH_Alpha * Math.PI /180) - 0.19));
						ogamma_WH_general = Math.Max(ogamma_WH_general,1.3);
					} else {
						ogamma_WH_general = 0;
						if (uMessageLog != null)
							uMessageLog.AddError("ERROR", "mWIV_Alpha", null);
					}
					
					// Any string other than exactly "Hog" (case-sensitive) is treated as sagging
					// and uses the minimum design moment.
					if(iHogOrSag == "Hog") {
						MDToUseForHMON = iMDMax;
					} else {
						MDToUseForHMON = iMDMin;
					}
					

					// The WIV level 2 path needs a non-zero design moment (|MD| > 0.01). Otherwise
					// the code falls back to the general formula below. gamma_WH is the larger of
					// igamma_W, 1.0 and MD/MWV. The ratio is skipped when |MWV| is nearly zero, to
					// avoid dividing by zero. A sagging MD and MWV are both negative, so their
					// ratio stays positive.
					if(theShip.ApplicableRules.IsWIV && iUseMELVENIX_RV5_GlobalULS_WIVLevel2Values && Math.Abs(MDToUseForHMON)>0.01) {
						
						ogamma_WH = Math.Max(igamma_W, 1.0);
						if(Math.Abs(iMWV) > 0.00001)
							ogamma_WH = Math.Max(ogamma_WH, MDToUseForHMON/iMWV);
						
						newGammaWH = ogamma_WH;
						if(theShip.ApplicableRules.IsHMONG) {
							// HMON keeps 70% of the excess over 1. Example: gamma_WH = 1.3 gives 1
							// + 0.7*0.3 = 1.21. The result used is never below igamma_W.
							HMONGFactor = 1 + 0.7 * (ogamma_WH - 1);
							ogamma_WH_HMON = HMONGFactor;
							newGammaWH = Math.Max(igamma_W, ogamma_WH_HMON);
						}
					
					} else { // non WIV also applies if no input of MD found
						if (theShip.ApplicableRules.IsWIV && iUseMELVENIX_RV5_GlobalULS_WIVLevel2Values && uMessageLog != null)
							uMessageLog.AddWarning("WNG", "MD for WIV level 2 not set - HGUS whipping acc. Pt.5 Ch.2 Sec.4 2.6.2 calculated instead!", null);
						
						if(theShip.ApplicableRules.GammaWH_Alpha > 0.01) { // rule setting takes priority
							ogamma_WH = ogamma_WH_general;
						} else {
							// 999.9 is a sentinel for a missing alpha. It makes the resulting
							// factor clearly unusable instead of silently taking 0. The error is
							// logged alongside.
							ogamma_WH = 999.9;
							if (uMessageLog != null)
								uMessageLog.AddError("ERROR", "mWIV_Alpha", null);
						}
						newGammaWH = ogamma_WH;
						if(theShip.ApplicableRules.IsHMONG) {
							HMONGFactor = 1 + 0.7 * (ogamma_WH - 1);
							ogamma_WH_HMON = HMONGFactor;
							newGammaWH = Math.Max(igamma_W, ogamma_WH_HMON);
						}
					}

					// gamma_dU defaults to 0.9 unless a positive rule value is enabled. The new
					// factor interpolates from igamma_W toward newGammaWH. Example: igamma_W =
					// 1.0, newGammaWH = 1.3, dU = 0.9 gives 1.27.
					ogamma_dU = 0.9;  
					if(theShip.ApplicableRules.IsGammaDU && theShip.ApplicableRules.GammaDU > 0.001) ogamma_dU = theShip.ApplicableRules.GammaDU;
					onew_gamma_W = igamma_W + (newGammaWH - igamma_W) * ogamma_dU;
					
					
					
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"ogamma_WH","ogamma_WH_HMON","ogamma_WH_general","ogamma_dU","onew_gamma_W"}, new object[]{ogamma_WH,ogamma_WH_HMON,ogamma_WH_general,ogamma_dU,onew_gamma_W});}
			return restVal;
		}
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Mswh_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, 
		                  HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswh)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","bucklinginf","assessment"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,bucklinginf,assessment});}
			Mswh = 0;
			Double x=0;
			
			HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;

			restVal = true;
			
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {

					// The hogging still-water moment is evaluated only amidships, at x = L/2.
					x = shipHM.MainDimensions.L/2;
					Mswhmin_OK(shipHM,HSRCommon,x,rlsdef,HSRDesignLoads,bucklinginf,assessment,out Mswh);
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"Mswh"}, new object[]{Mswh});}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Msws_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, 
		                  HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msws)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","bucklinginf","assessment"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,bucklinginf,assessment});}
			Msws = 0;
			Double x=0;

			HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;

			restVal = true;
			
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {

					x = shipHM.MainDimensions.L/2;
					Mswsmin_OK(shipHM,HSRCommon,x,rlsdef,HSRDesignLoads,bucklinginf,assessment,out Msws);
					
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"Msws"}, new object[]{Msws});}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Mwvh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwvh)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});}
			Mwvh = 0;
			Double fm=0;
			Double A_3=0;
			Double A_5=0;
			Double Cb=0;
			Double B=0;
			Double fnlvh=0;
			Double F_R=0;
			Double fr=0;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum LS = 0;
			
			HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;


			try {
				LS = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
			} catch (Exception theException) {_PreActionExceptionLog(theException);}
			// Every factor must evaluate successfully before the moment is formed. The && chain
			// stops at the first failed factor, and the rest keep their 0 defaults.
			restVal = Cw_2024_OK(shipHM,HSRCommon,out A_5) && B_OK(shipHM,out B) && Cb_OK(shipHM,out Cb)
				&& fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.Mwvh,out A_3) 
				&& fm_2024_OK(shipHM,dist_AP,assessment,out fm) && fnlvh_2024_OK(out fnlvh) && f_R_OK(assessment,shipHM.ApplicableRules.IsProductionAndStorageUnit,out F_R)
				&& f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore,shipHM, out fr);

			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {
					// The precedence is: user-specified ULS moment, then direct-calculated loads,
					// then the S11A container routine, then the rule formula. The user value is
					// divided by fr here, while the rule formula omits fr.
					if(shipHM.Loads.CurrentLoadingCondition!=null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(LS) && assessment == AssessmentType.Ultimate_Limit_State_Check)
						Mwvh = (A_3/fr)*shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(LS, CSRHSagHogEnum.Hogging,dist_AP);
					// new path via specialized DirectCalc-Loads
					else if(shipHM.DirectCalculatedLoads.HasData) {
						// The current condition is switched to seagoing before the
						// direct-calculated loads are read. This assignment persists on the ship
						// after the call returns.
						shipHM.Loads.CurrentCondition = LoadingTypeEnum.SeagoingCondition;
						Mwvh = shipHM.DirectCalculatedLoads.Mwv(HSRLoadCaseEnum.WV_HM, dist_AP);
					} else if(shipHM.ApplicableRules.IsContainerWithS11A) {
						// reuse sep Container code and take hogging from result here
						Int32 i=0;
						double x;
						double xstar;
						double MWaveDesignSagS11A;
						Int32 S11AStatus;
						MessageLog S11AMessageLog = null;
						
						x_OK(shipHM,dist_AP, out x);
						xstar = x/shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
						// The S11A routine returns both hogging and sagging moments. Only the
						// hogging value is kept here. Its message log is passed as null, so its
						// messages are dropped.
						OBBEBEX_Pt5_Ch2_Sec3_2_2_3(i,shipHM,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC,
						                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea,
						                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000,xstar,assessment,
						                            A_3,
						                            out Mwvh,out MWaveDesignSagS11A,out S11AStatus,S11AMessageLog);
						
					} else {
						// The hogging moment is positive. Mwvs uses the same expression negated
						// for sagging.
						Mwvh = (0.19*F_R/0.85)*fnlvh*fm*A_3*A_5*Math.Pow(shipHM.MainDimensions.L,2)*B*Cb;
					}
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"Mwvh"}, new object[]{Mwvh});}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool AFQ_OK(Ship shipHM, out double AFQ)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});}
			AFQ = 0;
			Double Cb=0;
			
			HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = true;

			restVal = Cb_OK(shipHM,out Cb);
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {
					// Example: Cb = 0.8 gives 190*0.8/110/1.5 = about 0.921.
					AFQ = 190*Cb/110/(Cb+0.7);
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"AFQ"}, new object[]{AFQ});}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool QWV_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads,
		                   RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwv)
		{
			bool restVal =  false;
			
			restVal = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);
			
			// Sub2 runs when Sub1 fails, or always under exhaustive evaluation. Its Qwv output
			// is taken only when Sub1 failed. The result is true if either sub-rule succeeded.
			if(!restVal | (rts!=null && rts.ExhaustiveEvaluation))
				if (QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Qwv2) && !restVal) { Qwv = Qwv2; restVal = true; }  
			
			return restVal;
		}
#endif
		

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Mwh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads,
		                   AssessmentType assessment, out double Mwh)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});}
			Mwh = 0;
			Double L=0;
			Double A_3=0;
			Double fm=0;
			Double A_2=0;
			Double Cb=0;
			Double Tlc=0;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum LS = 0;
			Boolean isRule2017Value = false;
			Double ratio=0;
			
			HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;


			try {
				L = shipHM.MainDimensions.L;
				LS = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
				isRule2017Value = false;
			} catch (Exception theException) {_PreActionExceptionLog(theException);}
			restVal = fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.Mwh,out A_3) && fm_2024_OK(shipHM,dist_AP,assessment,out fm)
				&& Cw_2024_OK(shipHM,HSRCommon,out A_2) && Tlc_OK(rlsdef,out Tlc) && Cb_OK(shipHM,out Cb);

			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {
					if(shipHM.Loads.CurrentLoadingCondition!=null && shipHM.HullGirderLoads.IsUserSpecifiedHorizontallWaveBendingMomentApplicable(LS) && assessment == AssessmentType.Ultimate_Limit_State_Check)
						Mwh = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveHorizontalMomentSA(LS, dist_AP);
					else {
						// The rule formula marks isRule2017Value, so the offshore scaling below
						// knows the moment did not come from user input.
						Mwh = A_3*(0.31+L/2800)*fm*A_2*Math.Pow(L,2)*Tlc*Cb;
						isRule2017Value = true;
					}
					// For offshore units the rule moment is capped by the dynamic hull load
					// factor, taken as min(1, factor), so it is only ever reduced. FLS also scales
					// by the user-to-rule curve ratio when a loading condition exists.
					if(shipHM.ApplicableRules.IsOBBEBEX_Offshore) {
						if(isRule2017Value) {
							if (assessment == AssessmentType.Ultimate_Limit_State_Check)
								Mwh =  Mwh * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
							else if (assessment == AssessmentType.Fatigue_Limit_State_Check && shipHM.Loads.CurrentLoadingCondition != null) {
								ratio = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentFA(dist_AP);
								Mwh =  Mwh * ratio * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
							} else
								Mwh =  Mwh * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
						} else {
							// A user-specified moment is replaced here by the rule moment, scaled
							// by the user/rule ratio and the ULS factor. This branch needs
							// CurrentLoadingCondition to be non-null, which holds because the
							// user-specified path above required it.
							ratio = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentSA(LS, dist_AP);
							Mwh = A_3*(0.31+L/2800)*fm*A_2*Math.Pow(L,2)*Tlc*Cb;
							Mwh = Mwh * ratio * Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
						}
					}
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"Mwh"}, new object[]{Mwh});}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsSaggingCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;

			// Sagging and hogging are identified only by the swBendingState codes 10 and 20. Any
			// other value counts as neither.
			restVal = rlsdef.swBendingState == 10;
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[0], new object[0]);}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsHoggingCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;

			restVal = rlsdef.swBendingState == 20;
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[0], new object[0]);}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsIntactCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;

			// The intact, flooded and harbour sets of loadScenario codes do not overlap. A
			// scenario outside all three sets is classed as none of them.
			restVal = rlsdef.loadScenario == 2 || rlsdef.loadScenario == 3 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 16;
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[0], new object[0]);}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsFloodedCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;

			restVal = rlsdef.loadScenario == 4 || rlsdef.loadScenario == 6 || rlsdef.loadScenario == 18;
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[0], new object[0]);}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		private bool IsHarbourCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;

			restVal = rlsdef.loadScenario == 1 || rlsdef.loadScenario == 5 || rlsdef.loadScenario == 14 || rlsdef.loadScenario == 17;
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[0], new object[0]);}
			return restVal;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
		public bool Mwvs_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads,
		                    AssessmentType assessment, out double Mwvs)
		{
			bool restVal =  false;
			
			if(rts!=null && rts.ExhaustiveEvaluation){}
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM,HSRCommon,x_dist,rlsdef,HSRDesignLoads,assessment});}
			Mwvs = 0;
			Double fm=0;
			Double A_3=0;
			Double A_5=0;
			Double Cb=0;
			Double B=0;
			Double fnlvs=0;
			Double F_R=0;
			Double fr=0;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum LS = 0;
			
			HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = true;


			try {
				LS = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
			} catch (Exception theException) {_PreActionExceptionLog(theException);}
			// This uses fpEnum.Mwvh for the probability factor, the same as for hogging. fnlvs
			// depends on the ship and the assessment, while fnlvh takes no inputs.
			restVal = Cw_2024_OK(shipHM,HSRCommon,out A_5) && B_OK(shipHM,out B) && Cb_OK(shipHM,out Cb)
				&& fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.Mwvh,out A_3) 
				&& fm_2024_OK(shipHM,x_dist,assessment,out fm) && fnlvs_2024_OK(shipHM,assessment,out fnlvs) && f_R_OK(assessment,shipHM.ApplicableRules.IsProductionAndStorageUnit,out F_R)
				&& f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore,shipHM, out fr);

			
			if(restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_TrueLog();}
				try {
					if(shipHM.Loads.CurrentLoadingCondition!=null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(LS) && assessment == AssessmentType.Ultimate_Limit_State_Check)
						Mwvs = (A_3/fr)*shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(LS, CSRHSagHogEnum.Sagging,x_dist);
					else if(shipHM.DirectCalculatedLoads.HasData) { 
						// As for hogging, the seagoing condition is set on the ship before the
						// direct loads are read, and it stays set.
						shipHM.Loads.CurrentCondition = LoadingTypeEnum.SeagoingCondition;
						Mwvs = shipHM.DirectCalculatedLoads.Mwv(HSRLoadCaseEnum.WV_SM, x_dist);
					} else if(shipHM.ApplicableRules.IsContainerWithS11A) {
						// reuse sep Container code and take sagging from result here
						Int32 i=0;
						double x;
						double xstar;
						double MWaveDesignHogS11A;
						Int32 S11AStatus;
						MessageLog S11AMessageLog = null;
						
						x_OK(shipHM,x_dist, out x);
						xstar = x/shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
					
						// The same S11A routine is used as for hogging, with the output order
						// swapped so that only the sagging moment lands in Mwvs.
						OBBEBEX_Pt5_Ch2_Sec3_2_2_3(i,shipHM,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC,
						                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea,shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea,
						                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000,xstar,assessment,
						                             A_3,out MWaveDesignHogS11A,out Mwvs,out S11AStatus,S11AMessageLog);
					} else
						Mwvs = -(0.19*F_R/0.85)*fnlvs*fm*A_3*A_5*Math.Pow(shipHM.MainDimensions.L,2)*B*Cb;
				} catch (Exception theException) {_TrueActionExceptionLog(theException);}
			}
			else if(!restVal)
			{
				if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime){_FalseLog();}
				restVal=false;
			} 
			if(rts!=null && rts.ServiceLevel == RuntimeServiceLevel.Runtime) {rts.ExitPredicate(new string[]{"Mwvs"}, new object[]{Mwvs});}
			return restVal;
		}
#endif
	}
}
