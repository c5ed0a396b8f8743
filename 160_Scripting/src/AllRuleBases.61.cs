/*
 * Supplies sets of five coefficients by table lookup. Each method first asks a load-case group
 * predicate whether rlsdef belongs to its group, then picks one hard-coded set by assessment type
 * (ULS or SLS) and pressure-coefficient position. The d-methods cover the FSM and HSM groups with
 * three position families each. The e-methods cover BSR, BSP and OST, where all but the
 * bottom-side-tank position also depend on which sub-case predicates (1P/2P or 1S/2S) rlsdef
 * satisfies. Every method returns the group predicate's verdict and reports the coefficients
 * through out parameters that start at zero, so an unmatched combination yields true with all
 * zeros.
 */
namespace Scripting{
	using System;
	using System.Reflection;
	using GALDALOR.BRIX.Rules.Runtime;
	using RI = RuleInterfaces.MELVENIX_RV5;
	using GALDALOR.MOSES.RuleObjects;
	using RSL = GALDALOR.MOSES.RuleServiceLibrary;
	using BT=GALDALOR.MOSES.RuleObjects.MELVENIXStrings.BoolTxt;
	using DNVM = GALDALOR.BRIX.MathLib;
	using GALDALOR.Nauticus.Hull.CsisModel;
	using GALDALOR.Nauticus.Hull.HullModel;
	using OBBEBEX.ShipRules.PanelCalcComponent;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using GALDALOR.Common.MessageHandler;
	using GALDALOR.ShipRules.RuleServiceLibrary;
	using GALDALOR.BRIX.Rules;

	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns whether rlsdef passes IsLoadCaseFSM_OK and, when it does, fills d1..d5 from a
		/// table keyed by assessment and posEnum. Side-tank shell and deck positions share one set,
		/// and centre-tank shell and deck positions share another. BOTTOM_CENTRE_TANK_FSM has its
		/// own set. Any other position, HSM ones included, leaves all five at zero while the method
		/// still returns true.
		/// </summary>
		private bool d_coeff_OK_Sub6 ( RI.PressureCoefficientPositionEnum posEnum, RI.RLOAD_SCENARIO rlsdef, RI.AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5 )
		{
			bool _result = false;
			bool exhaustive = (rts != null) && (rts.ExhaustiveEvaluation == true);
			// Tracing happens only when a runtime service exists and is at Detailed level. With
			// rts null, every logging call below is skipped and the lookup itself runs unchanged.
			bool detailedLog = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
			// Records entry with the three inputs. It pairs with the ExitPredicate call at the
			// end, which runs after both the true and the false branch.
			if( detailedLog ) { rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment} ); }
			// Out parameters must be assigned on every path. Zeroing them first also defines the
			// output for a failed predicate, an assessment other than ULS or SLS, and a position
			// that no branch lists.
			d1 = ((double)(0));
			d2 = ((double)(0));
			d3 = ((double)(0));
			d4 = ((double)(0));
			d5 = ((double)(0));
			// The flag is raised before the predicate is tested, so it records that this method
			// ran, not that the load case matched.
			ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = true;
			// The group predicate alone decides the return value; the position lookup below never
			// changes it.
			_result = IsLoadCaseFSM_OK( rlsdef );
			if( _result == true )
			{
				if( detailedLog ) { _TrueLog(); }
				// An exception inside the lookup goes to _TrueActionExceptionLog and is not
				// rethrown, so the caller still gets true.
				try{
				// ULS and SLS use different sets for the same position. Any other assessment value
				// skips both branches and keeps the zeros.
				if (assessment == RI.AssessmentType.ULS)
				{
					if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_SIDE_TANK_FSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_SIDE_TANK_FSM)
					{
						// Example: ULS with DECK_SIDE_TANK_FSM lands here and yields d1..d5 =
						// 0.412, -0.171, 0.068, 0.265, -0.778, provided IsLoadCaseFSM_OK(rlsdef)
						// was true.
						d1 = 0.412;
						d2 = -0.171;
						d3 = 0.068;
						d4 = 0.265;
						d5 = -0.778;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_CENTRE_TANK_FSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_CENTRE_TANK_FSM)
					{
						d1 = 0.541;
						d2 = -0.678;
						d3 = -0.759;
						d4 = 0.146;
						d5 = -0.740;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_CENTRE_TANK_FSM)
					{
						d1 = 0.867;
						d2 = -1.928;
						d3 = -0.730;
						d4 = -0.601;
						d5 = -0.440;
					}
				}
				else if (assessment == RI.AssessmentType.SLS)
				{
					if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_SIDE_TANK_FSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_SIDE_TANK_FSM)
					{
						d1 = 0.713;
						d2 = 0.529;
						d3 = -1.323;
						d4 = 0.583;
						d5 = -0.207;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_CENTRE_TANK_FSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_CENTRE_TANK_FSM)
					{
						d1 = 0.954;
						d2 = 2.797;
						d3 = -3.851;
						d4 = 2.172;
						d5 = -0.799;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_CENTRE_TANK_FSM)
					{
						d1 = 0.275;
						d2 = 3.386;
						d3 = -3.321;
						d4 = 2.150;
						d5 = -0.572;
					}
				}
				}
				catch( System.Exception exL ){ _TrueActionExceptionLog(exL);}
			}
			else if( _result == false )
			{
				// On a failed predicate the coefficients stay at the zeros set above. Callers must
				// check the return value to tell this case apart from an unmatched position, which
				// also gives zeros.
				if( detailedLog ) { _FalseLog(); }
				_result = false;
			}
			// Logs the final coefficients, zeros included, so the trace shows what the caller
			// actually receives.
			if( detailedLog ) { rts.ExitPredicate(  new string[]{"d1", "d2", "d3", "d4", "d5"}, new object[]{d1, d2, d3, d4, d5} ); }
			return _result;
		}			
		/// <summary>
		/// Same pattern as d_coeff_OK_Sub6, but gated by IsLoadCaseHSM_OK and keyed on the HSM
		/// positions. An FSM position passed here matches nothing and yields true with zeros.
		/// </summary>
		private bool d_coeff_OK_Sub7 ( RI.PressureCoefficientPositionEnum posEnum, RI.RLOAD_SCENARIO rlsdef, RI.AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5 )
		{
			bool _result = false;
			bool exhaustive = (rts != null) && (rts.ExhaustiveEvaluation == true);
			bool detailedLog = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
			if( detailedLog ) { rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment} ); }
			d1 = ((double)(0));
			d2 = ((double)(0));
			d3 = ((double)(0));
			d4 = ((double)(0));
			d5 = ((double)(0));
			// This HSM flag is distinct from the FSM flag set by d_coeff_OK_Sub6, so each method's
			// execution is recorded separately on the shared instance.
			ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = true;
			_result = IsLoadCaseHSM_OK( rlsdef );
			if( _result == true )
			{
				if( detailedLog ) { _TrueLog(); }
				try{
				// The branch order and position grouping mirror d_coeff_OK_Sub6: side tanks, then
				// centre tanks, then the bottom centre tank.
				if (assessment == RI.AssessmentType.ULS)
				{
					if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_SIDE_TANK_HSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_SIDE_TANK_HSM)
					{
						d1 = 0.540;
						d2 = 0.210;
						d3 = -0.870;
						d4 = 0.320;
						d5 = -0.240;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_CENTRE_TANK_HSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_CENTRE_TANK_HSM)
					{
						d1 = 0.530;
						d2 = -0.070;
						d3 = -2.600;
						d4 = 0.400;
						d5 = -0.800;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_CENTRE_TANK_HSM)
					{
						d1 = 0.580;
						d2 = 0.720;
						d3 = -2.070;
						d4 = 0.300;
						d5 = -0.970;
					}
				}
				else if (assessment == RI.AssessmentType.SLS)
				{
					if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_SIDE_TANK_HSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_SIDE_TANK_HSM)
					{
						d1 = -0.0540;
						d2 = 0.935;
						d3 = 6.270;
						d4 = 0.122;
						d5 = 1.442;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.SHELL_CENTRE_TANK_HSM || posEnum == RI.PressureCoefficientPositionEnum.DECK_CENTRE_TANK_HSM)
					{
						d1 = -0.286;
						d2 = 3.351;
						d3 = -0.422;
						d4 = 0.616;
						d5 = 0.566;
					}
					else if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_CENTRE_TANK_HSM)
					{
						// Example: SLS with BOTTOM_CENTRE_TANK_HSM gives d1..d5 = -0.616, 4.504,
						// -3.368, 1.378, 0.423 once IsLoadCaseHSM_OK(rlsdef) holds.
						d1 = -0.616;
						d2 = 4.504;
						d3 = -3.368;
						d4 = 1.378;
						d5 = 0.423;
					}
				}
				}
				catch( System.Exception exL ){ _TrueActionExceptionLog(exL);}
			}
			else if( _result == false )
			{
				if( detailedLog ) { _FalseLog(); }
				_result = false;
			}
			if( detailedLog ) { rts.ExitPredicate(  new string[]{"d1", "d2", "d3", "d4", "d5"}, new object[]{d1, d2, d3, d4, d5} ); }
			return _result;
		}			
		/// <summary>
		/// Gated by IsLoadCaseBSR_OK, then chooses e1..e5 from up to five sets per assessment type.
		/// BOTTOM_SIDE_TANK_BSR gets one set regardless of sub-case. The other four branches pair a
		/// PORT or STBD position with the sub-case predicates, so one position gets different
		/// values depending on whether rlsdef satisfies the 1P/2P or the 1S/2S predicates.
		/// </summary>
		private bool e_coeff_OK_Sub1 ( RI.PressureCoefficientPositionEnum posEnum, RI.RLOAD_SCENARIO rlsdef, RI.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5 )
		{
			bool _result = false;
			bool exhaustive = (rts != null) && (rts.ExhaustiveEvaluation == true);
			bool detailedLog = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
			if( detailedLog ) { rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment} ); }
			e1 = ((double)(0));
			e2 = ((double)(0));
			e3 = ((double)(0));
			e4 = ((double)(0));
			e5 = ((double)(0));
			// Raised before the group test, like the other flags, and even when the lookup later
			// matches nothing.
			ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = true;
			// Passing this group check does not mean any sub-case predicate holds. If none of 1P,
			// 2P, 1S or 2S is true, only BOTTOM_SIDE_TANK_BSR receives non-zero values.
			_result = IsLoadCaseBSR_OK( rlsdef );
			if( _result == true )
			{
				if( detailedLog ) { _TrueLog(); }
				try{
				if (assessment == RI.AssessmentType.ULS)
				{
					// Tested first and without sub-case conditions, so this position never reaches
					// the side-dependent branches below.
					if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_SIDE_TANK_BSR)
					{
						e1 = 27.628;
						e2 = 21.308;
						e3 = -53.170;
						e4 = -18.867;
						e5 = -9.876;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSR)
					{
						// Matches an inner-bottom position on the same named side as the sub-case
						// group: PORT with 1P/2P, or STBD with 1S/2S. In C#, && binds tighter than
						// ||, so each pairing is evaluated as its own conjunction.
						e1 = -0.405;
						e2 = 24.367;
						e3 = -29.373;
						e4 = 6.497;
						e5 = 1.049;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSR)
					{
						// Side-shell position on the same named side as the sub-case group.
						// Example: ULS, a 1P load case and SIDE_SHELL_PORT_BSR give e1..e5 =
						// -7.575, 58.065, -90.600, 31.850, -1.655.
						e1 = -7.575;
						e2 = 58.065;
						e3 = -90.600;
						e4 = 31.850;
						e5 = -1.655;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSR)
					{
						// Mirror of the previous branch: a side-shell position on the opposite
						// named side (STBD with 1P/2P, PORT with 1S/2S). The sub-case predicates
						// are called again in each else-if, so one lookup may evaluate them
						// several times.
						e1 = -4.781;
						e2 = 14.531;
						e3 = 22.246;
						e4 = 5.643;
						e5 = -1.184;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSR)
					{
						// Inner-bottom position on the opposite named side from the sub-case
						// group. A rlsdef satisfying no sub-case predicate fails this and every
						// earlier side branch and keeps zeros.
						e1 = 2.475;
						e2 = 6.545;
						e3 = 9.278;
						e4 = 2.346;
						e5 = -2.480;
					}
				}
				else if (assessment == RI.AssessmentType.SLS)
				{
					// SLS repeats the ULS branch structure and order, with its own values.
					if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_SIDE_TANK_BSR)
					{
						e1 = 2.977;
						e2 = -1.356;
						e3 = 3.248;
						e4 = -1.951;
						e5 = 4.977;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSR)
					{
						// Same-side inner-bottom set for SLS, selected by the same pairing rule as
						// the ULS branch.
						e1 = -0.946;
						e2 = 1.851;
						e3 = 0.592;
						e4 = -0.559;
						e5 = 2.036;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSR)
					{
						e1 = -0.155;
						e2 = -0.131;
						e3 = -1.219;
						e4 = -0.581;
						e5 = 1.380;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSR)
					{
						// Opposite-side side-shell set for SLS. Example: a 1S load case with
						// SIDE_SHELL_PORT_BSR gives 6.430, 1.425, 1.330, -3.153, -1.080.
						e1 = 6.430;
						e2 = 1.425;
						e3 = 1.330;
						e4 = -3.153;
						e5 = -1.080;
					}
					else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSR ||
							 (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSR)
					{
						e1 = -0.082;
						e2 = -0.204;
						e3 = -0.199;
						e4 = -0.387;
						e5 = 1.090;
					}
				}
				}
				catch( System.Exception exL ){ _TrueActionExceptionLog(exL);}
			}
			else if( _result == false )
			{
				if( detailedLog ) { _FalseLog(); }
				_result = false;
			}
			if( detailedLog ) { rts.ExitPredicate(  new string[]{"e1", "e2", "e3", "e4", "e5"}, new object[]{e1, e2, e3, e4, e5} ); }
			// True whenever IsLoadCaseBSR_OK held, even if no position branch matched.
			return _result;
		}			
		/// <summary>
		/// Same structure as e_coeff_OK_Sub1 for the BSP group: gated by IsLoadCaseBSP_OK, then one
		/// group-wide branch for BOTTOM_SIDE_TANK_BSP and four side-dependent branches that use the
		/// BSP sub-case predicates.
		/// </summary>
		private bool e_coeff_OK_Sub2 ( RI.PressureCoefficientPositionEnum posEnum, RI.RLOAD_SCENARIO rlsdef, RI.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5 )
		{
			bool _result = false;
			bool exhaustive = (rts != null) && (rts.ExhaustiveEvaluation == true);
			bool detailedLog = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
			if( detailedLog ) { rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment} ); }
			e1 = ((double)(0));
			e2 = ((double)(0));
			e3 = ((double)(0));
			e4 = ((double)(0));
			e5 = ((double)(0));
			// The BSP flag is set independently of the BSR and OST flags, before the group
			// predicate is tested.
			ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = true;
			// A BSR or OST load case fails here and returns false with zeros, even when posEnum is
			// a BSP position.
			_result = IsLoadCaseBSP_OK( rlsdef );
			if( _result == true )
			{
				if( detailedLog ) { _TrueLog(); }
				try{
				if (assessment == RI.AssessmentType.ULS)
				{
					if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_SIDE_TANK_BSP)
					{
						e1 = 4.609;
						e2 = 0.349;
						e3 = -7.86;
						e4 = -4.269;
						e5 = 3.839;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSP)
					{
						e1 = 2.087;
						e2 = -7.557;
						e3 = 17.643;
						e4 = 0.318;
						e5 = 3.186;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSP)
					{
						// Example: ULS, a rlsdef where IsLoadCaseBSP_1S_OK is true and the P
						// predicates are false, and SIDE_SHELL_STBD_BSP. The first two branches
						// fail, and this branch matches on (1S || 2S) && STBD, giving 2.318,
						// -12.839, 18.299, 0.599, 3.437.
						e1 = 2.318;
						e2 = -12.839;
						e3 = 18.299;
						e4 = 0.599;
						e5 = 3.437;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSP)
					{
						// The same SIDE_SHELL_STBD_BSP position lands here instead when a 1P or 2P
						// predicate holds.
						e1 = 14.695;
						e2 = -17.368;
						e3 = -20.084;
						e4 = -9.207;
						e5 = -0.773;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSP)
					{
						e1 = -2.748;
						e2 = -1.559;
						e3 = 14.779;
						e4 = 2.028;
						e5 = -0.483;
					}
				}
				else if (assessment == RI.AssessmentType.SLS)
				{
					// SLS lookup for BSP, with the branch order unchanged from ULS.
					if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_SIDE_TANK_BSP)
					{
						e1 = -5.29;
						e2 = 6.749;
						e3 = 1.801;
						e4 = -3.293;
						e5 = 10.283;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSP)
					{
						e1 = 0.4;
						e2 = -2.726;
						e3 = 11.151;
						e4 = 3.84;
						e5 = 1.752;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSP)
					{
						e1 = 0.004;
						e2 = -1.794;
						e3 = 10.018;
						e4 = -0.484;
						e5 = 3.928;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_BSP)
					{
						// Opposite-side side-shell set for SLS. These values are taken whenever a
						// P predicate holds with STBD, or an S predicate holds with PORT.
						e1 = -6.489;
						e2 = -12.155;
						e3 = -0.892;
						e4 = -34.747;
						e5 = 44.958;
					}
					else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_BSP ||
							 (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_BSP)
					{
						e1 = 2.131;
						e2 = 0.847;
						e3 = 29.414;
						e4 = -8.526;
						e5 = 7.203;
					}
				}
				}
				catch( System.Exception exL ){ _TrueActionExceptionLog(exL);}
			}
			else if( _result == false )
			{
				if( detailedLog ) { _FalseLog(); }
				_result = false;
			}
			if( detailedLog ) { rts.ExitPredicate(  new string[]{"e1", "e2", "e3", "e4", "e5"}, new object[]{e1, e2, e3, e4, e5} ); }
			// Returns the BSP group verdict; the outputs carry the coefficients only when a branch
			// matched.
			return _result;
		}			
		/// <summary>
		/// Same structure as e_coeff_OK_Sub1 for the OST group: gated by IsLoadCaseOST_OK, with the
		/// bottom side tank first and then same-side and opposite-side inner-bottom and side-shell
		/// sets built from the OST sub-case predicates.
		/// </summary>
		private bool e_coeff_OK_Sub3 ( RI.PressureCoefficientPositionEnum posEnum, RI.RLOAD_SCENARIO rlsdef, RI.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5 )
		{
			bool _result = false;
			bool exhaustive = (rts != null) && (rts.ExhaustiveEvaluation == true);
			bool detailedLog = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Detailed);
			if( detailedLog ) { rts.EnterPredicate( System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"posEnum", "rlsdef", "assessment"}, new object[]{posEnum, rlsdef, assessment} ); }
			e1 = ((double)(0));
			e2 = ((double)(0));
			e3 = ((double)(0));
			e4 = ((double)(0));
			e5 = ((double)(0));
			// Marks that the OST lookup ran, whatever the result.
			ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = true;
			// Only this group predicate sets the return value. The OST sub-case predicates below
			// only choose among coefficient sets.
			_result = IsLoadCaseOST_OK( rlsdef );
			if( _result == true )
			{
				if( detailedLog ) { _TrueLog(); }
				try{
				if (assessment == RI.AssessmentType.ULS)
				{
					if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_SIDE_TANK_OST)
					{
						// Example: ULS with BOTTOM_SIDE_TANK_OST gives 0.926, -0.208, 2.945,
						// -0.695, 1.554 for any rlsdef that passes IsLoadCaseOST_OK.
						e1 = 0.926;
						e2 = -0.208;
						e3 = 2.945;
						e4 = -0.695;
						e5 = 1.554;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_OST)
					{
						e1 = 0.699;
						e2 = 0.718;
						e3 = -0.832;
						e4 = 0.434;
						e5 = -0.290;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_OST)
					{
						e1 = -1.294;
						e2 = 5.501;
						e3 = 10.354;
						e4 = -0.289;
						e5 = 1.879;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_OST)
					{
						e1 = 0.043;
						e2 = 0.180;
						e3 = 11.190;
						e4 = -1.548;
						e5 = 2.845;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_OST)
					{
						e1 = 0.608;
						e2 = 0.359;
						e3 = 4.542;
						e4 = -0.766;
						e5 = 1.632;
					}
				}
				else if (assessment == RI.AssessmentType.SLS)
				{
					// SLS for OST, using the same five-branch order as the ULS block above.
					if (posEnum == RI.PressureCoefficientPositionEnum.BOTTOM_SIDE_TANK_OST)
					{
						e1 = 2.686;
						e2 = -2.730;
						e3 = 2.965;
						e4 = -5.389;
						e5 = 4.720;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_OST)
					{
						e1 = 0.361;
						e2 = 0.364;
						e3 = -1.442;
						e4 = 0.034;
						e5 = 0.448;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_OST)
					{
						e1 = 0.404;
						e2 = -0.749;
						e3 = -0.957;
						e4 = -0.334;
						e5 = 1.178;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_STBD_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.SIDE_SHELL_PORT_OST)
					{
						// Example: SLS, a 2S load case and SIDE_SHELL_PORT_OST. The same-side
						// branch fails because PORT is not STBD, and this branch matches, giving
						// 1.658, 9.302, 0.569, 13.211, -9.826.
						e1 = 1.658;
						e2 = 9.302;
						e3 = 0.569;
						e4 = 13.211;
						e5 = -9.826;
					}
					else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_STBD_OST ||
							 (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RI.PressureCoefficientPositionEnum.INNER_BOTTOM_PORT_OST)
					{
						e1 = -0.017;
						e2 = -0.534;
						e3 = -0.659;
						e4 = -0.508;
						e5 = 0.216;
					}
				}
				}
				catch( System.Exception exL ){ _TrueActionExceptionLog(exL);}
			}
			else if( _result == false )
			{
				if( detailedLog ) { _FalseLog(); }
				_result = false;
			}
			// Logs e1..e5 on every path that reaches this point, so the trace shows the zeros for
			// a failed or unmatched lookup.
			if( detailedLog ) { rts.ExitPredicate(  new string[]{"e1", "e2", "e3", "e4", "e5"}, new object[]{e1, e2, e3, e4, e5} ); }
			return _result;
		}			
	}
}
