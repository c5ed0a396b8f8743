using GALDALOR.BRIX.Rules.Runtime;
using System;
using System.Reflection;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
namespace Scripting
{
    /// <summary>
    	/// Contains all conclusions and predicates for all rules containd in "AllRuleBases".
    	/// </summary>
    public partial class AllRuleBases
    {
      /// <summary>
      	/// DescriptionGet the PSM load set with respect to draughtInputs (needs a TABLE thats not in grail):LS : Local PSM loadcase that refers to name of PSM Load Line according to Sc.3: SEA-1, SEA-2, OT-1, OT-2, OT-3thisPSMType : PSM that is to be consideredb2BHD : is the vessel designed with 2 AFT Bulkhead? b2BHD = True or Falseb2BHD is not required unless the PSM level is "SEA-1&2" and LS is OT-3.bCTieinWT : is CTieInWT in PSM-detailsTSc : seasonal draughtOutputs:draught: draught for considered local PSM in [m]
      	/// </summary>
      		public bool GetPSMLoadSetDraughtfromTable(string LS, RuleInterfaces.CSRH.PSMtype thisPSMType, bool b2BHDs, bool bCTieInWT, double Tsc, out double draught)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      // Tracing needs a runtime service at trace level. With rts null the check still runs, just
      // without Enter/Exit records.
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "LS" , "thisPSMType" , "b2BHDs" , "bCTieInWT" , "Tsc" },new object[] { LS , thisPSMType , b2BHDs , bCTieInWT , Tsc }); 
      }
      // Out values are zeroed first, so every false return leaves zeros rather than stale data.
      draught = 0;
      
      bool __pass = false;
      // The executed flag is set before evaluation, so it records that the table was consulted
      // even if the lookup fails or throws.
      TableHSR_Pt2_Ch2_Sc3_12_PSMLoadSetDraught_Tablerule_Executed= true;
      try
      {
      	// __pass is set true before the branches. An exception thrown inside them is only logged
      	// by the catch, and the method then returns whatever __pass held at that point.
      	__pass = true;
      	// The LS codes are matched as exact, case-sensitive strings. With Tsc = 10 m: SEA-1 gives
      	// 9.0, SEA-2 and OT-1 give 10.0, OT-2 gives 6.0.
      	if (LS == "SEA-1")
      	{
      		if (LS == "SEA-1")
      		{
      			if (LS == "SEA-1") 
      			{
      				draught = 0.9 * Tsc;
      				__pass = true;
      			} 
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (LS == "SEA-2")
      	{
      		if (LS == "SEA-2")
      		{
      			if (LS == "SEA-2") 
      			{
      				draught = Tsc;
      				__pass = true;
      			} 
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (LS == "OT-1")
      	{
      		if (LS == "OT-1")
      		{
      			if (LS == "OT-1") 
      			{
      				draught = Tsc;
      				__pass = true;
      			} 
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (LS == "OT-2")
      	{
      		if (LS == "OT-2")
      		{
      			if (LS == "OT-2") 
      			{
      				draught = 0.6 * Tsc;
      				__pass = true;
      			} 
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (LS == "OT-3")
      	{
      		// && binds tighter than ||, so this reads SEA1 || (SEA1_2 && bCTieInWT). SEA1_2
      		// without bCTieInWT, and every other PSM type, takes the else branch below.
      		if ( thisPSMType == RuleInterfaces.CSRH.PSMtype.SEA1 || thisPSMType == RuleInterfaces.CSRH.PSMtype.SEA1_2 && bCTieInWT == true)
      		{
      			if (thisPSMType == RuleInterfaces.CSRH.PSMtype.SEA1_2 && bCTieInWT == true)
      			{
      				if (thisPSMType == RuleInterfaces.CSRH.PSMtype.SEA1_2 && bCTieInWT == true)
      				{
      					draught = Tsc;
      					__pass = true;
      				}
      				
      				else
      				{
      					__pass = false;
      				}
      			}
      			
      			else if (thisPSMType == RuleInterfaces.CSRH.PSMtype.SEA1)
      			{
      				if (b2BHDs == false)
      				{
      					draught = 0.33 * Tsc;
      					__pass = true;
      				}
      				
      				else if (b2BHDs == true)
      				{
      					// 1.5/6 is double division (0.25), so Tsc = 10 gives 2.5 m here against
      					// 3.3 m from the branch without the second bulkhead.
      					draught = 1.5/6 * Tsc;
      					__pass = true;
      				}
      				
      				else
      				{
      					__pass = false;
      				}
      			}
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		
      		else
      		{
      			// No draught is defined for this combination, so draught stays 0 while __pass
      			// stays true and the method returns true. Callers cannot tell this apart from a
      			// real result by the return value alone.
      			draught = 0;
      		}
      	}
      	
      	else
      	{
      		// An unrecognised or null LS ends here, with draught 0 and a false result.
      		__pass = false;
      	}
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	// The traced exit reports draught as it stands, including 0 on a failed lookup.
      	rts.ExitPredicate(new string[] { "draught" }, new object[] { draught });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionGet matrix pressure, i.e. hull envelop pressure, for transverse stiffener calculationsInputs (needs a TABLE thats not in grail):CStype :construction type based on CSR:1 = minimum CS for Liquid carrierbCoatedvoid : true/false# SideStringersbBasedOnLBH : is construction based on LBH-design vessel?Outputs:Cu : see table 3.17 below, a_u coef.- Upper endCl : see table 3.17 below,  a_l coef.- Lower end
      	/// </summary>
      		public bool GetCuAndClFromTable(int CStype, int noSideStringers, bool bBasedOnLst, out double Cu, out double Cl)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "CStype" , "noSideStringers" , "bBasedOnLst" },new object[] { CStype , noSideStringers , bBasedOnLst }); 
      }
      Cu = 0;
      Cl = 0;
      
      bool __pass = false;
      TableHSR_Pt2_Ch2_Sc3_16_Cu_And_Cl_Tablerule_Executed= true;
      try
      {
      	__pass = true;
      	// CStype 1 and 3 share the same values. Only CStype 2 consults bBasedOnLst, and any other
      	// CStype returns false with Cu = Cl = 0.
      	if ( CStype == 1)
      	{
      		if (CStype == 1 )
      		{
      			// For an int, "< 3" and "> 2" together cover every value, so fewer than 3
      			// stringers (including 0 or negative) gives the first pair and 3 or more gives the
      			// second.
      			if (noSideStringers < 3) 
      			{
      				Cu = 0.12; Cl = 0.29;
      				__pass = true;
      			} 
      			
      			else if (noSideStringers > 2)
      			{
      				Cu = 0.09; Cl = 0.21;
      				__pass = true;
      			}
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (CStype == 3)
      	{
      		if (CStype == 3)
      		{
      			if (noSideStringers < 3) 
      			{
      				Cu = 0.12; Cl = 0.29;
      				__pass = true;
      			} 
      			
      			else if (noSideStringers > 2)
      			{
      				Cu = 0.09; Cl = 0.21;
      				__pass = true;
      			}
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	
      	else if (CStype == 2)
      	{
      		if (bBasedOnLst == false)
      		{
      			if (noSideStringers < 3) 
      			{
      				Cu = 0.12; Cl = 0.29;
      				__pass = true;
      			} 
      			
      			else if (noSideStringers > 2)
      			{
      				Cu = 0.09; Cl = 0.21;
      				__pass = true;
      			}
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		
      		else if (bBasedOnLst == true)
      		{
      			// When bBasedOnLst is true, the stringer count makes no difference: both branches
      			// give Cu 0.08 and Cl 0.2.
      			if (noSideStringers < 3) 
      			{
      				Cu = 0.08; Cl = 0.2;
      				__pass = true;
      			} 
      			
      			else if (noSideStringers > 2)
      			{
      				Cu = 0.08; Cl = 0.2;
      				__pass = true;
      			}
      			
      			else
      			{
      				__pass = false;
      			}
      		}
      		
      		else
      		{
      			__pass = false;
      		}
      	}
      	
      	else
      	{
      		__pass = false;
      	}
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "Cu" , "Cl" }, new object[] { Cu , Cl });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionGet matrix yield strength in primary supporting members according to direct calculationsInputs (needs a TABLE thats not in grail):CStype :construction type based on CSR:1 = minimum CS for Liquid carrier2 = DC3 = other/git structurebBasedOnLBDG_vw : (acc. to LBDG), vessel std = true/false- if vessel is not LBDG constructed then "true", otherwise "false" as per LBDG?Outputs:Cu : see table 3.17 below, a_u coef.- Upper endCl : see table 3.17 below,  a_l coef.- Lower end
      	/// </summary>
      		public bool GetCuCl4AshFromTable(int CStype, bool bBasedOnLvw, out double Cu, out double Cl)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "CStype" , "bBasedOnLvw" },new object[] { CStype , bBasedOnLvw }); 
      }
      Cu = 0;
      Cl = 0;
      
      bool __pass = false;
      TableHSR_Pt2_Ch2_Sc3_17_Cu_Cl_Ash_Tablerule_Executed= true;
      try
      {
      	__pass = true;
      	// CStype 1 ignores bBasedOnLvw. Any CStype above 1 (2, 3 or larger) uses the flag, and
      	// zero or negative returns false.
      	if (CStype == 1)
      	{
      		if (CStype == 1 )
      		{
      			Cu = 0.17; Cl = 0.28;
      			__pass = true;
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (CStype > 1)
      	{
      		if (bBasedOnLvw == false)
      		{
      			Cu = 0.17; Cl = 0.28;
      			__pass = true;
      		}
      		
      		else if (bBasedOnLvw == true)
      		{
      			// These reduced values apply only when CStype > 1 and bBasedOnLvw is true. Every
      			// other accepted case gives 0.17 / 0.28.
      			Cu = 0.075; Cl = 0.18;
      			__pass = true;
      		}
      		
      		else
      		{
      			__pass = false;
      		}
      	}
      	else
      	{
      		__pass = false;
      	}
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "Cu" , "Cl" }, new object[] { Cu , Cl });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionGet matrix yield strength in primary supporting members according to direct calculationsInputs (needs a TABLE thats not in grail):CStype :construction type based on CSR:1 = minimum CS for Liquid carrier2 = DC3 = other/git structurebBasedOnLBDG_vw : (acc. to LBDG), vessel std = true/false- if vessel is not LBDG constructed then "true", otherwise "false" as per LBDG?Outputs:Cu : see table 3.17 below, a_u coef.- Upper endCl : see table 3.17 below,  a_l coef.- Lower end
      	/// </summary>
      		public bool GetCuCl4ZFromTable(int CStype, bool bBasedOnLbdg_vw, out double Cu, out double Cl)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "CStype" , "bBasedOnLbdg_vw" },new object[] { CStype , bBasedOnLbdg_vw }); 
      }
      Cu = 0;
      Cl = 0;
      
      bool __pass = false;
      TableHSR_Pt2_Ch2_Sc3_17_Cu_Cl_Znet_Tablerule_Executed= true;
      try
      {
      	__pass = true;
      	// Unlike the Ash table, only CStype 1, 2 and 3 are accepted here. Types 2 and 3 differ
      	// only in the reduced pair used when bBasedOnLbdg_vw is true.
      	if (CStype == 1)
      	{
      		if ( CStype == 1)
      		{
      			Cu = 0.057; Cl = 0.071;
      			__pass = true;
      		}
      		else
      		{
      			__pass = false;
      		}
      	}
      	else if (CStype == 3)
      	{
      		if (bBasedOnLbdg_vw == false)
      		{
      			Cu = 0.057; Cl = 0.071;
      			__pass = true;
      		}
      		
      		else if (bBasedOnLbdg_vw == true)
      		{
      			Cu = 0.012; Cl = 0.028;
      			__pass = true;
      		}
      		
      		else
      		{
      			__pass = false;
      		}
      	}
      	
      	else if (CStype == 2)
      	{
      		if (bBasedOnLbdg_vw == false)
      		{
      			Cu = 0.057; Cl = 0.071;
      			__pass = true;
      		}
      		
      		else if (bBasedOnLbdg_vw == true)
      		{
      			Cu = 0.016; Cl = 0.032;
      			__pass = true;
      		}
      		
      		else
      		{
      			__pass = false;
      		}
      	}
      	
      	else
      	{
      		__pass = false;
      	}
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "Cu" , "Cl" }, new object[] { Cu , Cl });
      }
      return __conclusion_return_value;
      }
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
      /// <summary>
      	/// DescriptionDetermine design bottom slamming pressure according to rule constant and hydrostatic bottom pressure at draughtInputs:xR : position x relative to y- reference lined calculated according to rule described in section 4.3 in rule Gen.2.2.2.8Get matrix C_SL coeff. from direct calculationsMust pass: CSL_etMust pass: CSL_ftAffects: nothingMust pass: f_SLMust pass: C1slP : InData_BottomSlammingPressure_Sc5_32
      	/// </summary>
      		public bool Pslam(RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "slP" },new object[] { slP }); 
      }
      double xR = 0;
      
      HSR_Ch4_Sc5_32_BottomSlammingPressure_Pslam_Executed= true;
      try
      {
      	// Shifts xAP onto the rule reference line, the same formula as x_Rule. For example, xAP =
      	// 50, Lpp = 200 and L = 195 give xR = 45.
      	xR = slP.xAP-(slP.Lpp-slP.L);
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      // && short-circuits, so the full condition is not evaluated when the empty one fails, and
      // P_SL is then not updated.
      __conclusion_return_value = P_SL_empty(xR,slP) && P_SL_full(xR,slP);
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: Pslam := max(P_SL_et,P_SL_ft)
      	try
      	{
      		// The design slamming pressure is the larger of the two load conditions. Both P_SL_et
      		// and P_SL_ft are reset to 0 by their own methods before being computed.
      		slP.P_SL = Math.Max(slP.P_SL_et,slP.P_SL_ft);
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine design bottom slamming pressure, in empty condition, based on formulae given in 4.5.3 (No SC, FEM, No QC usage)Inputs:xR : position x relative to y-reference lineAffects: nothingslP : InData_BottomSlammingPressure_Sc5_32Must pass: C2Affects: nothingMust pass: CSL_etMust pass: C1Affects: nothing
      	/// </summary>
      		public bool P_SL_empty(double xR, RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "xR" , "slP" },new object[] { xR , slP }); 
      }
      double g = 0; double Pow_L = 0;
      
      HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Empty_Executed= true;
      try
      {
      	// local variables
      	g = 9.81;                             // [m/s²] standard gravity acceleration
      	// Reset before the coefficient checks, so a failed check leaves 0 rather than a value from
      	// an earlier call.
      	slP.P_SL_et = 0;
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      // Order matters: f_SL runs C2 first and stores slP.C2 and slP.f_SL, and C1 must set slP.C1
      // before the L >= 170 formula reads it.
      __conclusion_return_value = f_SL(xR,slP) && CSL_et(slP) && C1(slP);
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: P_SL_et := max(0,(empty_cond))
      	try
      	{
      		// empty condition
      		if (slP.L < 170)
      		{
      			// For example, L = 100, f_SL = 1 and C_SL_et = 1 give 10·9.81·10 = 981.
      			Pow_L = 10*g*Math.Sqrt(slP.L)*slP.f_SL*slP.C_SL_et;
      		}
      		else
      		{
      			// Hole lenght exceeds rule range
      			Pow_L = 130*g*slP.f_SL*slP.C_SL_et*Math.Pow(Math.E, slP.C1);
      		}
      		// A negative C_SL_et (shallow draught relative to L) would give a negative result, and
      		// it is clamped to 0 here.
      		slP.P_SL_et = Math.Max(0,Pow_L);;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine design bottom slamming pressure, in full condition, based on formulae given in 4.5.3 (No SC, FEM, No QC usage)Inputs:xR : position x relative to y-reference lineAffects: nothingslP : InData_BottomSlammingPressure_Sc5_32Must pass: C2Affects: nothingMust pass: CSL_ftAffects: nothingMust pass: C1Affects: nothing
      	/// </summary>
      		public bool P_SL_full(double xR, RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "xR" , "slP" },new object[] { xR , slP }); 
      }
      double g = 0; double rho = 0; double Pow_L = 0;
      
      HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Full_Executed= true;
      try
      {
      	// local variables
      	g = 9.81;                             // [m/s²] standard gravity acceleration
      	// Density is floored at 1.025, so a smaller or unset slP.rho (0) still uses 1.025.
      	rho = Math.Max(1.025,slP.rho);
      	slP.P_SL_ft = 0;
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = f_SL(xR,slP) && CSL_ft(slP) && C1(slP);
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: P_SL_ft := max(0,(full_cond))
      	try
      	{
      		// full condition
      		if (slP.L < 170)
      		{
      			// The hydrostatic relief term 1.25·rho·g·(zTop − zPos) is subtracted. With rho =
      			// 1.025 and zTop − zPos = 2 it is about 25.1. A zPos above zTop makes the term add
      			// to the pressure.
      			Pow_L = 10*g*Math.Sqrt(slP.L)*slP.f_SL*slP.C_SL_ft - 1.25*rho*g*(slP.zTop-slP.zPos);
      		}
      		else
      		{
      			// Hole lenght exceeds rule range
      			Pow_L = 130*g*slP.f_SL*slP.C_SL_ft*Math.Pow(Math.E, slP.C1) - 1.25*rho*g*(slP.zTop-slP.zPos);
      		}
      		// Clamped at 0, because the relief term can exceed the slamming term.
      		slP.P_SL_ft = Math.Max(0,Pow_L);;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine f_SL coeff. according to formula in 4.5.3 (No SC, No QC usage)Inputs:xR : position x relative to y-reference lineAffects: nothingslP : InData_BottomSlammingPressure_Sc5_32Must pass: C2Affects: something
      	/// </summary>
      		private bool f_SL(double xR, RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "xR" , "slP" },new object[] { xR , slP }); 
      }
      double F_SL = 0; double xLoc = 0; double xLctr = 0;
      
      HSR_Ch4_Sc5_32_BottomSlammingPressure_F_SL_Executed= true;
      try
      {
      	F_SL = 0;
      	// Double division does not throw: L = 0 gives an infinite or NaN xLoc. NaN fails every
      	// comparison below, so f_SL becomes 0.
      	xLoc = xR/slP.L;             // [0,0÷1,0] relative horizontal position in hull
      	xLctr = Math.Max(0,xLoc);    // [0,0÷1,0] inside.... relative horizontal position in hull constrained to 0.0..1.0
      	xLctr = Math.Min(1,xLctr);
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      // C2 must be computed before the branches, because they read slP.C2.
      __conclusion_return_value = C2(slP);
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	try
      	{
      		// Positions at or aft of 0.5 L (including negative xR) match no branch and keep 0.
      		F_SL = 0;
      		// Piecewise in xLoc = xR/L. With C2 = 0.3: 0 up to 0.5, a linear rise to 1 at 0.8, 1
      		// through 0.95, a linear fall to 0.5 at 1.0, and 0.5 beyond. For example, xLoc = 0.65
      		// gives 0.5.
      		if (xLoc > 0.5 && xLoc < 0.5+slP.C2)
      		{
      			GetLinYofX( 0.5, 0.5+slP.C2, 0,   1,    xLoc, out F_SL );
      		}
      		else if (xLoc >= 0.5+slP.C2 && xLoc <= 0.65+slP.C2)
      		{
      			F_SL = 1;
      		}
      		else if (xLoc >= 0.65+slP.C2 && xLoc < 1)
      		{
      			GetLinYofX( 0.65+slP.C2,   1, 1, 0.5, xLoc, out F_SL );
      		}
      		else if (xLoc >= 1)
      		{
      			F_SL = 0.5;
      		}
      		slP.f_SL = F_SL;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine C2 coeff. according to formula in 4.5.3 (No SC, No QC usage)Inputs:slP : InData_BottomSlammingPressure_Sc5_32
      	/// </summary>
      		private bool C2(RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "slP" },new object[] { slP }); 
      }
      bool __pass = false;
      HSR_Ch4_Sc5_32_BottomSlammingPressure_C2_Executed= true;
      __pass = true;
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: C2 := min(0.35,0.33*CB+L/2500)
      	try
      	{
      		// Capped at 0.35. For example, CB = 0.8 and L = 200 give 0.264 + 0.08 = 0.344, while
      		// CB = 0.85 and L = 250 give 0.3805, which is capped to 0.35.
      		slP.C2 = Math.Min(0.35, 0.33 * slP.CB + slP.L / 2500);
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine C_SL coeff. (if empty condition) according to formula in 4.5.3 (No SC, No QC usage)Inputs:slP : InData_BottomSlammingPressure_Sc5_32
      	/// </summary>
      		private bool CSL_et(RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "slP" },new object[] { slP }); 
      }
      double Pow_TL = 0;
      
      bool __pass = false;
      HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Et_Executed= true;
      __pass = true;
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: CSL_et := 5.95-10.5*((Tf_e/L)^0.2)
      	try
      	{
      		// For example, Tf_e = 10 and L = 200 give (0.05)^0.2 ≈ 0.549 and C_SL_et ≈ 5.95 − 5.77
      		// = 0.18. A negative ratio makes Math.Pow return NaN rather than throw.
      		Pow_TL = Math.Pow(slP.Tf_e/slP.L, 0.2);
      		slP.C_SL_et = 5.95 - 10.5 * Pow_TL;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine coeff. C1 used for formula in 4.5.3 (No SC, QC usage)Inputs:slP : InData_BottomSlammingPressure_Sc5_32
      	/// </summary>
      		private bool C1(RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "slP" },new object[] { slP }); 
      }
      bool __pass = false;
      HSR_Ch4_Sc5_32_BottomSlammingPressure_C1_Executed= true;
      __pass = true;
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: C1 := -0.0125*((L-180)^0.705)
      	try
      	{
      		// C1 stays 0 for L ≤ 180, so e^C1 = 1 and ships with 170 ≤ L ≤ 180 use 130·g·f_SL·C_SL
      		// unreduced.
      		slP.C1 = 0;
      		if (slP.L > 180)
      		{
      			// For example, L = 280 gives −0.0125·100^0.705 ≈ −0.321, so e^C1 ≈ 0.725 in the
      			// slamming formula.
      			slP.C1 = -0.0125 * Math.Pow(slP.L-180, 0.705);
      		}
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionDetermine C_SL coeff. (if full condition) according to formula in 4.5.3 (No SC, No QC usage)Inputs:slP : InData_BottomSlammingPressure_Sc5_32
      	/// </summary>
      		private bool CSL_ft(RuleInterfaces.CSRH.SlamRes slP)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "slP" },new object[] { slP }); 
      }
      double Pow_TL = 0;
      
      bool __pass = false;
      HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Ft_Executed= true;
      __pass = true;
      __conclusion_return_value = __pass;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: CSL_ft := 5.95-10.5*((Tf_f/L)^0.2)
      	try
      	{
      		// Same form as the empty condition but with the full-condition draught Tf_f. Larger
      		// Tf_f/L lowers C_SL_ft and can make it negative.
      		Pow_TL = Math.Pow(slP.Tf_f/slP.L, 0.2);
      		slP.C_SL_ft = 5.95 - 10.5 * Pow_TL;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { }, new object[] { });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionCalculate position x relative to X=0 reference line.InputsxAP : position x relative to A.P.Lpp : length between perpendicularsL : length of Ship
      	/// </summary>
      		public bool x_Rule(double xAP, double Lpp, double L, out double xR)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "xAP" , "Lpp" , "L" },new object[] { xAP , Lpp , L }); 
      }
      xR  = 0;
      
      CommonFunctions_X_Rule_Executed= true;
      __conclusion_return_value = true;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: x:= xAP-(Lpp-L);
      	try
      	{
      		// For example, xAP = 50, Lpp = 200 and L = 195 give xR = 45. When Lpp equals L, xR
      		// equals xAP.
      		xR = xAP-(Lpp-L);;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "xR" }, new object[] { xR });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionConverts angles from degrees to radians.InputsangDeg : angle in degreesOutputsangRad : angle in radians  0 < angRad < PI
      	/// </summary>
      		public bool Deg2Rad(double angDeg, out double angRad)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "angDeg" },new object[] { angDeg }); 
      }
      angRad  = 0;
      
      CommonFunctions_Deg2Rad_Executed= true;
      __conclusion_return_value = true;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: angRad := angDeg*PI/180
      	try
      	{
      		// The input angle is not range-checked: 180 gives π, and negative or larger angles
      		// convert linearly.
      		angRad = angDeg*Math.PI/180;;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "angRad" }, new object[] { angRad });
      }
      return __conclusion_return_value;
      }
      /// <summary>
      	/// DescriptionConverts angles from radians to degrees.InputsangRad : angle in radiansOutputsangDeg : angle in degrees
      	/// </summary>
      		public bool Rad2Deg(double angRad, out double angDeg)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "angRad" },new object[] { angRad }); 
      }
      angDeg  = 0;
      
      CommonFunctions_Rad2Deg_Executed= true;
      __conclusion_return_value = true;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: angDeg := angRad*180/PI
      	try
      	{
      		angDeg = angRad*180/Math.PI;;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "angDeg" }, new object[] { angDeg });
      }
      return __conclusion_return_value;
      }
      		public bool GetLinYofX(double x1, double x2, double y1, double y2, double Xpos, out double YofX)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "x1" , "x2" , "y1" , "y2" , "Xpos" },new object[] { x1 , x2 , y1 , y2 , Xpos }); 
      }
      YofX  = 0;
      
      CommonFunctions_LinIntYofX_Executed= true;
      try
      {
      	YofX = 0;
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = true;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	/// Conclusion: YofX := ( Xpos - x1)*(y2-y1) / (x2-x1) + y1 
      	try
      	{
      		// Straight-line value through (x1, y1) and (x2, y2), extrapolating outside that
      		// interval. For example, (0.5, 0), (0.8, 1) at Xpos 0.65 gives 0.5. x1 == x2 gives an
      		// infinite or NaN result rather than an exception.
      		YofX = (Xpos-x1)*(y2-y1)/(x2-x1)+y1;;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });
      }
      return __conclusion_return_value;
      }
      		public bool GetSplineYofX(double[] x, double[] y, double Xpos, out double YofX)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "x" , "y" , "Xpos" },new object[] { x , y , Xpos }); 
      }
      YofX  = 0;
      
      CommonFunctions_InterpolCubSpline_Executed= true;
      try
      {
      	YofX = 0;
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = true;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });
      }
      return __conclusion_return_value;
      }
#endif
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.43.cs
      /// <summary>
      	/// DescriptionCalculates the principal stresses in N/mmÂ² based on axially and shear stress components Sigma x, Sigma y and Tau xy in N/mmÂ² from a finite element analysis.InputsSigX : Stress in x directionSigY : Stress in y directionTauXY : Stress in xy directionOutputsSig1 : effective stressSig2 : effective stressfi_deg : angle in degrees
      	/// </summary>
      		public bool GetPrincipalStress(double SigX, double SigY, double TauXY, out double Sig1, out double Sig2, out double fi_deg)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "SigX" , "SigY" , "TauXY" },new object[] { SigX , SigY , TauXY }); 
      }
      Sig1  = 0;
      Sig2  = 0;
      fi_deg  = 0;
      
      double zw = 0;
      CommonFunctions_PrincipalStress_Executed= true;
      try
      {
      	Sig1 = 0; Sig2 = 0; fi_deg = 0;
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      __conclusion_return_value = true;
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	try
      	{
      		// zw is the radius of Mohr's circle, so Sig1 ≥ Sig2 always. For example, SigX = 100,
      		// SigY = 0 and TauXY = 0 give Sig1 = 100, Sig2 = 0 and fi_deg = 0.
      		zw = Math.Pow((SigX-SigY)/2,2) + Math.Pow(TauXY,2);
      		zw = Math.Sqrt(zw);
      		Sig1 = (SigX+SigY)/2 + zw;
      		Sig2 = (SigX+SigY)/2 - zw;
      		// zw is reused here for the direction ratio. fi_deg lies in (−90, 90]
      		// degrees.
      		zw = TauXY/(Sig1-SigY);
      		fi_deg = Math.Atan(zw) * 180 / Math.PI;
      		if (Double.IsNaN(zw)) { fi_deg = (SigY > SigX) ? 90 : 0; }
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "Sig1" , "Sig2" , "fi_deg" }, new object[] { Sig1 , Sig2 , fi_deg });
      }
      return __conclusion_return_value;
      }
      		public bool GetParabYofX(ListDouble x, ListDouble y, double Xpos, out double YofX)
      {
      bool __conclusion_return_value = false;
      if(rts != null)
      {
      	bool _TRACE_ = rts.ExhaustiveEvaluation;
      }
      bool __TRACE__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.BRIX_TRACE_EVALUATION;
      if (__TRACE__)
      {
      	rts.EnterPredicate(MethodBase.GetCurrentMethod() , new string[] { "x" , "y" , "Xpos" },new object[] { x , y , Xpos }); 
      }
      YofX  = 0;
      
      double a = 0; double b = 0; double c = 0; double xx = 0;
      CommonFunctions_QuadraticInterpolation_Executed= true;
      try
      {
      	YofX = 0;
      }
      catch (Exception e)
      {
      	_PreActionExceptionLog(e);
      }
      // The three abscissae must be distinct, or the divisions below would be by zero. Only
      // x[0..2] and y[0..2] are used, and any further elements are ignored.
      __conclusion_return_value = (x[0] != x[1]) && (x[0] != x[2]) && (x[1] != x[2]);
      if (__conclusion_return_value)
      {
      	if (__TRACE__) { _TrueLog(); }
      	
      	
      	try
      	{
      		// Fits y = a·x² + b·x + c exactly through the three points. For example, (0,0), (1,1),
      		// (2,4) gives xx = 2, a = 1, b = 0 and c = 0, so Xpos = 3 yields 9.
      		xx = (x[2]-x[0])/(x[1]-x[0]);
      		a = (y[2] - y[1]*xx + y[0]*xx - y[0]) / (Math.Pow(x[2],2) - Math.Pow(x[0],2) - Math.Pow(x[1],2)*xx + Math.Pow(x[0],2)*xx);
      		b = (y[1] - y[0] + a*(Math.Pow(x[0],2)-Math.Pow(x[1],2)))/ (x[1]-x[0]);
      		c = y[0] - a*Math.Pow(x[0],2) - b*x[0];
      		YofX = a*Math.Pow(Xpos,2) + b*Xpos + c;
      	}
      	catch (Exception e)
      	{
      		_TrueActionExceptionLog(e);
      	}
      }
      else if (!__conclusion_return_value)
      {
      	if (__TRACE__) { _FalseLog(); }
      	
      	__conclusion_return_value = false;
      }


      if(__TRACE__)
      {
      	rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });
      }
      return __conclusion_return_value;
      }
#endif
}
}
