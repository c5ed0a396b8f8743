using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting;

public partial class AllRuleBases {

	/// <summary>
	/// Returns the distributed-load centre of gravity z coordinate, scaled down by 1000 from the
	/// stored value. This always reports success, so a failure while reading the value is only
	/// logged and zCg stays 0.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
	public bool zG_DistributedLoad_OK(HSRDesignLoadsType HSRDesignLoads, out double zCg)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" },new object[] { HSRDesignLoads});

	// Initialize output parameters
	zCg = 0;

	this.HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = true;
	bSuccess_ = true; if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// The value is divided by 1000, so the stored field and zCg differ in scale by a
			// factor of 1000.
			zCg = HSRDesignLoads.zCg_DistributedLoad / 1000.0 ; ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "zCg" }, new object[] { zCg});
	  return bSuccess_;
	}
#endif
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
	public bool OBBEBEX_Check_Parameter(string iValueName, double iValue, double iLowValue, double iHighValue, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  bSuccess_ = OBBEBEX_Check_Parameter_Sub1(iValueName, iValue, iLowValue, iHighValue, out  oNumErr, uMessageLog); 
	  // The second check runs when the first one fails, or on every call under exhaustive
	  // evaluation. Its result is ORed in, so one passing check is enough. oNumErr holds the count
	  // from the first check that passed.
	  if(!bSuccess_ || rseIsActive) if (OBBEBEX_Check_Parameter_Sub2(iValueName, iValue, iLowValue, iHighValue, out var oNumErr2, uMessageLog) && !bSuccess_) { oNumErr = oNumErr2; bSuccess_ = true; }
	  return bSuccess_;
	}
#endif
	
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
	public bool OBBEBEX_Pt5_Ch2_Secx_y_a_a(int iMode, double iL, double iB, double iAw, out double oCWL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iB", "iAw", "uMessageLog" },new object[] { iMode, iL, iB, iAw, uMessageLog});

	// Initialize output parameters
	oCWL = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int alwaysFalse_ = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		// 1e+99 marks the output as not computed. It is what callers see if the rule does not
		// succeed.
		oCWL = 1e+99; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	bSuccess_ = (oNumErr <= 0); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.x [y.a.a]"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + alwaysFalse_; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oCWL", "oNumErr" }, new object[] { oCWL, oNumErr});
	  return bSuccess_;
	}
#endif
	
	// Pt.5 Ch.2 Sec.3 [2.2.2]|CWL
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(int iMode, double iL, double iB, double iAw, out double oCWL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iB", "iAw", "uMessageLog" },new object[] { iMode, iL, iB, iAw, uMessageLog});

	// Initialize output parameters
	oCWL = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int alwaysFalse_ = 0;
		int oNumErrCnt = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		// If any range check fails, the sentinel 1e+99 stays in oCWL.
		oCWL = 1e+99; ; 
		// Every check runs even after an earlier one fails, so all out-of-range inputs are logged
		// in one pass. The counts are summed into oNumErr.
		OBBEBEX_Check_Parameter("Aw", iAw, 0.001, 1e+99 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("L", iL, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("B", iB, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	// The formula only runs when all three checks pass, so L * B is at least 0.001 * 0.001 and
	// never zero.
	bSuccess_ = (oNumErr <= 0); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			oCWL = iAw / ( iL * iB ); ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.2]" + ";" + "CWL"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + alwaysFalse_; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oCWL", "oNumErr" }, new object[] { oCWL, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Computes the reference length Lref and the length factor C. iBending picks the bending
	/// constant 315 or the shear constant 330.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_2(int iMode, double iL, double iB, double iAw, bool iBending, out double oLref, out double oC, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iB", "iAw", "iBending", "uMessageLog" },new object[] { iMode, iL, iB, iAw, iBending, uMessageLog});

	// Initialize output parameters
	oLref = 0;
	oC = 0;
	oNumErr = 0;

	// Variables used in the rule base
		double CWL = 0;
		double Vari0 = 0;
		double Vari2 = 0;
		int oNumErrBlkSub = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		oC = 1e+99; ; 
		oLref = 1e+99; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	// The && short-circuits, so CWL is only computed when the initial state has no errors. If the
	// CWL rule fails, its error count is carried into oNumErr.
	bSuccess_ = oNumErr <= 0
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(iMode, iL, iB, iAw, out CWL, out oNumErrBlkSub, uMessageLog)); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// Lref = k * CWL^-1.3. For example, with CWL = 0.8 and k = 315, Lref is about 421.
			if(iBending)
				Vari0 = 315.0
				 * Math.Pow((CWL), -1.3)
				; 
			else
				Vari0 = 330.0
				 * Math.Pow((CWL), -1.3)
				; 
			// Both branches give C = 1 when L equals Lref, so C is continuous there. Example: L =
			// 200 and Lref = 421 give Vari2 = 0.311 and C of about 0.885.
			if(iL <= Vari0)
				{ Vari2 = 1.0
				 - Math.Sqrt(iL / Vari0); 
				oC = 1.0
				 - 1.5
				 * Math.Pow((Vari2), 2.2); }
			else
				{ Vari2 = Math.Sqrt(iL / Vari0) - 1.0
				; 
				oC = 1.0
				 - 0.45
				 * Math.Pow((Vari2), 1.7); }
			 ; 
			// Lref is written only after C is computed. If the formula throws, oLref stays at its
			// sentinel.
			oLref = Vari0; ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.2]" + ";" + "C" + ";" + "Lref"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + oNumErrBlkSub; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oLref", "oC", "oNumErr" }, new object[] { oLref, oC, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Bow flare factor fbow = (ADK - AWL) / (0.2 * L * zf). Only L and zf are range checked, so
	/// the sign of fbow follows ADK - AWL.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(int iMode, double iL, double iADK, double iAWL, double izf, out double ofBow, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iADK", "iAWL", "izf", "uMessageLog" },new object[] { iMode, iL, iADK, iAWL, izf, uMessageLog});

	// Initialize output parameters
	ofBow = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int alwaysFalse_ = 0;
		int oNumErrCnt = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		ofBow = 1e+99; ; 
		OBBEBEX_Check_Parameter("L", iL, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("zf", izf, 0.001, 100.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	bSuccess_ = (oNumErr <= 0); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// L and zf are both at least 0.001 after the checks, so the denominator cannot be
			// zero.
			ofBow = ( iADK - iAWL ) / ( 0.2 * iL * izf ); ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3]" + ";" + "fbow"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + alwaysFalse_; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "ofBow", "oNumErr" }, new object[] { ofBow, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Non-linear hog and sag factors. For a Limited assessment both are exactly 1.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(int iMode, double iL, double iCB, double iT, double iCWL, double ifBow, AssessmentType iassessment, out double ofNLHog, out double ofNLSag, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iL", "iCB", "iT", "iCWL", "ifBow", "iassessment", "uMessageLog" },new object[] { iMode, iL, iCB, iT, iCWL, ifBow, iassessment, uMessageLog});

	// Initialize output parameters
	ofNLHog = 0;
	ofNLSag = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int alwaysFalse_ = 0;
		int oNumErrCnt = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		ofNLHog = 1e+99; ; 
		ofNLSag = 1e+99; ; 
		OBBEBEX_Check_Parameter("L", iL, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("CB", iCB, 0.001, 2.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("CWL", iCWL, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	bSuccess_ = (oNumErr <= 0); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			if(iassessment == AssessmentType.Limited)
				{ ofNLHog = 1.0 ; 
				ofNLSag = 1.0 ; }
			else
				{ ofNLHog = 0.3
				 * iCB / iCWL
				 * Math.Sqrt(iT) ; 
				// The hog factor is capped at 1.1 and the sag factor is floored at 1.0. Sag can
				// therefore only raise the moment.
				ofNLHog = Math.Min(ofNLHog, 1.1
				); 
				ofNLSag = 4.5
				 * (1.0
				 + 0.2
				 * ifBow) ; 
				// CWL and CB are range checked above 0, so this divisor cannot be zero. iT is not
				// checked, and its square root needs T >= 0.
				ofNLSag = ofNLSag / (iCWL
				 * Math.Sqrt(iCB)
				 * Math.Pow(iL, 0.3)); 
				ofNLSag = Math.Max(ofNLSag, 1.0
				); }
			 ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3]" + ";" + "fNLHog" + ";" + "fNLSag"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + alwaysFalse_; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "ofNLHog", "ofNLSag", "oNumErr" }, new object[] { ofNLHog, ofNLSag, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Distribution factors along the length, where iXdL is the position divided by L. The pieces
	/// join without steps: hog gives 0.15 at 0.1, 1.0 at 0.35 and at 0.55, and 0.25 at 0.8. Sag
	/// gives about 1.0 at 0.35 and 1.0 at 0.6.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM(int iMode, double iXdL, out double ocMHog, out double ocMSag, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iXdL", "uMessageLog" },new object[] { iMode, iXdL, uMessageLog});

	// Initialize output parameters
	ocMHog = 0;
	ocMSag = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int alwaysFalse_ = 0;
		int oNumErrCnt = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		ocMHog = 1e+99; ; 
		ocMSag = 1e+99; ; 
		// The range is slightly wider than 0 to 1. Above 1 the last pieces go negative, for
		// example hog is -0.125 at 1.1.
		OBBEBEX_Check_Parameter("XdL", iXdL, -0.001, 1.1 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	bSuccess_ = (oNumErr <= 0); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			if(iXdL < 0.1
			)
				{ ocMHog = 1.5
				 * iXdL; }
			else
				{ if(iXdL < 0.35
				)
						{ ocMHog = 3.4
						 * iXdL - 0.19
						; }
				else
						{ if(iXdL < 0.55
						)
								{ ocMHog = 1.0
								; }
						else
								{ if(iXdL < 0.8
								)
										{ ocMHog = 2.65
										 - 3.0
										 * iXdL; }
								else
										{ ocMHog = 1.25
										 * (1.0
										 - iXdL); }
								 }
						 }
				 }
			 ; 
			if(iXdL < 0.35
			)
				{ ocMSag = 2.86
				 * iXdL ; }
			else
				{ if(iXdL < 0.6
				)
						{ ocMSag = 1.0
						; }
				else
						{ ocMSag = 2.5
						 * (1.0
						 - iXdL)
						; }
				 }
			 ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3]" + ";" + "cMHog" + ";" + "cMSag"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + alwaysFalse_; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "ocMHog", "ocMSag", "oNumErr" }, new object[] { ocMHog, ocMSag, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Vertical wave bending moments. Hog is positive and sag is negative. All sub-rules must
	/// succeed before either moment is computed.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3(int iMode, Ship ishipHM, double iAW, double iADK, double iAWL, double iZf, double iXdL, AssessmentType iassessment, double ifp, out double oMHog, out double oMSag, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "ishipHM", "iAW", "iADK", "iAWL", "iZf", "iXdL", "iassessment", "ifp", "uMessageLog" },new object[] { iMode, ishipHM, iAW, iADK, iAWL, iZf, iXdL, iassessment, ifp, uMessageLog});

	// Initialize output parameters
	oMHog = 0;
	oMSag = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int oNumErrCnt = 0;
		int oNumErrBlkSub = 0;
		double FNautic = 0;
		double fNLHog = 0;
		double fNLSag = 0;
		double fbow = 0;
		double fr = 0;
		double L = 0;
		double B = 0;
		double T1 = 0;
		double CB = 0;
		double CWL = 0;
		double cl_R = 0;
		double clHog = 0;
		double clSag = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		oMHog = 0.0; ; 
		oMSag = 0.0; ; 
		L = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule; ; 
		B = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mB; ; 
		T1 = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mT; ; 
		CB = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mCb; ; 
		oNumErrBlkSub = 0; ; 
		OBBEBEX_Check_Parameter("ScantLen", L, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("XdL", iXdL, -0.001, 1.1 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	// The order matters: CWL and fbow must exist before fNL uses them. All sub-rules share
	// oNumErrBlkSub, so on failure only the count from the rule that failed is added.
	bSuccess_ = oNumErr <= 0
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_2(iMode, L, B, iAW, true, out fr, out cl_R, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM(iMode, iXdL, out clHog, out clSag, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(iMode, L, B, iAW, out CWL, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(iMode, L, iADK, iAWL, iZf, out fbow, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(iMode, L, CB, T1, CWL, fbow, iassessment, out fNLHog, out fNLSag, out oNumErrBlkSub, uMessageLog))
	&& (f_R_OK(iassessment, ishipHM.ApplicableRules.IsProductionAndStorageUnit, out FNautic)); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// The moment scales with L^3 and (B/L)^0.8. Both moments share every factor except the
			// hog or sag distribution and non-linear factors.
			oMHog = 1.5
			 * FNautic
			 * ifp
			 * Math.Pow(L, 3.0)
			 * cl_R
			 * clHog
			 * CWL
			 * Math.Pow(B / L, 0.8)
			 * fNLHog ; 
			// The sign flip keeps sag negative as long as the other factors are positive.
			oMSag = (-1.0
			) * 1.5
			 * FNautic
			 * ifp
			 * Math.Pow(L, 3.0)
			 * cl_R
			 * clSag
			 * CWL
			 * Math.Pow(B / L, 0.8)
			 * fNLSag ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3]" + ";" + "Mhog" + ";" + "Msag"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + oNumErrBlkSub; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oMHog", "oMSag", "oNumErr" }, new object[] { oMHog, oMSag, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Base shear values at the aft, forward and mid points. The signs are opposite between hog and
	/// sag, and between aft and fore: aft hog is positive and fore hog is negative.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv(int iMode, double iFactor, double ifNLHog, double ifNLSag, out double oQwvAftHog, out double oQwvForeHog, out double oQwvAftSag, out double oQwvForeSag, out double oQwvMid)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iFactor", "ifNLHog", "ifNLSag" },new object[] { iMode, iFactor, ifNLHog, ifNLSag});

	// Initialize output parameters
	oQwvAftHog = 0;
	oQwvForeHog = 0;
	oQwvAftSag = 0;
	oQwvForeSag = 0;
	oQwvMid = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = true;
	try 
	{ 
		oQwvAftHog = 1e+99; ; 
		oQwvForeHog = 1e+99; ; 
		oQwvAftSag = 1e+99; ; 
		oQwvForeSag = 1e+99; ; 
		oQwvMid = 1e+99; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	bSuccess_ = true; if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// Aft hog = 5.2 * F * (0.3 + 0.7 * fNLHog). With fNLHog = 1 this gives 5.2 * F.
			oQwvAftHog = 5.2
			 * iFactor
			 * (0.3
			 + 0.7
			 * ifNLHog); ; 
			oQwvForeHog = (-1.0
			) * 5.7
			 * iFactor
			 * ifNLHog; ; 
			oQwvAftSag = (-1.0
			) * 5.2
			 * iFactor
			 * (0.3
			 + 0.7
			 * ifNLSag); ; 
			// Fore sag uses the weights 0.25 / 0.75, not the 0.3 / 0.7 used aft.
			oQwvForeSag = 5.7
			 * iFactor
			 * (0.25
			 + 0.75
			 * ifNLSag); ; 
			oQwvMid = 4.0
			 * iFactor; ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		bSuccess_ = false;
	}
	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oQwvAftHog", "oQwvForeHog", "oQwvAftSag", "oQwvForeSag", "oQwvMid" }, new object[] { oQwvAftHog, oQwvForeHog, oQwvAftSag, oQwvForeSag, oQwvMid});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Vertical wave shear force. It is reported as the largest positive and most negative values
	/// of hog and sag at iXdL.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4(int iMode, Ship ishipHM, double iAW, double iADK, double iAWL, double iZf, double iXdL, AssessmentType iassessment, double ifp, out double oQWVpos, out double oQWVneg, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "ishipHM", "iAW", "iADK", "iAWL", "iZf", "iXdL", "iassessment", "ifp", "uMessageLog" },new object[] { iMode, ishipHM, iAW, iADK, iAWL, iZf, iXdL, iassessment, ifp, uMessageLog});

	// Initialize output parameters
	oQWVpos = 0;
	oQWVneg = 0;
	oNumErr = 0;

	// Variables used in the rule base
		int oNumErrCnt = 0;
		int oNumErrBlkSub = 0;
		double FNautic = 0;
		double fNLHog = 0;
		double fNLSag = 0;
		double fbow = 0;
		double fr = 0;
		double L = 0;
		double B = 0;
		double T = 0;
		double CB = 0;
		double cl_R = 0;
		double CWL = 0;
		double QwvAftHog = 0;
		double QwvForeHog = 0;
		double QwvAftSag = 0;
		double QwvForeSag = 0;
		double QwvMid = 0;
		double QwvSag = 0;
		double QwvHog = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = true;
	try 
	{ 
		oNumErr = 0; ; 
		oQWVpos = 0.0; ; 
		oQWVneg = 0.0; ; 
		L = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule; ; 
		B = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mB; ; 
		T = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mT; ; 
		CB = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mCb; ; 
		OBBEBEX_Check_Parameter("ScantLen", L, 0.001, 1000.0 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
		OBBEBEX_Check_Parameter("XdL", iXdL, -0.001, 1.1 , out oNumErrCnt, uMessageLog); ; 
		oNumErr = oNumErr + oNumErrCnt; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	// Here false is passed for the length factor, so the shear constant 330 is used instead of the
	// bending constant 315.
	bSuccess_ = oNumErr <= 0
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_2(iMode, L, B, iAW, false, out fr, out cl_R, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(iMode, L, B, iAW, out CWL, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(iMode, L, iADK, iAWL, iZf, out fbow, out oNumErrBlkSub, uMessageLog))
	&& (OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(iMode, L, CB, T, CWL, fbow, iassessment, out fNLHog, out fNLSag, out oNumErrBlkSub, uMessageLog))
	&& (f_R_OK(iassessment, ishipHM.ApplicableRules.IsProductionAndStorageUnit, out FNautic)); if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// cl_R is reused here. It changes from the length factor C to the combined scale F =
			// fR * fp * L^2 * C * CWL * (B/L)^0.8, which is the iFactor given to BaseQwv.
			cl_R = FNautic
			 * ifp
			 * L * L
			 * cl_R
			 * CWL
			 * Math.Pow(B / L, 0.8); ; 
			OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv(iMode, cl_R, fNLHog, fNLSag, out QwvAftHog, out QwvForeHog, out QwvAftSag, out QwvForeSag, out QwvMid); ; 
			OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog(iMode, iXdL, QwvAftHog, QwvForeHog, QwvMid, out QwvHog); ; 
			OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag(iMode, iXdL, QwvAftSag, QwvForeSag, QwvMid, out QwvSag); ; 
			// Max and Min across hog and sag give the positive and negative design shear
			// regardless of which condition produced each.
			oQWVpos = Math.Max(QwvHog, QwvSag); ; 
			oQWVneg = Math.Min(QwvHog, QwvSag); ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.4.Tab2]"); ; 
			if(iMode == 1 && uMessageLog != null) uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.4]" + ";" + "Qwvhog" + ";" + "Qwvsag"); ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		try { oNumErr = oNumErr + oNumErrBlkSub; } catch(Exception e) { _FalseActionExceptionLog(e); }
		bSuccess_ = false;
	}

	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oQWVpos", "oQWVneg", "oNumErr" }, new object[] { oQWVpos, oQWVneg, oNumErr});
	  return bSuccess_;
	}
#endif
	/// <summary>
	/// Hog shear distribution along the length, built piecewise from the aft, mid and fore base
	/// values. It is continuous: aft at 0.2, mid at 0.4, fore at 0.6, and 4 * fore * 0.25 equals
	/// fore at 0.75. It is zero at both ends.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
	public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog(int iMode, double iXdL, double iQwvAftHog, double iQwvForeHog, double iQwvMid, out double oQwvHog)

{ 
	  bool bSuccess_ = false;
	  bool rseIsActive = (rts != null?rts.ExhaustiveEvaluation:false); 
	  bool rseIsActivePre = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RSE); 
	  if (rseIsActivePre) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iXdL", "iQwvAftHog", "iQwvForeHog", "iQwvMid" },new object[] { iMode, iXdL, iQwvAftHog, iQwvForeHog, iQwvMid});

	// Initialize output parameters
	oQwvHog = 0;

	this.OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = true;
	try 
	{ 
		oQwvHog = 1e+99; ; 
	} 
	catch(Exception e) { _PreActionExceptionLog(e); }
	bSuccess_ = true; if(bSuccess_) 
	{ 
		if(rseIsActivePre) _TrueLog();
		try 
		{ 
			// The shear rises linearly from zero at the aft end. For example, at 0.1 it is half
			// the aft value.
			if(iXdL < 0.2
			)
						{ oQwvHog = 5.0
						 * iXdL
						 * iQwvAftHog
						; }
			else
					{ if(iXdL < 0.3
					)
								{ oQwvHog = iQwvAftHog
								; }
					else
								{ if(iXdL < 0.4
								)
											{ oQwvHog = iQwvAftHog
											 * (4.0
											 - 10.0
											 * iXdL)
											 + iQwvMid
											 * (10.0
											 * iXdL
											 - 3.0); }
								else
											{ if(iXdL < 0.5
											)
													{ oQwvHog = iQwvMid
													; }
											else
													{ if(iXdL < 0.6
													)
															{ oQwvHog = iQwvForeHog
															 * (10.0
															 * iXdL
															 - 5.0)
															 + iQwvMid
															 * (6.0
															 - 10.0
															 * iXdL); }
													else
															{ if(iXdL < 0.75
															)
																	{ oQwvHog = iQwvForeHog
																	; }
															else
																	{ oQwvHog = 4.0
																	 * iQwvForeHog
																	 * (1.0
																	 - iXdL); }
															 }
													 }
											 }
									 }
							 }
			 ; 
		} 
		catch(Exception e) { _TrueActionExceptionLog(e); }
	} 
	else if(!bSuccess_) 
	{ 
		if(rseIsActivePre) _FalseLog(); 
		bSuccess_ = false;
	}
	  if(rseIsActivePre) rts.ExitPredicate(new string[] { "oQwvHog" }, new object[] { oQwvHog});
	  return bSuccess_;
	}
#endif
}
