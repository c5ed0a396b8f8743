/*
 * Computes net thickness requirements for one design case of a corrugated bulkhead and stores them
 * in a per-design-case result object. RunLinkCompiled drives the sequence. It zeroes its working
 * values, then acts only when the pressure is nonzero and the bulkhead is watertight. In that case
 * it computes C_CB and the web and flange minimum thicknesses, then either derives a built-up
 * thickness from the actual net thicknesses at the checked position or equalises the web and
 * flange requirements, and finally copies the values into resultsPerDesignCaseCBHD. The steps
 * share state only through ref locals declared in RunLinkCompiled, so each step must run after the
 * one that fills its inputs.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using ConditionEvaluator = GALDALOR.BRIX.Rules.Tasks.Condition.ConditionEvaluator;

namespace Scripting
{
	public class CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel : TaskDiagramBase
	{
/// <summary>
/// Single shared access point to the rule formulas that each calculation step calls.
/// </summary>
public static AllRuleBases Rules
{get{return AllRuleBases.Instance;}} 

		/// <summary>
		/// Sets every working value to zero before any calculation, so a value that a branch skips
		/// stays at zero when it is transferred.
		/// </summary>
		public static bool Variablese071ce10_9441_4949_9eb8_ee3e6a1d0167(
			ref System.Double t_w_min_net			
			,ref System.Double t_f_min_net			
			,ref System.Double alpha_CB			
			,ref System.Double beta_CB			
			,ref System.Double C_CB_max			
			,ref System.Double C_CB			
			,ref System.Double t_builtup_net			
			, IRuleService Service = null)
		{
			t_w_min_net = 0d;
			t_f_min_net = 0d;
			alpha_CB = 0d;
			beta_CB = 0d;
			C_CB_max = 0d;
			C_CB = 0d;
			t_builtup_net = 0d;
			return true;
		}

		public static bool Calculate_Thickness_Requirement(
			ref System.Double p			
			,ref System.Double sigma_hg			
			,ref System.Boolean isVerticallyCorrugatedBHD			
			,ref System.Boolean isTransverseBulkhead			
			,ref RuleInterfaces.CSRH.Corrugation corrugation			
			,ref System.Double ReH			
			,ref RuleInterfaces.CSRH.DesignCase thisDesignCase			
			,ref System.Double t_w_min_net			
			,ref System.Double t_f_min_net			
			,ref System.Double alpha_CB			
			,ref System.Double beta_CB			
			,ref System.Double C_CB_max			
			,ref System.Double C_CB			
			, IRuleService Service = null)
		{
			alpha_CB = 0d;
			beta_CB = 0d;
			C_CB_max = 0d;
			C_CB = 0d;
			// C_CB depends on the design case's AC value, the bulkhead orientation, sigma_hg and
			// ReH. It must be computed first because both thickness calls below take it as input;
			// alpha_CB, beta_CB and C_CB_max come out of the same call.
			Rules.C_CB_OK(thisDesignCase.AC,isTransverseBulkhead,isVerticallyCorrugatedBHD,sigma_hg,
				ReH,out beta_CB, out alpha_CB, out C_CB_max, out C_CB);
			
			t_w_min_net = 0d;
			// The same rule gives both requirements: corrugation.c is passed as the breadth for
			// the web requirement and corrugation.a for the flange requirement.
			Rules.t_net_min_lat_corrbhd_OK(corrugation.c,p,C_CB,ReH,out t_w_min_net);
			
			t_f_min_net = 0d;
			Rules.t_net_min_lat_corrbhd_OK(corrugation.a,p,C_CB,ReH,out t_f_min_net);
			return true;
		}

		public static bool Calculate_Thickness_Requirement175d3f6c_6812_4d37_8e81_b538717b7664(
			ref System.Double p			
			,ref RuleInterfaces.CSRH.Corrugation corrugation			
			,ref System.Double ReH			
			,ref System.String positionToBeChecked			
			,ref System.Double C_CB			
			,ref System.Double t_builtup_net			
			,ref System.Double t_thinner			
			,ref System.Double t_thicker			
			,ref System.Double b_thicker			
			,ref System.Double t_f_act			
			,ref System.Double t_w_act			
			, IRuleService Service = null)
		{
			// positionToBeChecked is matched by exact, case-sensitive comparison. Any other value
			// leaves t_f_act and t_w_act as passed in, which RunLinkCompiled sets to zero.
			if (positionToBeChecked == "Lower")
			{t_f_act = corrugation.t_f_net_Lower;
			t_w_act = corrugation.t_w_net_Lower;}
			else if (positionToBeChecked == "Middle")
			{t_f_act = corrugation.t_f_net_Middle;
			t_w_act = corrugation.t_w_net_Middle;}
			else if (positionToBeChecked == "Upper")
			{t_f_act = corrugation.t_f_net_Upper;
			t_w_act = corrugation.t_w_net_Upper;}
			t_thicker = 0d;
			
					// The thinner of web and flange becomes t_thinner, and the breadth of the
					// other, thicker member goes to the rule. For example, a web of 10 and a
					// flange of 12 give t_thinner 10 with b_thicker = corrugation.a. When web and
					// flange are equal, neither branch runs and t_builtup_net keeps its incoming
					// value.
					if (t_w_act < t_f_act)
					{t_thinner = t_w_act;
					b_thicker = corrugation.a;
					Rules.t_net_min_lat_corrbhd_different_tw_and_tf_OK(t_thinner,b_thicker,p,
					C_CB,ReH,out t_thicker);
					t_builtup_net = t_thicker;}
					else if (t_w_act > t_f_act)
					{t_thinner = t_f_act;
					b_thicker = corrugation.c;
					Rules.t_net_min_lat_corrbhd_different_tw_and_tf_OK(t_thinner,b_thicker,p,
					C_CB,ReH,out t_thicker);
					t_builtup_net = t_thicker;}
			return true;
		}

		public static bool Set_requirement_to_max_value(
			ref System.Double t_w_min_net			
			,ref System.Double t_f_min_net			
			, IRuleService Service = null)
		{
			// Both requirements end up at the larger value; for example, web 9.2 and flange 8.5
			// both become 9.2. The flange is assigned first so the web line can copy it.
			t_f_min_net = Math.Max(t_w_min_net, t_f_min_net);
			
			t_w_min_net = t_f_min_net;
			return true;
		}

		public static bool Transfer_results(
			ref System.Double p			
			,ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD			
			,ref RuleInterfaces.CSRH.DesignCase thisDesignCase			
			,ref System.Double t_w_min_net			
			,ref System.Double t_f_min_net			
			,ref System.Double alpha_CB			
			,ref System.Double beta_CB			
			,ref System.Double C_CB			
			,ref System.Double t_builtup_net			
			, IRuleService Service = null)
		{
			// The yield thicknesses and t_builtup_net are stored together with the design case and
			// its pressure, so each result object describes one design case.
			resultsPerDesignCaseCBHD.t_w_yield_net = t_w_min_net;
			resultsPerDesignCaseCBHD.t_f_yield_net = t_f_min_net;
			resultsPerDesignCaseCBHD.t_builtup_net = t_builtup_net;
			resultsPerDesignCaseCBHD.DesignCase    = thisDesignCase;
			resultsPerDesignCaseCBHD.DesignPressureForLocalPlate = p;
			resultsPerDesignCaseCBHD.C_CB = C_CB;
			resultsPerDesignCaseCBHD.alpha_CB = alpha_CB;
			resultsPerDesignCaseCBHD.beta_CB = beta_CB;
			
			return true;
		}

		public static bool RunLinkCompiled(
			ref System.Double p			
			,ref System.Double sigma_hg			
			,ref System.Boolean isVerticallyCorrugatedBHD			
			,ref System.Boolean isTransverseBulkhead			
			,ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD			
			,ref RuleInterfaces.CSRH.Corrugation corrugation			
			,ref System.Boolean isWatertight			
			,ref System.Double ReH			
			,ref RuleInterfaces.CSRH.DesignCase thisDesignCase			
			,ref System.String positionToBeChecked			, IRuleService Service = null) {
			// Falls back to the global rule service when the caller passes none.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			{
							double t_w_min_net_ = 0d;
							double t_f_min_net_ = 0d;
							double alpha_CB_ = 0d;
							double beta_CB_ = 0d;
							double C_CB_max_ = 0d;
							double C_CB_ = 0d;
							double t_builtup_net_ = 0d;

Variablese071ce10_9441_4949_9eb8_ee3e6a1d0167(
ref t_w_min_net_, ref t_f_min_net_, ref alpha_CB_, 
					ref beta_CB_, ref C_CB_max_, ref C_CB_, ref t_builtup_net_				, Service);  {
				// Zero pressure or a non-watertight bulkhead skips every calculation, including
				// Transfer_results, so resultsPerDesignCaseCBHD keeps whatever it already held.
				if(Math.Abs(p) > 0){
					if (isWatertight) {
						Calculate_Thickness_Requirement(
ref p, ref sigma_hg, ref isVerticallyCorrugatedBHD, ref isTransverseBulkhead, ref corrugation				,ref ReH				,ref thisDesignCase				,ref t_w_min_net_				,ref t_f_min_net_				,ref alpha_CB_				,ref beta_CB_				,ref C_CB_max_				,ref C_CB_				, Service);  {
						// Built-up corrugations keep separate web and flange minimums and add
						// t_builtup_net. Other corrugations get equalised web and flange minimums,
						// and t_builtup_net stays at zero.
						if (corrugation.isBuiltUpCorrugation) {
							double t_thinner_ = 0d;
							double t_thicker_ = 0d;
							double b_thicker_ = 0d;
							double t_f_act = 0d; 
							double t_w_act = 0d;
							Calculate_Thickness_Requirement175d3f6c_6812_4d37_8e81_b538717b7664(
ref p				,ref corrugation				,ref ReH				,ref positionToBeChecked				,ref C_CB_				,ref t_builtup_net_				,ref t_thinner_				,ref t_thicker_				,ref b_thicker_				,ref t_f_act				,ref t_w_act				, Service);
						}
						else{
						Set_requirement_to_max_value(
ref t_w_min_net_				,ref t_f_min_net_				, Service);
						}
						Transfer_results(
ref p				,ref resultsPerDesignCaseCBHD				,ref thisDesignCase				,ref t_w_min_net_				,ref t_f_min_net_				,ref alpha_CB_				,ref beta_CB_				,ref C_CB_				,ref t_builtup_net_				, Service);
						}
					}
				}
			}
			}
			return true;
		}
	}
}
