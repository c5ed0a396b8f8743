using GALDALOR.BRIX.Rules;
using System;
using System.Reflection;
using System.Linq;
using GALDALOR.BRIX.Physical.MakeSI;
using GALDALOR.BRIX.Physical.MakeSI.DimensionProviders.FrenchSI;
using GALDALOR.BRIX.Rules.RuleSetMgmt;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting {
	public partial class AllRuleBases {
		/// <summary>
		/// Returns the sagging vertical wave shear force at relative position iXdL. Nothing is
		/// range-checked, so an x/L outside 0..1 is extrapolated by the outer bands.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
		public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag(Int32 iMode, Double iXdL, Double iQwvAftSag, Double iQwvForeSag, Double iQwvMid, out Double oQwvSag)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","iQwvAftSag","iQwvForeSag","iQwvMid"}, new object[]{iMode,iXdL,iQwvAftSag,iQwvForeSag,iQwvMid}); }
			// Out values are set before the try block so they are always assigned, even if the
			// later assignment throws and the exception is only logged.
			oQwvSag = 0d;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = true;
			try {
				// The 1e99 sentinel is always overwritten, because retVal is forced to true and no
				// parameter is checked here.
				oQwvSag = 1e99 ;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			retVal = true;
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					// Sagging wave shear distribution along the length as a function of x/L. Each
					// band boundary is exclusive on the upper side, so x/L = 0.2 falls in the flat
					// aft band rather than the rising ramp. For example, at x/L = 0.1 the result
					// is 0.6 times the aft value, and at x/L = 0.2 it reaches the full aft value.
					if (iXdL < 0.2) {
						oQwvSag = iQwvAftSag*(4.0*iXdL+0.2);
					} else if (iXdL < 0.3) {
						oQwvSag = iQwvAftSag;
					} else if (iXdL < 0.4) {
						// Blends the aft value out and the midship value in between x/L 0.3 and
						// 0.4. At 0.3 the result is iQwvAftSag; at 0.4 it is -iQwvMid, which
						// matches the next band, so the curve stays continuous.
						oQwvSag = iQwvAftSag*(4.0-10.0*iXdL)+iQwvMid*(3.0-10.0*iXdL);
					} else if (iXdL < 0.5) {
						// The sign flips at x/L = 0.5: just below 0.5 the result is -iQwvMid and
						// from 0.5 it is +iQwvMid. The jump is intended and follows the shear sign
						// change about midship.
						oQwvSag = -iQwvMid;
					} else if (iXdL < 0.6) {
						oQwvSag = iQwvMid;
					} else if (iXdL < 0.65) {
						// Blends the midship value out and the fore value in between x/L 0.6 and
						// 0.65. At 0.6 the result is iQwvMid; at 0.65 it is iQwvForeSag.
						oQwvSag = iQwvForeSag*(20.0*iXdL-12.0)+iQwvMid*(13.0-20.0*iXdL);
					} else if (iXdL < 0.75) {
						oQwvSag = iQwvForeSag;
					} else {
						// Tapers linearly to zero at the forward end. At x/L = 0.75 the result is
						// iQwvForeSag, and at x/L = 1.0 it is 0.
						oQwvSag = 4.0*iQwvForeSag*(1.0-iXdL);
					}
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oQwvSag"}, new object[]{oQwvSag}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
		public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(Int32 iMode, Double iMSW, Double iMWV, Double iIy, Double iZn, Double iz, out Double oSigHG, out Int32 oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iMSW","iMWV","iIy","iZn","iz","uMessageLog"}, new object[]{iMode,iMSW,iMWV,iIy,iZn,iz,uMessageLog}); }
			oSigHG = 0d;
			oNumErr = 0;
			Int32 numErrExtra_Paste = 0;
			Int32 nParErr = 0;
			Double CmM_sag = 0d;
			Double CmM_hog = 0d;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = true;
			try {
				oNumErr = 0;
				oSigHG = 1e99;
				// Iy must be at least 1e-3 before it is used as a divisor. If the check fails,
				// oSigHG stays at the 1e99 sentinel and the method returns false.
				OBBEBEX_Check_Parameter("Iy", iIy, 1.0e-3, 1.0e99, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			retVal = oNumErr <= 0;
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					CmM_sag = 1.0;
					CmM_hog = 1.0;
					// Both load factors are fixed at 1.0, so the stress is driven by the plain sum
					// of still-water and wave moments.
					oSigHG = CmM_sag*iMSW + CmM_hog*iMWV;
					// Navier bending stress, (M/Iy)·(z - zn), with a 1e-3 unit scaling. A point
					// above the neutral axis gets the sign of the summed moment, and one below
					// gets the opposite sign. For example, M = 1e6, Iy = 100 and z - zn = 5 give
					// 50.
					oSigHG = oSigHG/iIy * (iz-iZn) * 1e-3;
					if( iMode==1 && uMessageLog != null ) { uMessageLog.AddInformation("RULE", @"Pt.5 Ch.2 Sec.2 [2.3];SigHG", null); }
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				try {
					oNumErr = oNumErr + numErrExtra_Paste;
				} catch( System.Exception exc ) { _FalseActionExceptionLog( exc ); } 
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oSigHG","oNumErr"}, new object[]{oSigHG,oNumErr}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
		public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(Int32 iMode, Double iQSW, Double iQWV, Double itoff, Double iqv, out Double oTauHG, out Int32 oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iQSW","iQWV","itoff","iqv","uMessageLog"}, new object[]{iMode,iQSW,iQWV,itoff,iqv,uMessageLog}); }
			oTauHG = 0d;
			oNumErr = 0;
			Int32 numErrExtra_Paste = 0;
			Int32 nParErr = 0;
			Double CqS_sag = 0d;
			Double CqS_hog = 0d;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = true;
			try {
				oNumErr = 0;
				// Unlike the other routines, the failure value here is 0 rather than the 1e99
				// sentinel.
				oTauHG = 0d;
				// toff is checked, but iqv is not. A zero iqv makes toff/iqv infinite and the
				// result 0, while a negative iqv flips the sign.
				OBBEBEX_Check_Parameter("toff", itoff, 1.0e-3, 1.0e99, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			retVal = oNumErr <= 0;
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					CqS_sag = 1.0;
					CqS_hog = 1.0;
					oTauHG = CqS_sag*iQSW + CqS_hog*iQWV;
					// Shear stress as Q·qv/toff with a 1e3 unit scaling. For example, Q = 2000, qv
					// = 0.01 and toff = 20 give 1000.
					oTauHG = oTauHG/(itoff/iqv) * 1e3;
					if( iMode==1 && uMessageLog != null ) { uMessageLog.AddInformation("RULE", @"Pt.5 Ch.2 Sec.2 [2.3];TauHG", null); }
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				try {
					oNumErr = oNumErr + numErrExtra_Paste;
				} catch( System.Exception exc ) { _FalseActionExceptionLog( exc ); } 
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oTauHG","oNumErr"}, new object[]{oTauHG,oNumErr}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_1(Int32 iMode, Double iL, Double iMSW, Double iMWV, out Double oIy, out Int32 oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iMSW","iMWV","uMessageLog"}, new object[]{iMode,iL,iMSW,iMWV,uMessageLog}); }
			oIy = 0d;
			oNumErr = 0;
			Int32 numErrExtra_Paste = 0;
			Int32 nParErr = 0;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = true;
			try {
				oNumErr = 0;
				oIy = 1e99;
				// Scantling length is accepted only between 1 and 1000. Outside that range oIy
				// stays at 1e99 and the method returns false.
				OBBEBEX_Check_Parameter("ScantLen", iL, 1.0, 1.0e3, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			retVal = oNumErr <= 0;
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					// Required moment of inertia is 1.55·L·|MSW+MWV|·1e-7. The absolute value
					// makes hogging and sagging totals give the same demand. For example, L = 200
					// and a total of 5e6 give 0.155.
					oIy = 1.55*iL*Math.Abs(iMSW+iMWV)*1e-7;
					if( iMode==1 && uMessageLog != null ) { uMessageLog.AddInformation("RULE", @"Pt.5 Ch.2 Sec.4 [2.4.1];Iy", null); }
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				try {
					oNumErr = oNumErr + numErrExtra_Paste;
				} catch( System.Exception exc ) { _FalseActionExceptionLog( exc ); } 
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oIy","oNumErr"}, new object[]{oIy,oNumErr}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma(
			Int32 iMode, 
			Int32 iType, 
			Boolean iRSD, 
			Double iXbL, 
			Double iReH, 
			Double ik, 
			out Double oGamma1, 
			out Double oGamma2, 
			out Int32 oNumErr, 
			GALDALOR.Common.MessageLog uMessageLog)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iType","iRSD","iXbL","iReH","ik","uMessageLog"}, new object[]{iMode,iType,iRSD,iXbL,iReH,ik,uMessageLog}); }
			oGamma1 = 0d;
			oGamma2 = 0d;
			oNumErr = 0;
			Int32 numErrExtra_Paste = 0;
			Int32 nParErr = 0;
			Double XbL_low = 0d;
			Double g2_low = 0d;
			Double XbL_hi = 0d;
			Double g2_hi = 0d;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = true;
			try {
				oNumErr = 0;
				oGamma1 = 1e99;
				oGamma2 = 1e99;
				// iType 0 selects bending (longitudinal stress) and 1 selects shear. Any other
				// value fails the parameter check.
				OBBEBEX_Check_Parameter("S11ACalcType", iType, 0.0, 1.0, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
				OBBEBEX_Check_Parameter("XbL", iXbL, -0.001, 1.001, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
				OBBEBEX_Check_Parameter("ReH", iReH, 1.0e2, 1.0e3, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
				OBBEBEX_Check_Parameter("K", ik, 0.0, 1.0, out nParErr, uMessageLog);
				oNumErr = oNumErr + nParErr;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			retVal = oNumErr <= 0;
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					// Gamma1 scales with k·ReH/235. For example, k = 1 and ReH = 235 give 1.0.
					oGamma1 = ik*iReH/235.0;
					if (iType == 0) {
						// Longitudinal
						if (iRSD) {
							// When iRSD is set, the position dependence is skipped and the midship
							// value 1.24 is used along the whole length.
							oGamma2 = 1.24;
						} else {
							oGamma2 = 1.24;
							// Outside the ship ends Gamma2 is 1.74, in the middle band 1.24, with
							// linear ramps over x/L 0.1–0.3 and 0.7–0.9. The flat bands repeat the
							// same value at both ends, so the interpolation on the next steps
							// gives a constant there.
							if(iXbL<=0.10) {
								XbL_low = 0.0;
								g2_low = 1.74;
								XbL_hi = 0.1;
								g2_hi = 1.74;
							} else if(iXbL<=0.3) {
								XbL_low = 0.1;
								g2_low = 1.74;
								XbL_hi = 0.3;
								g2_hi = 1.24;
							} else if(iXbL<=0.7) {
								XbL_low = 0.3;
								g2_low = 1.24;
								XbL_hi = 0.7;
								g2_hi = 1.24;
							} else if(iXbL<0.9) {
								XbL_low = 0.7;
								g2_low = 1.24;
								XbL_hi = 0.9;
								g2_hi = 1.74;
							} else {
								XbL_low = 0.9;
								g2_low = 1.74;
								XbL_hi = 1.0;
								g2_hi = 1.74;
							}
							// Linear interpolation within the chosen band. For example, x/L = 0.2
							// gives 1.74 + 0.5·(1.24 - 1.74) = 1.49. Every band has a nonzero
							// width, so the division is never by zero.
							oGamma2 = g2_low + (iXbL-XbL_low)/(XbL_hi-XbL_low)*(g2_hi-g2_low);
						}
					} else {
						// Shear
						oGamma2 = 1.13;
					}
					if( iMode==1 && uMessageLog != null ) { uMessageLog.AddInformation("RULE", @"Pt.5 Ch.2 Sec.4 [2.4.2];S11AGamma1;S11AGamma2", null); }
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				try {
					oNumErr = oNumErr + numErrExtra_Paste;
				} catch( System.Exception exc ) { _FalseActionExceptionLog( exc ); } 
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oGamma1","oGamma2","oNumErr"}, new object[]{oGamma1,oGamma2,oNumErr}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(
			Int32 iMode,
			Int32 iType,
			Boolean iRSD,
			Double iXbL,
			Double iReH,
			Double ik,
			Double iSigX,
			Double iTau,
			out Double oSigTauEq,
			out Double oSigTauPerm,
			out Int32 oNumErr,
			GALDALOR.Common.MessageLog uMessageLog)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iType","iRSD","iXbL","iReH","ik","iSigX","iTau","uMessageLog"}, new object[]{iMode,iType,iRSD,iXbL,iReH,ik,iSigX,iTau,uMessageLog}); }
			oSigTauEq = 0d;
			oSigTauPerm = 0d;
			oNumErr = 0;
			Int32 numErrExtra_Paste = 0;
			Double Gamma1 = 0d;
			Double Gamma2 = 0d;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = true;
			try {
				oNumErr = 0;
				oSigTauEq = 1e99;
				oSigTauPerm = 1e99;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			// Gamma factors come from the Gamma routine, which also validates the inputs. Its
			// error count is written straight into oNumErr, so a failure there leaves both outputs
			// at 1e99.
			retVal = oNumErr<=0 && (OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma(iMode, iType, iRSD, iXbL, iReH, ik, out Gamma1, out Gamma2, out oNumErr, uMessageLog));
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					// Permissible stress is ReH/(Gamma1·Gamma2). For example, ReH = 235, k = 1 and
					// Gamma2 = 1.24 give about 189.5.
					oSigTauPerm = iReH/(Gamma1*Gamma2);
					if(iType==0) {
						oSigTauEq = Math.Abs(iSigX);
					} else {
						// For shear the equivalent stress is the von Mises form √3·|τ|. For
						// bending it is |σx|, so the sign of the stress never matters in the
						// comparison.
						oSigTauEq = Math.Sqrt(3.0*iTau*iTau);
					}
					if( iMode==1 && uMessageLog != null ) { uMessageLog.AddInformation("RULE", @"Pt.5 Ch.2 Sec.4 [2.4.2];SigEq;SigPerm", null); }
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				try {
					oNumErr = oNumErr + numErrExtra_Paste;
				} catch( System.Exception exc ) { _FalseActionExceptionLog( exc ); } 
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oSigTauEq","oSigTauPerm","oNumErr"}, new object[]{oSigTauEq,oSigTauPerm,oNumErr}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_2(
			Int32 iMode, 
			Double iXdL, 
			Boolean iHogging, 
			Double iMSWhog, 
			Double iMSWsag, 
			Double iMWVhog, 
			Double iMWVsag, 
			Double iQSWmax, 
			Double iQSWmin, 
			Double iQWVmax, 
			Double iQWVmin, 
			out Double oMSW_lc, 
			out Double oMWV_lc, 
			out Double oQSW_lc, 
			out Double oQWV_lc, 
			out Int32 oNumErr, 
			GALDALOR.Common.MessageLog uMessageLog)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","iHogging","iMSWhog","iMSWsag","iMWVhog","iMWVsag","iQSWmax","iQSWmin","iQWVmax","iQWVmin","uMessageLog"}, new object[]{iMode,iXdL,iHogging,iMSWhog,iMSWsag,iMWVhog,iMWVsag,iQSWmax,iQSWmin,iQWVmax,iQWVmin,uMessageLog}); }
			oMSW_lc = 0d;
			oMWV_lc = 0d;
			oQSW_lc = 0d;
			oQWV_lc = 0d;
			oNumErr = 0;
			Int32 numErrExtra_Paste = 0;
			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = true;
			try {
				// No input is validated, so this routine always returns true and only selects
				// values.
				oNumErr = 0;
				oMSW_lc = 0d;
				oMWV_lc = 0d;
				oQSW_lc = 0d;
				oQWV_lc = 0d;
			} catch( System.Exception exc ) { _PreActionExceptionLog( exc ); } 
			retVal = oNumErr <= 0;
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					if (iHogging)	// Hogging
					{
						oMSW_lc = iMSWhog;
						oMWV_lc = iMWVhog;

						// Hogging pairs the maximum shear with the aft half (x/L ≤ 0.5) and the
						// minimum with the forward half; sagging reverses this. Exactly midship
						// (0.5) counts as aft in both cases.
						if (iXdL <= 0.5)
						{
							oQSW_lc = iQSWmax;
							oQWV_lc = iQWVmax;
						}
						else
						{
							oQSW_lc = iQSWmin;
							oQWV_lc = iQWVmin;
						}
					}
					else	// Sagging
					{
						oMSW_lc = iMSWsag;
						oMWV_lc = iMWVsag;
			
						if (iXdL <= 0.5)
						{
							oQSW_lc = iQSWmin;
							oQWV_lc = iQWVmin;
						}
						else
						{
							oQSW_lc = iQSWmax;
							oQWV_lc = iQWVmax;
						}
					}
					if( iMode==1 && uMessageLog != null ) { uMessageLog.AddInformation("RULE", @"Pt.5 Ch.2 Sec.4 [2.2]", null); }
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				try {
					oNumErr = oNumErr + numErrExtra_Paste;
				} catch( System.Exception exc ) { _FalseActionExceptionLog( exc ); } 
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"oMSW_lc","oMWV_lc","oQSW_lc","oQWV_lc","oNumErr"}, new object[]{oMSW_lc,oMWV_lc,oQSW_lc,oQWV_lc,oNumErr}); }
			return retVal;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
		public bool pExternalPressure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			// The sub-rules are tried in order and the first success stops the chain, unless
			// exhaustive evaluation is on. In that mode every sub-rule runs, but the out values still
			// come from the first one that succeeded. The overall result is true if any sub-rule
			// succeeded.
			retVal = pExternalPressure_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out p, out pStatic, out pDynamic, out p_position);
			if(!retVal || evaluationArg) {
				if (pExternalPressure_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p2, out var pStatic2, out var pDynamic2, out var p_position2) && !retVal) { p = p2; pStatic = pStatic2; pDynamic = pDynamic2; p_position = p_position2; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (pExternalPressure_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p3, out var pStatic3, out var pDynamic3, out var p_position3) && !retVal) { p = p3; pStatic = pStatic3; pDynamic = pDynamic3; p_position = p_position3; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (pExternalPressure_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p4, out var pStatic4, out var pDynamic4, out var p_position4) && !retVal) { p = p4; pStatic = pStatic4; pDynamic = pDynamic4; p_position = p_position4; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (pExternalPressure_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p5, out var pStatic5, out var pDynamic5, out var p_position5) && !retVal) { p = p5; pStatic = pStatic5; pDynamic = pDynamic5; p_position = p_position5; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (pExternalPressure_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p6, out var pStatic6, out var pDynamic6, out var p_position6) && !retVal) { p = p6; pStatic = pStatic6; pDynamic = pDynamic6; p_position = p_position6; retVal = true; }
			}
			return retVal;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
		public bool ps_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, double Tlci, out double ps)
		{
			var retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			if(rtsPresentAndInLogServiceLevel) { rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"HSRCommon","zl","Tlci"}, new object[]{HSRCommon,zl,Tlci}); }
			ps = 0d;
			Double rho_sw = 0d;
			Double g = 0d;
			Double z = 0d;
			HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = true;
			// All three lookups must succeed before the pressure is computed. Short-circuit
			// evaluation means a failed g lookup skips the density and z lookups.
			retVal = g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_sw) && z_OK(zl, out z);
			if ( retVal )
			{
				if(rtsPresentAndInLogServiceLevel) { _TrueLog(); }
				try {
					// Hydrostatic head is clamped at zero, so points above the draught get no
					// negative pressure. For example, ρ = 1.025, g = 9.81, T = 10 and z = 4 give
					// about 60.3.
					ps = rho_sw*g*Math.Max(0.0, Tlci-z);
				} catch( System.Exception exc ) { _TrueActionExceptionLog( exc ); } 
			} else if( !retVal ) {
				if(rtsPresentAndInLogServiceLevel) { _FalseLog(); }
				retVal = false;
			}
			if(rtsPresentAndInLogServiceLevel) { rts.ExitPredicate(new string[]{"ps"}, new object[]{ps}); }
			return retVal;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
		private bool lambda_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double lambda)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			// Same first-success chain as the external pressure rule, across twelve alternatives.
			retVal = lambda_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda);
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda2) && !retVal) { lambda = lambda2; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda3) && !retVal) { lambda = lambda3; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda4) && !retVal) { lambda = lambda4; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda5) && !retVal) { lambda = lambda5; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda6) && !retVal) { lambda = lambda6; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda7) && !retVal) { lambda = lambda7; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda8) && !retVal) { lambda = lambda8; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda9) && !retVal) { lambda = lambda9; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda10) && !retVal) { lambda = lambda10; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda11) && !retVal) { lambda = lambda11; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (lambda_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda12) && !retVal) { lambda = lambda12; retVal = true; }
			}
			return retVal;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool kp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double kp)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			// Same first-success chain, across eight alternatives.
			retVal = kp_OK_Sub1(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp);
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub2(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp2) && !retVal) { kp = kp2; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub3(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp3) && !retVal) { kp = kp3; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub4(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp4) && !retVal) { kp = kp4; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub5(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp5) && !retVal) { kp = kp5; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub6(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp6) && !retVal) { kp = kp6; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub7(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp7) && !retVal) { kp = kp7; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (kp_OK_Sub8(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp8) && !retVal) { kp = kp8; retVal = true; }
			}
			return retVal;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		public bool fnl_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			Boolean retVal = false;
			var evaluationArg = rts?.ExhaustiveEvaluation ?? false;
			var rtsPresentAndInLogServiceLevel = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Log;
			// Same first-success chain, across nineteen alternatives.
			retVal = fnl_OK_Sub1(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl);
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub2(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl2) && !retVal) { fnl = fnl2; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub3(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl3) && !retVal) { fnl = fnl3; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub4(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl4) && !retVal) { fnl = fnl4; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub5(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl5) && !retVal) { fnl = fnl5; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub6(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl6) && !retVal) { fnl = fnl6; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub7(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl7) && !retVal) { fnl = fnl7; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub8(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl8) && !retVal) { fnl = fnl8; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub9(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl9) && !retVal) { fnl = fnl9; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub10(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl10) && !retVal) { fnl = fnl10; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub11(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl11) && !retVal) { fnl = fnl11; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub12(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl12) && !retVal) { fnl = fnl12; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub13(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl13) && !retVal) { fnl = fnl13; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub14(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl14) && !retVal) { fnl = fnl14; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub15(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl15) && !retVal) { fnl = fnl15; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub16(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl16) && !retVal) { fnl = fnl16; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub17(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl17) && !retVal) { fnl = fnl17; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub18(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl18) && !retVal) { fnl = fnl18; retVal = true; }
			}
			if(!retVal || evaluationArg) {
				if (fnl_OK_Sub19(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl19) && !retVal) { fnl = fnl19; retVal = true; }
			}
			return retVal;
		}
#endif

	}
}
