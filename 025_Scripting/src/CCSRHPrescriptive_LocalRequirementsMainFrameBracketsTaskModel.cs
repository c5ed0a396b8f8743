/*
 * Builds one bracket yielding result for a main frame on a bulk carrier and attaches it to the
 * transverse stiffener. RunLinkCompiled creates the result object from the stiffener's bracket
 * geometry, then fills in minimum section moduli and minimum web thicknesses for the lower and
 * upper brackets. For a frame immediately abaft the collision bulkhead on a single-sided bulk
 * carrier, it may replace the lower bracket minimum with one derived from the frame's shear area
 * requirement. It then adds the actual section moduli and appends the object to the stiffener.
 * Every step writes into the same resultsMFBY instance, so the object must be created first and
 * added last.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using ConditionEvaluator = GALDALOR.BRIX.Rules.Tasks.Condition.ConditionEvaluator;
using RuleInterfaces.CSRH;

namespace Scripting
{
	public class CCSRHPrescriptive_LocalRequirementsMainFrameBracketsTaskModel : TaskDiagramBase
	{
/// <summary>
/// Single shared access point to the rule formulas that each step calls.
/// </summary>
public static AllRuleBases Rules
{get{return AllRuleBases.Instance;}} 

		public static bool Initialize_Results_object14cc63ef_787e_4e83_b227_19ada5ff4b60(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref System.Double XPositionInmm			
			,ref RuleInterfaces.CSRH.MainFrameBracketYieldingResults resultsMFBY			
			, IRuleService Service = null)
		{
			// A new object is created on every run and handed back through the ref parameter;
			// RunLinkCompiled passes in null, so this step must come before every other step that
			// touches resultsMFBY.
			resultsMFBY = new MainFrameBracketYieldingResults();
			resultsMFBY.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
			resultsMFBY.Name = prTrvStiffener.Stiffener.Name;
			resultsMFBY.XPos = XPositionInmm;
			resultsMFBY.YPos = prTrvStiffener.LCP.Position.Y;
			resultsMFBY.ZPos = prTrvStiffener.LCP.Position.Z;
			
			// Flange, depth and corrosion values are copied separately for the lower (LB) and
			// upper (UB) brackets because each bracket is checked on its own.
			resultsMFBY.t_f_LB = prTrvStiffener.FlangeThicknessLowerBracket;
			resultsMFBY.b_f_LB = prTrvStiffener.FlangeBreadthLowerBracket;
			resultsMFBY.h_LB   = prTrvStiffener.WebDepthLowerBracket;
			resultsMFBY.t_f_UB = prTrvStiffener.FlangeThicknessUpperBracket;
			resultsMFBY.b_f_UB = prTrvStiffener.FlangeBreadthUpperBracket;
			resultsMFBY.h_UB   = prTrvStiffener.WebDepthUpperBracket;
			resultsMFBY.t_c_LB = prTrvStiffener.CorrosionAdditionLowerBracket;
			resultsMFBY.t_c_UB = prTrvStiffener.CorrosionAdditionUpperBracket;
			resultsMFBY.R_eH   = prTrvStiffener.Yield;
			
			// Actual web thicknesses are kept as both net and gross values. The net lower value is
			// read back later by the collision bulkhead check.
			resultsMFBY.t_LB_act_net = prTrvStiffener.WebThicknessLowerBracketNet;
			resultsMFBY.t_LB_act_gr  = prTrvStiffener.WebThicknessLowerBracket;
			resultsMFBY.t_UB_act_net = prTrvStiffener.WebThicknessUpperBracketNet;
			resultsMFBY.t_UB_act_gr  = prTrvStiffener.WebThicknessUpperBracket;
			return true;
		}

		public static bool Minimum_Section_Modulus(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref RuleInterfaces.CSRH.MainFrameBracketYieldingResults resultsMFBY			
			,ref System.Double Z_min_net_LB			
			,ref System.Double Z_min_net_UB			
			, IRuleService Service = null)
		{
			// Both bracket minimums are derived from the same required section modulus of the main
			// frame.
			Rules.Z_min_net_LB_OK(prTrvStiffener.RequiredSectionModulusMainFrame,out Z_min_net_LB);
			resultsMFBY.Z_LB_min_net = Z_min_net_LB;
			
			Rules.Z_min_net_UB_OK(prTrvStiffener.RequiredSectionModulusMainFrame,out Z_min_net_UB);
			resultsMFBY.Z_UB_min_net = Z_min_net_UB;
			return true;
		}

		public static bool Minimum_Thickness(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref RuleInterfaces.CSRH.MainFrameBracketYieldingResults resultsMFBY			
			,ref System.Double k			
			,ref System.Double t_min_net_LB			
			,ref System.Double t_min_net_LB_rounded			
			,ref System.Double t_min_net_UB			
			, IRuleService Service = null)
		{
			// k is computed once from the yield stress and stored for both brackets.
			Rules.MaterialFactor_k_OK(prTrvStiffener.Yield, out k);
			
			Rules.t_min_net_LB_OK(prTrvStiffener.WebThicknessNet,prTrvStiffener.WebDepthLowerBracket,k,
				prTrvStiffener.SymmetricalFlange,out t_min_net_LB);
			
			// Only the lower bracket minimum is rounded to half a millimetre. Its gross value is
			// the rounded net value plus the lower bracket corrosion addition.
			Rules.RoundThicknessToHalfMM(t_min_net_LB,out t_min_net_LB_rounded);
			
			resultsMFBY.t_LB_min_net = t_min_net_LB_rounded; 
			
			resultsMFBY.t_LB_min_gr  = t_min_net_LB_rounded + prTrvStiffener.CorrosionAdditionLowerBracket; 
			
			// The upper bracket minimum depends only on the frame's net web thickness and is
			// stored without rounding.
			Rules.t_min_net_UB_OK(prTrvStiffener.WebThicknessNet,out t_min_net_UB);
			
			resultsMFBY.t_UB_min_net = t_min_net_UB;
			resultsMFBY.t_UB_min_gr = t_min_net_UB + prTrvStiffener.CorrosionAdditionUpperBracket;
			
			resultsMFBY.k_LB = k;
			resultsMFBY.k_UB = k;
			
			return true;
		}

		public static bool Get_tw_corresponding_to_Ashr(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref System.Int32 iTem			
			,ref System.Int32 iC			
			,ref System.Double highestStiffReqAsh			
			,ref System.Double thisStiffReqAsh			
			,ref RuleInterfaces.CSRH.MainFrameYieldingResults MainFrameYieldingResult			
			,ref System.Double tw_net_Ashr			
			,ref System.Double corrAddPlate			
			,ref System.Double hw			
			, IRuleService Service = null)
		{
			// Scans every MainFrameYieldingResults entry for the largest A_sh_min_net. Starting at
			// -1 means an empty list leaves -1, which becomes -100 after scaling and keeps
			// tw_net_Ashr at -1.
			iTem = prTrvStiffener.MainFrameYieldingResults.Count;
			highestStiffReqAsh = -1;
			
			iC = 0;
			while (iC < iTem)
			{
			MainFrameYieldingResult = (MainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults[iC];
			thisStiffReqAsh = MainFrameYieldingResult.A_sh_min_net;
			
			if (highestStiffReqAsh < thisStiffReqAsh)
			{highestStiffReqAsh = thisStiffReqAsh;}
			
			iC = iC + 1;
			}
			
			// The maximum is multiplied by 100 before dividing by the web height. For example, a
			// highest A_sh_min_net of 15 becomes 1500, and with hw of 500 this gives tw_net_Ashr
			// of 3.0.
			highestStiffReqAsh = highestStiffReqAsh * 100;
			
			tw_net_Ashr = -1;
			
			corrAddPlate = 0;
			// Without attached plating, the plate corrosion addition passed to the web height rule
			// is zero.
			if (prTrvStiffener.AttacedPlating != null)
			{corrAddPlate = prTrvStiffener.AttacedPlating.CorrosionAddition;}
			
			Rules.h_w_OK(prTrvStiffener.StiffenerType, prTrvStiffener.Height, prTrvStiffener.FlangeThickness,
			prTrvStiffener.CorrosionAdditionFlange, corrAddPlate,
			out hw);
			
			// tw_net_Ashr stays at -1 unless both the scaled area and hw are positive, so the
			// division never runs with a zero height.
			if (highestStiffReqAsh > 0)
			{if (hw > 0)
			{tw_net_Ashr = highestStiffReqAsh / hw;}}
			
			return true;
		}

		public static bool Minimum_thickness(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref RuleInterfaces.CSRH.MainFrameBracketYieldingResults resultsMFBY			
			,ref System.Double tw_net_Ashr			
			,ref System.Double t_LB_act_net			
			,ref System.Double t_LB_collisionbhd_net			
			,ref System.Double t_LB_collisionbhd_net_rounded			
			, IRuleService Service = null)
		{
			t_LB_act_net = resultsMFBY.t_LB_act_net;
			// Overrides the lower bracket minimum only when a shear-based thickness exists and the
			// actual lower bracket net thickness exceeds 1.73 times it. With tw_net_Ashr of 3.0
			// the threshold is 5.19, so an actual 6.0 triggers the override, while 5.0 keeps the
			// value from Minimum_Thickness.
			if (tw_net_Ashr > 0)
			{if (t_LB_act_net > 1.73 * tw_net_Ashr)
			{
			t_LB_collisionbhd_net = 0;
			
			Rules.t_min_net_LB_CollBhd_OK(tw_net_Ashr,t_LB_act_net,out t_LB_collisionbhd_net);
			
			Rules.RoundThicknessToHalfMM(t_LB_collisionbhd_net,out t_LB_collisionbhd_net_rounded);
			
			// These writes replace the lower bracket values set in Minimum_Thickness, so this step
			// must run after it. The result is rounded and given the corrosion addition in the
			// same way as before.
			resultsMFBY.t_LB_min_net = t_LB_collisionbhd_net_rounded;
			
			resultsMFBY.t_LB_min_gr = t_LB_collisionbhd_net_rounded + prTrvStiffener.CorrosionAdditionLowerBracket;
			}}
			return true;
		}

		public static bool Calculate_actual_Section_Modulus(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref RuleInterfaces.CSRH.MainFrameBracketYieldingResults resultsMFBY			
			,ref System.Double b_eff_ye			
			,ref System.Double Z_act_net_LB			
			,ref System.Double Z_act_net_UB			
			, IRuleService Service = null)
		{
			// Span is divided by 1000 to pass it to the effective-breadth rule; without attached
			// plating the plate net thickness is taken as zero.
			var plateNetThickness = prTrvStiffener.AttacedPlating != null ? prTrvStiffener.AttacedPlating.NetThickness : 0;
			Rules.b_eff_ye_OK(true,prTrvStiffener.Span/1000,prTrvStiffener.Spacing,
			plateNetThickness,out b_eff_ye);
			
			// Both moduli use the same effective breadth and plate net thickness and differ only
			// in the corrosion addition of their bracket.
			Z_act_net_LB = prTrvStiffener.CalculateActualSectionModulusLB(prTrvStiffener.CorrosionAdditionLowerBracket,
				plateNetThickness, b_eff_ye);
			resultsMFBY.Z_LB_act_net = Z_act_net_LB;
			
			Z_act_net_UB = prTrvStiffener.CalculateActualSectionModulusUB(prTrvStiffener.CorrosionAdditionUpperBracket,
				plateNetThickness, b_eff_ye);
			resultsMFBY.Z_UB_act_net = Z_act_net_UB;
			
			// These assignments rewrite the same web depths that were copied when the object was
			// created.
			resultsMFBY.h_LB = prTrvStiffener.WebDepthLowerBracket;
			resultsMFBY.h_UB = prTrvStiffener.WebDepthUpperBracket;
			return true;
		}

		public static bool Add_Results_object(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref RuleInterfaces.CSRH.MainFrameBracketYieldingResults resultsMFBY			
			, IRuleService Service = null)
		{
			// Appends the finished result to the stiffener's list of bracket yielding results.
			prTrvStiffener.AddMainFrameBracketYieldingResult(resultsMFBY);
			return true;
		}

		public static bool RunLinkCompiled(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener			
			,ref System.Double XPositionInmm			
			,ref GALDALOR.Nauticus.Hull.Model.Ship Ship			, IRuleService Service = null) {
			// Falls back to the global rule service when the caller passes none.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			{
			// Only main frames on ships whose rules mark them as bulk carriers get a result;
			// otherwise nothing is created or added.
			if (prTrvStiffener.IsMainFrame && Ship.ApplicableRules.IsBulkCarrier)
			{
				MainFrameBracketYieldingResults resultsMFBY_ = null;

Initialize_Results_object14cc63ef_787e_4e83_b227_19ada5ff4b60(
ref prTrvStiffener				,ref XPositionInmm				,ref resultsMFBY_				, Service);   {
							double Z_min_net_LB_ = 0d;
							double Z_min_net_UB_ = 0d;

Minimum_Section_Modulus(
ref prTrvStiffener				,ref resultsMFBY_				,ref Z_min_net_LB_				,ref Z_min_net_UB_				, Service);   {
							double k_ = 0d;
							double t_min_net_LB_ = 0d;
							double t_min_net_LB_rounded_ = 0d;
							double t_min_net_UB_ = 0d;

Minimum_Thickness(
ref prTrvStiffener				,ref resultsMFBY_				,ref k_				,ref t_min_net_LB_				,ref t_min_net_LB_rounded_				,ref t_min_net_UB_				, Service);  {
				// The shear-based collision bulkhead adjustment applies only in this case. The
				// section modulus and add steps that follow run either way.
				if (prTrvStiffener.IsImmediatelyAbaftCollisionBulkhead && prTrvStiffener.prPanel.prCrossSection.IsSingleSidedBulkCarrier) {
								int iTem_ = 0;
								int iC_ = 0;
								double highestStiffReqAsh_ = 0d;
								double thisStiffReqAsh_ = 0d;
								MainFrameYieldingResults MainFrameYieldingResult_ = null;
								double tw_net_Ashr_ = 0d;
								double corrAddPlate_ = 0d;
								double hw_ = 0d;

Get_tw_corresponding_to_Ashr(
ref prTrvStiffener					,ref iTem_					,ref iC_					,ref highestStiffReqAsh_					,ref thisStiffReqAsh_					,ref MainFrameYieldingResult_					,ref tw_net_Ashr_					,ref corrAddPlate_					,ref hw_					, Service);
								double t_LB_act_net_ = 0d;
								double t_LB_collisionbhd_net_ = 0d;
								double t_LB_collisionbhd_net_rounded_ = 0d;

Minimum_thickness(
ref prTrvStiffener					,ref resultsMFBY_					,ref tw_net_Ashr_					,ref t_LB_act_net_				,ref t_LB_collisionbhd_net_				,ref t_LB_collisionbhd_net_rounded_				, Service);
				}   {
								double b_eff_ye_ = 0d;
								double Z_act_net_LB_ = 0d;
								double Z_act_net_UB_ = 0d;

Calculate_actual_Section_Modulus(
ref prTrvStiffener				,ref resultsMFBY_				,ref b_eff_ye_				,ref Z_act_net_LB_				,ref Z_act_net_UB_				, Service);

// Called last, so the stiffener receives the object only after every field has been set.
Add_Results_object(
ref prTrvStiffener				,ref resultsMFBY_				, Service);
				}
				}
				}
				}
			}
			}
			return true;
		}
	}
}
