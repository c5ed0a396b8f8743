using System;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using System.Windows;
using RuleInterfaces.CSRH;

namespace Scripting
{
	public partial class AllRuleBases
	{
		#region CSR fh # Find all rules that reference this helper call 'fh'
		// 466629605: Rule/function OK fh_OK run at top level
		private bool fh_OK_Sub4(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fh)
		{
			bool fh_OK=false;
			// This block is empty, so ExhaustiveEvaluation has no effect on this variant.
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			// Tracing is enabled only when rts exists and is at Debug level. The Enter and Exit
			// predicate calls must stay paired under the same flag.
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                // The name and value arrays are matched by position, so their order must match the
                // parameter list.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,rlsdef,HSRDesignLoads,assessment});
			}
			fh = 0;
			Double fT = 0;
			// The flag is set before any condition is checked, so it records that this variant was
			// tried, not that it matched or produced fh.
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub4
			fh_OK = (IsLoadCaseHSA_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT)); // Check Load case HSA and Calculate fT
			if (fh_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{
					// fh is linear in fT with slope -1.584 here: fT = 0.5 gives 2.4*(1.21-0.33) =
					// 2.112, fT = 1 gives 2.4*0.55 = 1.32. An exception is only logged, so fh
					// keeps its reset value 0 and the method still returns true.
					fh = 2.4*(1.21 -0.66*fT);
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fh_OK
			{
				if (hackBool) { _FalseLog(); };
				// This is already false. The assignment only documents the failing branch.
				fh_OK=false;
			}
			// fh is traced in both branches. On failure it still holds 0.
			if (hackBool) { rts.ExitPredicate(new string[] {"fh"}, new object[] {fh}); }
			return fh_OK;
		} // end rule execution for run: fh_OK_Sub4 in File: 466629605

		// 466629605: Rule/function OK fh_OK run at top level
		private bool fh_OK_Sub5(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fh)
		{
			bool fh_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,rlsdef,HSRDesignLoads,assessment});
			}
			fh = 0;
			Double fT = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub5
			fh_OK = (IsLoadCaseHSM_OK(rlsdef) && (assessment == AssessmentType.ULS) && fT_OK(shipHM, rlsdef, out fT)); // Check Load case HSM and Assessment = ULS
			if (fh_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{
					// Same shape as the HSA variant but with factor 3 instead of 2.4: fT = 0.5
					// gives 3*(1.21-0.33) = 2.64, fT = 1 gives 3*0.55 = 1.65.
					fh = 3*(1.21 -0.66*fT);
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fh_OK
			{
				if (hackBool) { _FalseLog(); };
				fh_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fh"}, new object[] {fh}); }
			return fh_OK;
		} // end rule execution for run: fh_OK_Sub5 in File: 466629605

		#endregion

		#region CSR fyz # Find all rules that reference this helper call 'fyz'
		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub1(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub1
			fyz_OK = (IsLoadCaseOST_OK(rlsdef) && (assessment == AssessmentType.FLS) && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z_a) && y_OK(yl, out y_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fyzFatigue_OST_OK(LC, y_a, z_a, Tlci, fyb, out fyz)); // Check load case: Tank cargo tank, Assessment type: Fatigue (FLS), Calculate y and z values, Calculate Tlci for FLS, Calculate fyb and Check Formular Fatigue_OST
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub1 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub2(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub2
			fyz_OK = (IsLoadCaseBSP_OK(rlsdef) && (assessment == AssessmentType.FLS) && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z_a) && y_OK(yl, out y_a) && Tlci_OK(rlsdef, out Tlci) && fyb1_OK(shipHM, yl, out fyb) && fyzFatigue_BSP_OK(LC, y_a, z_a, Tlci, fyb, out fyz)); // Check load case: Side shell and hopper of ore/bulk carrier cargo hold, Assessment type: Fatigue (FLS), Calculate y and z values, Calculate Tlci for FLS, Calculate fyb and Check Formular Fatigue_BSP
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub2 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub3(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub3
			fyz_OK = (IsLoadCaseFSM_OK(rlsdef) && (assessment == AssessmentType.FLS) && z_OK(zl, out z_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)); // Check Load case FSM, Assessment type Fatigue (FLS), Calculate variable z, Calculate Tlci and Calculate fyb
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{ // this rule enjoys Probably Not safe Division !!! division by variable: 'Tlci' on line: fyz = z_a/Tlci+fyb+1;
					// With doubles, a Tlci of zero raises no exception, so the catch never sees
					// it: z_a/0 gives an infinity, or NaN when z_a is also zero, and fyz returns
					// that value with fyz_OK still true. Example: z_a = 4, Tlci = 8, fyb = 0.5
					// gives fyz = 0.5+0.5+1 = 2.
					fyz = z_a/Tlci+fyb+1;
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub3 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub4(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub4
			fyz_OK = (IsLoadCaseHSM_OK(rlsdef) && (assessment == AssessmentType.FLS) && z_OK(zl, out z_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)); // Check Load case HSM, Assessment type Fatigue (FLS), Calculate variable z, Calculate Tlci and Calculate fyb
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{ // this rule enjoys Probably Not safe Division !!! division by variable: 'Tlci' on line: fyz = z_a/Tlci+fyb+1;
					// Same formula as the FSM fatigue variant. A zero Tlci yields an infinity or
					// NaN rather than an exception, and the method still returns true.
					fyz = z_a/Tlci+fyb+1;
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub4 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub5(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub5
			fyz_OK = (IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z_a) && y_OK(yl, out y_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fyz_OSA_OK(LC, y_a, z_a, Tlci, fyb, out fyz)); // Check load case: Transverse bulkhead in of ore/bulk carrier  intermediate cargo hold, Calculate y and z values, Calculate Tlci, Calculate fyb and Check Formular OSA
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub5 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub6(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Double y_a = 0;
			Double z_a = 0;
			Int32 LC = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub6
			fyz_OK = (IsLoadCaseOST_OK(rlsdef) && (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z_a) && y_OK(yl, out y_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fyz_OST_OK(LC, y_a, z_a, Tlci, fyb, out fyz)); // Check load case: Tank cargo tank, Assessment type: ULS, Calculate y and z values, Calculate Tlci for ULS, Calculate fyb and fyz
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub6 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub7(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub7
			fyz_OK = (IsLoadCaseBSP_OK(rlsdef) && (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z_a) && y_OK(yl, out y_a) && Tlci_OK(rlsdef, out Tlci) && fyb1_OK(shipHM, yl, out fyb) && fyz_BSP_OK(LC, y_a, z_a, Tlci, fyb, out fyz)); // Check load case: Side shell and hopper of ore/bulk carrier cargo hold, Assessment type: ULS, Calculate y and z values, Calculate Tlci for ULS, Calculate fyb and Check Formular BSP
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub7 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub8(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub8
			fyz_OK = (IsLoadCaseFSM_OK(rlsdef) && (assessment == AssessmentType.ULS) && z_OK(zl, out z_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)); // Check load case FSM, Assessment type ULS, Calculate z, Calculate Tlci and Calculate fyb
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{ // this rule enjoys Probably Not safe Division !!! division by variable: 'Tlci' on line: fyz = z_a/Tlci+fyb+1;
					// Same division as the fatigue variants. Only the assessment check differs
					// (ULS here), so the FSM ULS and FSM FLS variants never both match one call.
					fyz = z_a/Tlci+fyb+1;
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub8 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub9(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSA_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub9
			fyz_OK = (IsLoadCaseHSA_OK(rlsdef) && z_OK(zl, out z_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)); // Check Load case HSA, Calculate variable z, Calculate Tlci and Calculate fyb
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{ // this rule enjoys Probably Not safe Division !!! division by variable: 'Tlci' on line: fyz = z_a/Tlci+fyb+1;
					// This variant has no assessment check, so it can match for both ULS and FLS.
					// Example: z_a = 0, Tlci = 10, fyb = 1 gives fyz = 0+1+1 = 2.
					fyz = z_a/Tlci+fyb+1;
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub9 in File: 466629639

		// 466629639: Rule/function OK fyz_OK run at top level
		private bool fyz_OK_Sub10(Ship shipHM, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double fyz)
		{
			bool fyz_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,yl,zl,rlsdef,HSRDesignLoads,assessment});
			}
			fyz = 0;
			Double z_a = 0;
			Double Tlci = 0;
			Double fyb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSM_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub10
			fyz_OK = (IsLoadCaseHSM_OK(rlsdef) && (assessment == AssessmentType.ULS) && z_OK(zl, out z_a) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb)); // Check Load case HSM, Assessment type ULS, Calculate variable z, Calculate Tlci and Calculate fyb
			if (fyz_OK)
			{      
				if (hackBool) { _TrueLog(); }
				try
				{ // this rule enjoys Probably Not safe Division !!! division by variable: 'Tlci' on line: fyz = z_a/Tlci+fyb+1;
					// The HSM ULS result uses the same expression as HSM FLS. A zero Tlci gives an
					// infinity or NaN without an exception.
					fyz = z_a/Tlci+fyb+1;
				}
				catch (Exception exc) { _TrueActionExceptionLog(exc); }
				// --- FUNCTION CODE END ---
			}
			else //not fyz_OK
			{
				if (hackBool) { _FalseLog(); };
				fyz_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz}); }
			return fyz_OK;
		} // end rule execution for run: fyz_OK_Sub10 in File: 466629639

		#endregion

		#region CSR ka # Find all rules that reference this helper call 'ka'
		// 466629772: Rule/function OK ka_OK run at top level
		private bool ka_OK_Sub1(Ship shipHM, Double x_dist, Double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double ka)
		{
			bool ka_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
			}
			ka = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double fxl = 0;
			Double fyb = 0;
			Double fT = 0;
			HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub1
			ka_OK = ((assessment == AssessmentType.FLS) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y_a) && fxl_OK(shipHM, x_dist, out fxl) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && kaFatigue_OST_OK(LC, y_a, fxl, fyb, fT, out ka)); // Check assessment = Ship hull girder fatigue limit state aka FLS, Check load case: Tank cargo tank, Calculate y, fxl, fyb and fT, Check Formular Fatigue_OST
			if (ka_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not ka_OK
			{
				if (hackBool) { _FalseLog(); };
				ka_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"ka"}, new object[] {ka}); }
			return ka_OK;
		} // end rule execution for run: ka_OK_Sub1 in File: 466629772

		// 466629772: Rule/function OK ka_OK run at top level
		private bool ka_OK_Sub2(Ship shipHM, Double x_dist, Double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double ka)
		{
			bool ka_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
			}
			ka = 0;
			Int32 LC = 0;
			Double fxl = 0;
			Double fyb = 0;
			Double fT = 0;
			Double Cb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub2
			ka_OK = ((assessment == AssessmentType.FLS) && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out Cb) && kaFatigue_FSM_OK(LC, fxl, fyb, fT, Cb, out ka)); // Check assessment = Ship hull girder fatigue limit state aka FLS, Check Load case FSM, Calculate fxl, fyb, fT and Cb and Check Formular Fatigue_FSM.
			if (ka_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not ka_OK
			{
				if (hackBool) { _FalseLog(); };
				ka_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"ka"}, new object[] {ka}); }
			return ka_OK;
		} // end rule execution for run: ka_OK_Sub2 in File: 466629772

		// 466629772: Rule/function OK ka_OK run at top level
		private bool ka_OK_Sub3(Ship shipHM, Double x_dist, Double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double ka)
		{
			bool ka_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
			}
			ka = 0;
			Int32 LC = 0;
			Double fxl = 0;
			Double fyb = 0;
			Double fT = 0;
			Double Cb = 0;
			HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub3
			ka_OK = ((assessment == AssessmentType.FLS) && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && Cb_OK(shipHM, out Cb) && kaFatigue_HSM_OK(LC, fxl, fyb, fT, Cb, out ka)); // Check assessment = Ship hull girder fatigue limit state aka FLS, Check Load case HSM, Calculate fxl, fyb, fT and Cb and Check Formular Fatigue_HSM.
			if (ka_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not ka_OK
			{
				if (hackBool) { _FalseLog(); };
				ka_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"ka"}, new object[] {ka}); }
			return ka_OK;
		} // end rule execution for run: ka_OK_Sub3 in File: 466629772

		// 466629772: Rule/function OK ka_OK run at top level
		private bool ka_OK_Sub4(Ship shipHM, Double x_dist, Double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double ka)
		{
			bool ka_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
			}
			ka = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double fxl = 0;
			Double fyb = 0;
			Double fT = 0;
			HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub4
			ka_OK = ((assessment == AssessmentType.ULS) && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y_a) && fxl_OK(shipHM, x_dist, out fxl) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && ka_OSA_OK(LC, y_a, fxl, fyb, fT, out ka)); // Check assessment = Ship hull girder ULS, Check load case: Transverse bulkhead in of ore/bulk carrier intermediate cargo hold, Calculate y, fxl, fyb and fT, Check Formular OSA
			if (ka_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not ka_OK
			{
				if (hackBool) { _FalseLog(); };
				ka_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"ka"}, new object[] {ka}); }
			return ka_OK;
		} // end rule execution for run: ka_OK_Sub4 in File: 466629772

		// 466629772: Rule/function OK ka_OK run at top level
		private bool ka_OK_Sub5(Ship shipHM, Double x_dist, Double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out Double ka)
		{
			bool ka_OK=false;
			if ((rts != null) && (rts.ExhaustiveEvaluation))
			{
			}
			bool hackBool=((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
            if (hackBool)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","x_dist","yl","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,x_dist,yl,rlsdef,HSRDesignLoads,assessment});
			}
			ka = 0;
			Int32 LC = 0;
			Double y_a = 0;
			Double fxl = 0;
			Double fyb = 0;
			Double fT = 0;
			HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = true;//! _MUST_ set if 2nd or subsequent instance of this rule/table/formula is overwritten

			// --- FUNCTION CODE START --- Sub5
			ka_OK = ((assessment == AssessmentType.ULS) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out y_a) && fxl_OK(shipHM, x_dist, out fxl) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fT_OK(shipHM, rlsdef, out fT) && ka_OST_OK(LC, y_a, fxl, fyb, fT, out ka)); // Check assessment = Ship hull girder ULS, Check load case: Tank cargo hold, Calculate y values, fxl, fyb, and fT, Check formula ULS_OST
			if (ka_OK)
			{      
				if (hackBool) { _TrueLog(); }
			}
			else //not ka_OK
			{
				if (hackBool) { _FalseLog(); };
				ka_OK=false;
			}
			if (hackBool) { rts.ExitPredicate(new string[] {"ka"}, new object[] {ka}); }
			return ka_OK;
		} // end rule execution for run: ka_OK_Sub5 in File: 466629772

		#endregion
	}
}
