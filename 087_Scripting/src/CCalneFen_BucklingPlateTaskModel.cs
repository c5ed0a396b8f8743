using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
	public class CCalneFen_BucklingPlateTaskModel : TaskDiagramBase
	{
		
		public static AllRuleBases Rules => AllRuleBases.Instance;

		public static bool Variables8c38db39_c1ec_43ca_ac4d_b4d3162f1095(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref ListCSRHPosNegSWSFEnum posNegSWSFArray, ref ListInt stressCombinationArray, ref int stressCombination, ref double Q_sw, ref double Q_v_tot, ref bool isCurved, ref double sigma_hg_1, ref double sigma_hg_2, ref double sigma_ax, ref double max_sigma_hg, ref double min_sigma_hg, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double sigma_st_1, ref double sigma_st_2, ref double sigma_wt_LC_1, ref double sigma_wt_LC_2, ref double tau_st_1, ref double tau_st_2, ref double tau_wt_LC_1, ref double tau_wt_LC_2, ref double sigma_x, ref double sigma_y, ref double sigma_ax_comb, ref double tau, ref double psi_x, ref double psi_y, ref IBucklingPlanePlate IBPP, ref IBucklingCurvedPlate IBCP, ref PlateBucklingResults resultsPB, ref PlateBucklingResults resultsPBP, ref PlateBucklingResults resultsPBC, ref IBucklingVertCorrBhd IBVCB, ref double t_p_current, ref double t_eff_current, ref bool thiknessOK, ref double E, ref double nu, ref bool isVerticallyCorrugatedBhd, ref double bf, ref double bw, ref double bfw, ref double fm, ref double fm_buc, ref double M_wv_LC_buc, ref CSRHSagHogEnum sagHogMwv, ref EnumAcceptanceCriteriaSet AC, ref bool calcOnlyC_x, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref double eta_all, ref bool IsVerticallyStiffenedPlateWithin0p7Z1, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, ref GALDALOR.ShipRules.Common.RuleService currentRuleService, ref int ruleEdition, ref bool hasPermissibleLoadLimits, ref bool isCollisionBulkhead, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	prCrossSection=prEPP.prPanel.prCrossSection; // PrCrossSection.
		 	posNegSWSFArray=new ListCSRHPosNegSWSFEnum();
			posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Pos);
			// S11A sections are checked with positive still-water shear only. All other sections
			// loop over both signs, giving one result set per sign.
			if (!prCrossSection.IsS11A )
			{
				posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Neg);
			}
			Q_sw=0; // Real[?]
			Q_v_tot=0; // Real[?]
			isCurved=false;// Bool
			sigma_hg_1=0; // Real[?]
			sigma_hg_2=0; // Real[?]
			sigma_ax=0; // Real[?]
			max_sigma_hg=0;// Real[?]
			min_sigma_hg=0; // Real[?]
			tau_1=0; // Real[?]
			tau_2=0; // Real[?]
			q_v_1=0; // Real[?]
			q_v_2=0; // Real[?]
			sigma_st_1=0; // Real[?]
			sigma_st_2=0; // Real[?]
			sigma_wt_LC_1=0; // Real[?]
			sigma_wt_LC_2=0; // Real[?]
			tau_st_1=0; // Real[?]
			tau_st_2=0; // Real[?]
			tau_wt_LC_1=0; // Real[?]
			tau_wt_LC_2=0; // Real[?]
			sigma_x=0; // Real[?]
			sigma_y=0; // Real[?]
			sigma_ax_comb=0; // Real[?]
			tau=0; // Real[?]
			stressCombinationArray=null;// ListInt[?]
			stressCombination=1; // Int[?]
			psi_x=0; // Real[?]
			psi_y=0; // Real[?]
			
			IBPP=null;//	IBucklingPlanePlate[?]
			IBCP=null;//-	IBucklingCurvedPlate	[?]
			resultsPB=null; // PlateBucklingResults[?]
			resultsPBP=null; // PlateBucklingResults[?]
			resultsPBC=null; // PlateBucklingResults[?]
			IBVCB=null; // IBucklingVertCorrBhd[?]
			t_p_current=0; // Real[?]
			t_eff_current=0; // Real[?]
			thiknessOK=true; // Bool[?]
			// Steel Young's modulus in N/mm² and Poisson's ratio. These feed every buckling
			// interface object.
			E=206000; // Real[?]
			nu=0.3; // Real[?]
			isVerticallyCorrugatedBhd=false; // Bool[?]
		 	bf=0; // Real[?]
		 	bw=0; // Real[?]
		 	bfw=0;// Real[?]
		 	fm=0; // Real[?]
		 	fm_buc=0; // Real[?]
		 	M_wv_LC_buc=0; // Real[?]
			// Placeholder only. Adjust_vertical_wave_BM sets the real value before use.
			sagHogMwv=CSRHSagHogEnum.Sag;
			calcOnlyC_x=false; // Bool[?]
			loadingConditionString=loadingCondition.Name; // String[?]
			loadScenarioString=loadScenario.ToString(); // String[?]
			loadCaseString=loadCase.ToString(); // String[?]
			sagHogString=sagHog.ToString(); // String[?]
			eta_all=0;// Real[?]
			bf=0; // Real[?]
			bw=0; // Real[?]
			bfw=0; // Real[?]
			// The S11A label replaces the load case name in every stored result for this run.
			if (prCrossSection.IsS11A)
			{
				loadCaseString="S11A";
			}
			IsVerticallyStiffenedPlateWithin0p7Z1=false;
			// Marks the field for the report when main frame tripping brackets divide the shell
			// plate. This is done only when running from this host.
			if (prEPP.prPanel.prCrossSection.IsRunningFromNEO && prEPP.MainFrameTrippingBrackets>0)// Bool[?]
			{
				prEPP.IsShellPlateDividedByMainFrameTrippingBrackets = true; // Send to report if too few plates.
			}
			ruleServiceInterface=Service;// IRuleService[?]
			currentRuleService= ruleServiceInterface as GALDALOR.ShipRules.Common.RuleService; // RuleService[?]
			ruleEdition= ruleServiceInterface.CurrentRuleEdition;// Int[?]
			// Whether permissible harbour or special-operation limits exist changes the allowable
			// utilisation looked up later.
			Rules.HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(Ship.CsisShip, loadScenario,out hasPermissibleLoadLimits); // Bool[?]
			isCollisionBulkhead=prEPP.IsCollisionBulkhead; // Bool[?]
			// Acceptance criteria depend on the load scenario and on whether the field belongs to
			// a collision bulkhead.
			Rules.AcceptanceCriteriaForBuckling_OK(loadScenario,isCollisionBulkhead,out AC); // Bool[?]
			
			return true;
		}


		public static bool Check_thikness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool thiknessOK, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	thiknessOK=true; // Bool[?]
			if (prEPP.LongSideDirection==GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.X)
			{
				// Validity requires the plate's gross thickness to be within 0.01 of the panel
				// minimum. A thicker plate in a longitudinally stiffened field is flagged, because
				// its stresses come from the minimum thickness. Transverse panels always pass.
				thiknessOK=Math.Abs(prEPP.MinGrossThickness-prPlate.GrossThickness)<0.01;
			}
			return true;
		}


		public static bool Is_vertically_corrugated_bulkhead_(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref bool isVerticallyCorrugatedBhd, ref double bf, ref double bw, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	isVerticallyCorrugatedBhd= prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw);// Bool[?]
			
			return true;
		}


		public static bool Initilaize_Plate_Thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double t_p_current, ref double t_eff_current, ref double xOBBEBEX_tc, ref double xS11A_tc, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			if (prEPP.LongSideDirection==GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.X)
			{
				if (prCrossSection.IsS11A)
				{
					xS11A_tc=prEPP.CorrosionAddition; // Real[?]
					// The S11A flag is switched off for a moment so that CorrosionAddition gives
					// its value under the other regime. It must be switched back on before
					// anything reads IsS11A again. Later steps in this run branch on that flag:
					// the S11A stress path and the "S11A" load case label.
					prCrossSection.IsS11A=false;
					xOBBEBEX_tc=prEPP.CorrosionAddition; // Real[?]
					prCrossSection.IsS11A=true;
					
					// The net thickness is reduced by the difference between the two corrosion
					// additions. Example: S11A tc 2.0 mm, other tc 1.5 mm, MinNetThickness 12.0
					// gives t_p_current 11.5. The effective thickness uses half the difference, so
					// 10.0 becomes 9.75.
					t_p_current=prEPP.MinNetThickness-(xS11A_tc-xOBBEBEX_tc); // Real[?]
					// The effective thickness takes only half the corrosion difference, matching
					// the 0.5 factor used on the transverse branch below.
					t_eff_current=prEPP.MinNetThicknessEffective-(xS11A_tc-xOBBEBEX_tc)/2.0; // Real[?]
				}
				else
				{
					t_p_current=prEPP.MinNetThickness; // Real[?]
					t_eff_current=prEPP.MinNetThicknessEffective; // Real[?]
				}
			}
			else//Transverse
			{
				// For plates whose long side is not along X, thickness comes from this plate's
				// gross value, not the panel minimum. The full corrosion addition is taken off the
				// plain thickness, and half of it off the effective thickness.
				t_p_current=prPlate.GrossThickness-prEPP.CorrosionAddition; // Real[?]
				t_eff_current=prPlate.GrossThicknessEffective-0.5*prEPP.CorrosionAddition; // Real[?]
			}
			return true;
		}


		public static bool Initialize_Stress_Combination_array(ref ListInt stressCombinationArray, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	stressCombinationArray=new ListInt(); // ListInt[?]
		 	stressCombinationArray.Add(1);// Int[1]
		 	stressCombinationArray.Add(2);// Int[2]
			
			return true;
		}


		public static bool Adjust_vertical_wave_BM(ref double M_wv_LC, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double fm, ref double fm_buc, ref double M_wv_LC_buc, ref CSRHSagHogEnum sagHogMwv, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	M_wv_LC_buc=M_wv_LC;// Real[?]
			sagHogMwv=CSRHSagHogEnum.Hog;
			// A negative wave moment counts as sagging and anything else as hogging. This sag/hog
			// choice feeds the fm lookup, not the stored sagHog label.
			if (M_wv_LC<0)
			sagHogMwv=CSRHSagHogEnum.Sag;
			
			// For container ships under S11A, no fm rescaling is applied.
			if (Ship.ApplicableRules.IsContainerWithS11A)
			{
				M_wv_LC_buc=M_wv_LC; // Real[?]
			}
			else
			{
				rlsdef=new RLOAD_SCENARIO(); // RLOAD_SCENARIO[?]
				rlsdef.Tlc=loadingCondition.TlcMid;
				// Waterplane area and displacement are supplied only under these rules. Otherwise
				// the scenario carries only the draught.
				if(Ship.ApplicableRules.IsMelvenix_IACS)
				{
					rlsdef.waterPlaneArea=loadingCondition.WaterplaneArea;
					rlsdef.displacement=loadingCondition.Displacement;
				}

				Rules.fm_buckling_OK(Ship,XPositionInmm/1000.0,sagHogMwv,rlsdef,out fm,out fm_buc);

				if (fm>0&&fm_buc>0)
				{
					// The wave moment is rescaled from the strength distribution factor to the
					// buckling one. Example: M 1000, fm 0.8, fm_buc 1.0 gives 1250. If either
					// factor is not positive, the unscaled moment is kept and division by zero is
					// avoided.
					M_wv_LC_buc=M_wv_LC*fm_buc/fm;// Real[?]
				}
			}
			
			return true;
		}


		public static bool Calculate_total_shear_force(ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double Q_sw, ref double Q_v_tot, ref CSRHPosNegSWSFEnum posNegSWSF, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	Q_sw=0;// Real[?]
			if (posNegSWSF==CSRHPosNegSWSFEnum.Pos)
			{
				Q_sw=Q_sw_pos; // Real[?]
			}
			else
			{
				Q_sw=Q_sw_neg; // Real[?]
			}
			// Total shear is the wave shear plus the still-water shear of the chosen sign.
			Q_v_tot=Q_wv_LC+Q_sw; // Real[?]
			
			return true;
		}


		public static bool Check_if_it_is_a_curved_panel(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref bool isCurved, ref double t_p_current, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	isCurved=false; // Bool[?]
			// A panel counts as curved only when radius/thickness ≤ 2500. Example: R 20000 mm, t
			// 10 mm gives 2000, curved. R 30000 mm gives 3000, plane. A zero radius or thickness
			// leaves it plane and avoids a division by zero.
			if (prEPP.MaxRadius>0 && t_p_current>0 && prEPP.MaxRadius/t_p_current<=2500)
			{
				isCurved=true;
			}
			return true;
		}


		public static bool Calculate_Stresses(ref double M_sw, ref double M_wh_LC, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref double Q_sw_pos, ref double Q_wv_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double factor_sig_st, ref double factor_tau_st, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Q_v_tot, ref double sigma_hg_1, ref double sigma_hg_2, ref double sigma_ax, ref double max_sigma_hg, ref double min_sigma_hg, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double sigma_st_1, ref double sigma_st_2, ref double sigma_wt_LC_1, ref double sigma_wt_LC_2, ref double tau_st_1, ref double tau_st_2, ref double tau_wt_LC_1, ref double tau_wt_LC_2, ref double t_eff_current, ref double M_wv_LC_buc, ref bool IsVerticallyStiffenedPlateWithin0p7Z1, ref int xNumErr, ref double C_ht, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			if (prCrossSection.IsS11A)
			{
				// The S11A path uses the rule formula directly with a zero first argument,
				// vertical bending only. Coordinates are converted from mm to m.
				Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0,M_sw,M_wv_LC_buc,I_y,z_N,prEPP.StartPoint.Z/1000.0,out sigma_hg_1,out xNumErr);
				Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0,M_sw,M_wv_LC_buc,I_y,z_N,prEPP.EndPoint.Z/1000.0,out sigma_hg_2,out xNumErr);
				// BendingEfficiency is a percentage. 85 scales a stress of 200 to 170.
				sigma_hg_1=sigma_hg_1*prPlate.BendingEfficiency/100.0;
				sigma_hg_2=sigma_hg_2*prPlate.BendingEfficiency/100.0;
				tau_1=0.0; // Real[?]
				tau_2=0.0; // Real[?]
				q_v_1=-prEPP.UnitShearForceZStart;
				q_v_2=-prEPP.UnitShearForceZEnd;
				// In the S11A path, shear takes the positive still-water shear force and the wave
				// shear separately, instead of the combined Q_v_tot used in the other branch.
				Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(0,Q_sw_pos,Q_wv_LC,t_eff_current,q_v_1,out tau_1,out xNumErr);
				Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(0,Q_sw_pos,Q_wv_LC,t_eff_current,q_v_2,out tau_2,out xNumErr);
			}
			else
			{
				// C_ht scales the horizontal wave bending moment for the current load case before
				// it enters sigma_hg.
				Rules.C_ht_OK(Ship,loadCase,out C_ht); // Bool[?]
				sigma_hg_1=0; // Real[?]
				sigma_hg_2=0; // Real[?]
				// Edge coordinates go from mm to m. Horizontal bending uses Y and vertical bending
				// uses Z, so each edge of the plate field gets its own stress.
				Rules.sigma_hg_OK(Ship,M_sw,M_wv_LC_buc,I_y,z_N,C_ht*M_wh_LC,I_z,prEPP.StartPoint.Y/1000.0,prEPP.StartPoint.Z/1000.0,out sigma_hg_1); // Int[1]
				Rules.sigma_hg_OK(Ship,M_sw,M_wv_LC_buc,I_y,z_N,C_ht*M_wh_LC,I_z,prEPP.EndPoint.Y/1000.0,prEPP.EndPoint.Z/1000.0,out sigma_hg_2); // Bool[?]
				sigma_st_1 = 0; // Real[?]
				sigma_st_2 = 0; // Real[?]
				sigma_wt_LC_1 = 0; // Real[?]
				sigma_wt_LC_2 = 0; // Real[?]
				// In the empty hold / void water ballast load case, only still-water warping is
				// computed. The wave warping terms stay at the zeros set just above.
				if (loadCase != CSRHLoadCaseEnum.CargoHoldEmptyOrVoidWaterballast)
				{
					Rules.sigma_st_OK(M_sig_st,prEPP.UnitWarpingStart,I_omega,out sigma_st_1); // Int[1]
					Rules.sigma_st_OK(M_sig_st,prEPP.UnitWarpingEnd,I_omega,out sigma_st_2); // Int[1]
					Rules.sigma_wt_LC_OK(M_sig_wt_LC,prEPP.UnitWarpingStart,I_omega,out sigma_wt_LC_1); // Int[1]
					Rules.sigma_wt_LC_OK(M_sig_wt_LC,prEPP.UnitWarpingEnd,I_omega,out sigma_wt_LC_2); // Int[1]
				}
				else
				{
					Rules.sigma_st_OK(M_sig_st,prEPP.UnitWarpingStart,I_omega,out sigma_st_1); // Int[1]
					Rules.sigma_st_OK(M_sig_st,prEPP.UnitWarpingEnd,I_omega,out sigma_st_2); // Int[1]
				}
				// Still-water warping stress is added as its absolute value times factor_sig_st,
				// so it always increases sigma_hg whatever its sign. The wave warping term keeps
				// its sign.
				sigma_hg_1=sigma_hg_1+factor_sig_st*Math.Abs(sigma_st_1)+sigma_wt_LC_1; // Real[?]
				sigma_hg_2=sigma_hg_2+factor_sig_st*Math.Abs(sigma_st_2)+sigma_wt_LC_2; // Bool[?]
				sigma_hg_1=sigma_hg_1*prPlate.BendingEfficiency/100.0; // Real[?]
				sigma_hg_2=sigma_hg_2*prPlate.BendingEfficiency/100.0; // Real[?]
				Rules.IsVerticallyStiffenedPlateWithin0p7Z1_OK(prEPP,out IsVerticallyStiffenedPlateWithin0p7Z1); // Bool[?]

				// prCrossSection is reset from the plate's own panel. This overwrites the
				// reference passed in, and the caller sees the change through ref.
				prCrossSection=prPlate.prPanel.prCrossSection;
				if (IsVerticallyStiffenedPlateWithin0p7Z1)
				{
					// For a vertically stiffened plate within the zone tested by the rule call
					// above, both edges get the mean stress. This makes psi become exactly 1.
					// Example: 120 and 80 both become 100.
					sigma_hg_1 = (sigma_hg_1+sigma_hg_2)/2.0; // Real[?]
					sigma_hg_2 = sigma_hg_1; // Real[?]
				}
				tau_1 = 0; // Real[?]
				tau_2 = 0; // Real[?]
				// Unit shear flow values are negated before use. The same negation is used in the
				// S11A branch, and the stored q_v1/q_v2 carry that sign.
				q_v_1 = -prEPP.UnitShearForceZStart; // Real[?]
				q_v_2 = -prEPP.UnitShearForceZEnd; // Real[?]
				Rules.tau_hg_OK(Q_v_tot,q_v_1,t_eff_current,out tau_1); // Bool[?]
				Rules.tau_hg_OK(Q_v_tot,q_v_2,t_eff_current,out tau_2); // Int[1]
				tau_st_1 = 0; // Real[?]
				tau_st_2 = 0; // Real[?]
				tau_wt_LC_1 = 0; // Real[?]
				tau_wt_LC_2 = 0; // Real[?]
				// The same load case rule applies to torsional shear: wave torsion terms stay zero
				// for CargoHoldEmptyOrVoidWaterballast.
				if (loadCase != CSRHLoadCaseEnum.CargoHoldEmptyOrVoidWaterballast)
				{
					Rules.tau_st_OK(Ship,XPositionInmm/1000.0,M_tau_st,prEPP.StaticSectorialMomentStart,I_omega,t_eff_current,out tau_st_1); // Int[1]
					Rules.tau_st_OK(Ship,XPositionInmm/1000.0,M_tau_st,prEPP.StaticSectorialMomentEnd,I_omega,t_eff_current,out tau_st_2); // Int[1]
					// The sectorial moment is passed negated for the wave term, while the
					// still-water term above uses it as stored.
					Rules.tau_wt_LC_OK(M_tau_wt_LC,-prEPP.StaticSectorialMomentStart,I_omega,t_eff_current,out tau_wt_LC_1); // Int[1]
					Rules.tau_wt_LC_OK(M_tau_wt_LC,-prEPP.StaticSectorialMomentEnd,I_omega,t_eff_current,out tau_wt_LC_2); // Int[1]
				}
				else
				{
					Rules.tau_st_OK(Ship,XPositionInmm/1000.0,M_tau_st,prEPP.StaticSectorialMomentStart,I_omega,t_eff_current,out tau_st_1); // Int[1]
					Rules.tau_st_OK(Ship,XPositionInmm/1000.0,M_tau_st,prEPP.StaticSectorialMomentEnd,I_omega,t_eff_current,out tau_st_2); // Int[1]
				}
				// Shear is combined in the same way as sigma: still-water torsional shear by
				// magnitude and factor, wave torsional shear with its sign.
				tau_1 = tau_1+factor_tau_st*Math.Abs(tau_st_1)+tau_wt_LC_1; // Real[?]
				tau_2 = tau_2+factor_tau_st*Math.Abs(tau_st_2)+tau_wt_LC_2; // Real[?]
			}
			// All hull girder stresses are negated here, so max/min and psi below work on the
			// opposite sign of what the rule calls return. Save_intermediate_data negates them
			// back before storing. Any new consumer of sigma_hg_1/2 must know which sign it
			// receives.
			sigma_hg_1=sigma_hg_1*-1.0;
			sigma_hg_2=sigma_hg_2*-1.0;
			// max and min are picked after the sign flip. psi = min/max is then taken relative to
			// the larger of the two flipped values.
			if (sigma_hg_1 > sigma_hg_2) // Bool[?]
			{
				max_sigma_hg= sigma_hg_1; // Real[?]
				min_sigma_hg= sigma_hg_2; // Real[?]
			}
			else
			{
				max_sigma_hg= sigma_hg_2; // Real[?]
				min_sigma_hg= sigma_hg_1; // Real[?]
			}
			// sigma_ax is the plain mean of the two flipped edge stresses. The curved plate check
			// uses it, not max/min.
			sigma_ax = (sigma_hg_1+sigma_hg_2)/2.0; // Real[?]
            // ShearEfficiency is a percentage applied after all shear parts are summed. It is
            // applied after the sign flip, which affects only sigma.
            tau_1 = tau_1 * prPlate.ShearEfficiency / 100.0; // Real[?]
			tau_2 = tau_2 * prPlate.ShearEfficiency / 100.0; // Real[?]
			
			return true;
		}


		public static bool Save_intermediate_data(ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double sigma_hg_1, ref double sigma_hg_2, ref double tau_1, ref double tau_2, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref CSRHPosNegSWSFEnum posNegSWSF, ref PlateBucklingIntermediateResult plateBucklingIntermediateResult, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	plateBucklingIntermediateResult=new PlateBucklingIntermediateResult(); // PlateBucklingIntermediateResult[?]
		 	plateBucklingIntermediateResult.PanelScriptId=prPlate.prPanel.Panel.ScriptId; // Int[1]
		 	plateBucklingIntermediateResult.PanelName=prPlate.prPanel.Name; // String[PlateMiddle]
		 	plateBucklingIntermediateResult.PlateScriptId=prPlate.ScriptId; // Int[1]
		 	plateBucklingIntermediateResult.PlateName=prPlate.Name; // String[Plate]
		 	plateBucklingIntermediateResult.EppScriptId=prEPP.Id; // Int[1]
		 	plateBucklingIntermediateResult.XPos=XPositionInmm; // Real[XPositionInmm]
		 	plateBucklingIntermediateResult.StartY=prEPP.StartPoint.Y; // Real[StartY]
		 	plateBucklingIntermediateResult.StartZ=prEPP.StartPoint.Z; // Real[StartZ]
		 	plateBucklingIntermediateResult.EndY=prEPP.EndPoint.Y; // Real[EndY]
		 	plateBucklingIntermediateResult.EndZ=prEPP.EndPoint.Z; // Real[EndZ]
		 	plateBucklingIntermediateResult.loadScenario=loadScenarioString; // String[?]
		 	plateBucklingIntermediateResult.loadCondition=loadingConditionString; // String[?]
		 	plateBucklingIntermediateResult.loadCase=loadCaseString; // String[Seagoing]
		 	plateBucklingIntermediateResult.SagHog=sagHogString; // String[Hog]
			plateBucklingIntermediateResult.PosNeg=posNegSWSF.ToString(); // String[Pos]
			// Signs are restored to the rule convention before storing, undoing the negation in
			// Calculate_Stresses.
			plateBucklingIntermediateResult.sigma_hg1=-sigma_hg_1; // Real[sigma_hg1]
		 	plateBucklingIntermediateResult.sigma_hg2=-sigma_hg_2; // Real[sigma_hg2]
		 	plateBucklingIntermediateResult.tau_hg1=tau_1; // Real[tau_hg1]
		 	plateBucklingIntermediateResult.tau_hg2=tau_2; // Real[tau_hg2]
		 	prPlate.ResultsContainer.AddResult<PlateBucklingIntermediateResult>(plateBucklingIntermediateResult);
			
			return true;
		}


		public static bool Specify_Stress_Combination(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref int stressCombination, ref double sigma_ax, ref double max_sigma_hg, ref double min_sigma_hg, ref double tau_1, ref double tau_2, ref double sigma_x, ref double sigma_y, ref double sigma_ax_comb, ref double tau, ref double psi_x, ref double psi_y, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	psi_x=1; // Real[?]
		 	psi_y=1; // Real[?]

			// Combination 1 applies the factor to shear. Combination 2 applies its factor to the
			// normal stresses and uses unfactored shear.
			if (stressCombination==1)
			{
				sigma_ax_comb=sigma_ax;
				// The longitudinal stress goes to sigma_x or sigma_y according to which side of
				// the plate field lies along X.
				if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.X)
				{
					sigma_x = max_sigma_hg;
					sigma_y = 0.0;
					tau = stressComb1FactorTau*(tau_1+tau_2)/2.0;
					// psi stays 1 when the max stress is zero, so division by zero is avoided.
					// Example: max 100, min 50 gives psi 0.5. A sign change such as min -50 gives
					// -0.5.
					if(Math.Abs(max_sigma_hg)>0)
					psi_x = min_sigma_hg/max_sigma_hg;
				}
				else
				{
					sigma_x = 0.0;
					sigma_y = max_sigma_hg;
					tau = stressComb1FactorTau*(tau_1+tau_2)/2.0;
					if(Math.Abs(max_sigma_hg)>0)
						psi_y = min_sigma_hg/max_sigma_hg;
				}
			}
			else
			{
				sigma_ax_comb=stressComb2FactorSig*sigma_ax;
				if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.X)
				{
					sigma_x = stressComb2FactorSig*max_sigma_hg;
					sigma_y = 0.0;
					tau = (tau_1+tau_2)/2.0;
					if(Math.Abs(max_sigma_hg)>0)
						psi_x = min_sigma_hg/max_sigma_hg;
				}
				else
				{
					sigma_x = 0.0;
					sigma_y = stressComb2FactorSig*max_sigma_hg;
					tau = (tau_1+tau_2)/2.0;
					if(Math.Abs(max_sigma_hg)>0)
						psi_y = min_sigma_hg/max_sigma_hg;
				}
			}
			return true;
		}


		public static bool Initialize_curved_plate_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double sigma_ax_comb, ref double tau, ref IBucklingCurvedPlate IBCP, ref double t_p_current, ref double E, ref double nu, ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			S=1; // Real[?]
		 	exposedToLocalLoads=false; // Bool[?]
		 	specialBulkCarrierStiffener=false; // Bool[?]
			
			// Both safety factor inputs are fixed false here, so S depends only on that rule
			// default.
			Rules.SafetyFactor_OK(exposedToLocalLoads,specialBulkCarrierStiffener,out S); // Double[?]
			IBCP=new IBucklingCurvedPlate(); // IBucklingCurvedPlate[?]
			// The transverse stress is passed as 0. Only the axial stress and shear load the
			// curved plate.
			Rules.Initialize_IBucklingCurvedPlate_OK(prEPP,t_p_current,E,nu,sigma_ax_comb,0,tau,S,IBCP);
			
			return true;
		}


		public static bool Call_CCalneFen_BucklingCurvedPlateTaksModel_190001(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			CCalneFen_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
			
			return true;
		}


		public static bool Create_Results_Object(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double Q_wv_LC, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double M_st, ref int stressCombination, ref double Q_sw, ref double sigma_hg_1, ref double sigma_hg_2, ref double sigma_ax, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref IBucklingCurvedPlate IBCP, ref PlateBucklingResults resultsPBC, ref double t_eff_current, ref double E, ref EnumAcceptanceCriteriaSet AC, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref double eta_all, ref int ruleEdition, ref bool hasPermissibleLoadLimits, ref CSRHPosNegSWSFEnum posNegSWSF, ref double S, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	resultsPBC=new PlateBucklingResults(); // PlateBucklingResults[?]
		 	resultsPBC.PlateScriptID=prPlate.ScriptId; // Int[1]
		 	resultsPBC.Name=prPlate.Name; // String[Plate]
		 	resultsPBC.EPPId=prEPP.Id; // Int[1]
		 	resultsPBC.XPos=XPositionInmm; // Real[?]
		 	resultsPBC.StartY=prEPP.StartPoint.Y; // Real[PlateEx.StartPoint.Y]
		 	resultsPBC.StartZ=prEPP.StartPoint.Z; // Real[PlateEx.StartPoint.Z]
		 	resultsPBC.EndY=prEPP.EndPoint.Y; // Real[PlateEx.EndPoint.Y]
		 	resultsPBC.EndZ=prEPP.EndPoint.Z; // Real[PlateEx.EndPoint.Z]
		 	resultsPBC.b=prEPP.ShortSideLengthBuckling; // Real[EPP.ShortSideLength]
		 	resultsPBC.a=prEPP.LongSideLength; // Real[EPP.LongSideLength]
		 	resultsPBC.s = prEPP.GetSpacing();
		 	resultsPBC.radius=prEPP.MaxRadius; // Real[EPP.Radius]
		 	// Aspect ratio is long side over short buckling side. Example: 2400/800 = 3.
		 	resultsPBC.alpha=resultsPBC.a/resultsPBC.b; // Real[?]
		 	resultsPBC.t_c=prEPP.CorrosionAddition; // Real[EPP.tc]
		 	resultsPBC.t_p=IBCP.t_p; // Real[IBP.tp]
		 	resultsPBC.t_p_gr=prPlate.GrossThickness; // Real[PlateEx.GrossThickness]
		 	resultsPBC.t_i_n50=t_eff_current; // Real[?]
		 	resultsPBC.R_eH_P=IBCP.R_eH_P; // Real[IBP.R_eH_P]
		 	resultsPBC.loadScenario=loadScenarioString; // String[LC]
		 	// For offshore rules, transit to home port is labelled "Transit_SD" in stored results
		 	// only. Other logic still uses the enum.
		 	if (Ship.ApplicableRules.IsOBBEBEX_Offshore&&loadScenario==CSRHLoadScenarioEnum.TransitToHomePort)
		 	{
		 		resultsPBC.loadScenario="Transit_SD"; // String[LC]
		 	}
		 	resultsPBC.loadCondition=loadingConditionString; // String[LC]
		 	resultsPBC.loadCase=loadCaseString; // String[LC]
		 	resultsPBC.SagHog=sagHogString; // String[Pos/Neg]
			resultsPBC.PosNeg=posNegSWSF.ToString(); // String[Pos]
			resultsPBC.Msw=M_sw; // Real[LC]
		 	resultsPBC.Mwv=M_wv_LC; // Real[LC]
		 	resultsPBC.Mwh=M_wh_LC; // Real[LC]
		 	resultsPBC.Mst=M_st; // Real[LC]
		 	resultsPBC.Msig_st=M_sig_st; // Real[EPP.][LC]
		 	resultsPBC.Msig_wt_LC=M_sig_wt_LC; // Real[EPP.][LC]
			resultsPBC.Qsw=Q_sw; // Real[Q_sw]
		 	resultsPBC.Qwv=Q_wv_LC; // Real[LC}
		 	resultsPBC.Mtau_st=M_tau_st; // Real[EPP.][LC]
		 	resultsPBC.Mtau_wt_LC=M_tau_wt_LC; // Real[EPP.][LC]
		 	resultsPBC.deltaQmdf=deltaQ_mdf; // Real[CSRH.][]
		 	resultsPBC.sigma_hg1=sigma_hg_1; // Real[?]
		 	resultsPBC.sigma_hg2=sigma_hg_2; // Real[?]
		 	resultsPBC.q_v1=q_v_1; // Real[qv1]
		 	resultsPBC.q_v2=q_v_2; // Real[qv2]
		 	resultsPBC.tau1=tau_1; // Real[?]
		 	resultsPBC.tau2=tau_2; // Real[?]
			resultsPBC.stressCombinationCase=stressCombination; // Int[?]
			resultsPBC.sigma_x=IBCP.sigma_ax; // Real[sig_hg1]
		 	resultsPBC.sigma_y=IBCP.sigma_tg; // Real[sigma_hg2]
		 	resultsPBC.tau=IBCP.tau; // Real[tau]
		 	// The curved check has no stress ratio, so psi is stored as 1 and the plane-only
		 	// fields below as 0.
		 	resultsPBC.psi_x=1; // Real[psi_x]
		 	resultsPBC.psi_y=1; // Real[psi_y]
		 	resultsPBC.tableCase_sigma=IBCP.tableCase_ax.ToString(); // String[IBP]
		 	resultsPBC.tableCase_tau=IBCP.tableCase_tau.ToString(); // String[IBP]
		 	resultsPBC.K_x=IBCP.K_ax; // Real[ok_k41_x]
		 	resultsPBC.K_y=IBCP.K_tg; // Real[ok_k41_y]
		 	resultsPBC.K_tau=IBCP.K_tau; // Real[ok_k41_tau]
		 	resultsPBC.C_x=IBCP.C_ax; // Real[ok_C42_x]
		 	resultsPBC.C_y=IBCP.C_tg; // Real[ok_C42_y]
		 	resultsPBC.C_tau=IBCP.C_tau; // Real[ok_C42_tau]
		 	resultsPBC.sigma_cx=IBCP.sigma_cax; // Real[ok_sigma_c42_x]
		 	resultsPBC.sigma_cy=IBCP.sigma_ctg; // Real[ok_sigma_c42_y]
		 	resultsPBC.tau_c=IBCP.tau_c; // Real[ok_tau_c42]
		 	resultsPBC.sigma_E=IBCP.sigma_E; // Real[sigma_E42]
		 	resultsPBC.lambda_x=IBCP.lambda_ax; // Real[lambda41_x]
		 	resultsPBC.lambda_y=IBCP.lambda_tg; // Real[lambda41_y]
		 	resultsPBC.lambda_tau=IBCP.lambda_tau; // Real[lambda41_tau]
		 	resultsPBC.c_x=0; // Real[?]
		 	resultsPBC.c_y=0; // Real[?]
		 	resultsPBC.lambda_cx=0; // Real[?]
		 	resultsPBC.lambda_cy=0; // Real[?]
		 	resultsPBC.F_long=0; // Real[?]
		 	resultsPBC.F_tran=0; // Real[?]
		 	resultsPBC.R=0; // Real[?]
		 	resultsPBC.F=0; // Real[?]
		 	resultsPBC.H=0; // Real[?]
		 	resultsPBC.T=0; // Real[?]
		 	resultsPBC.lambdap_sqr=0; // Real[?]
		 	resultsPBC.c_1=0; // Real[?]
		 	resultsPBC.B=0; // Real[?]
		 	resultsPBC.S=IBCP.S; // Real[IBP.S_real]
		 	resultsPBC.gamma_c=IBCP.gamma_c; // Real[IBP.gamma_c]
		 	resultsPBC.eta_act=IBCP.eta_act; // Real[IBP.eta_act]
		 	resultsPBC.E=IBCP.E; // Real[IBP.E]
		 	resultsPBC.gamma_c=IBCP.gamma_c; // Real[IBP.gamma_c]
		 	resultsPBC.eta_act=IBCP.eta_act; // Real[IBP.eta_act]
		 	// Curved plates are always rated as side shell and deck.
		 	Rules.AllowableBucklingUtilizationFactor_OK(EnumStructuralComponent.SideShellAndDeck,AC,0,ruleEdition,hasPermissibleLoadLimits,out eta_all); // Bool[?]
		 	resultsPBC.eta_all=eta_all; // Real[IBP.eta_all]
		 	IBCP.eta_all=eta_all;
			return true;
		}


		public static bool Add_results_object50b7e81e_98e8_4211_ab23_a7c9a1faec37(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref PlateBucklingResults resultsPBC, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			prEPP.AddBucklingResult(resultsPBC);
			return true;
		}


		public static bool Initialize_plane_plate_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref IBucklingPlanePlate IBPP, ref double t_p_current, ref double E, ref double nu, ref double S, ref bool exposedToLocalLoads, ref bool specialBulkCarrierStiffener, ref bool isBulkCarrier, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	exposedToLocalLoads=false; // Bool[?]
		 	specialBulkCarrierStiffener=false; // Bool[?]
			
			Rules.SafetyFactor_OK(exposedToLocalLoads,specialBulkCarrierStiffener,out S); // Double[?]
			isBulkCarrier=Rules.IsBulkCarrier(Ship); // Bool[?]
			IBPP=new IBucklingPlanePlate(); // IBucklingPlanePlate[?]
			
			// The two zero arguments are passed as fixed inputs to the rule initialiser.
			Rules.Initialize_IBucklingPlanePlate_OK(prEPP,t_p_current,0,0,E,nu,sigma_x,sigma_y,tau,psi_x,psi_y,S,IBPP);
			return true;
		}


		public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_190001(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
 			CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
			
			return true;
		}


		public static bool Create_Results_Object45b7c73e_2a1d_4b8d_8821_63c7f3c7e4f6(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double Q_wv_LC, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double M_st, ref int stressCombination, ref double Q_sw, ref double sigma_hg_1, ref double sigma_hg_2, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPBP, ref double t_eff_current, ref double E, ref double bf, ref double bw, ref double bfw, ref EnumAcceptanceCriteriaSet AC, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref double eta_all, ref EnumStructuralComponent structuralComponent, ref int ruleEdition, ref bool hasPermissibleLoadLimits, ref CSRHPosNegSWSFEnum posNegSWSF, ref double S, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	resultsPBP=new PlateBucklingResults(); // PlateBucklingResults[?]
		 	resultsPBP.PlateScriptID=prPlate.ScriptId; // Int[1]
		 	resultsPBP.Name=prPlate.Name; // String[Plate]
		 	resultsPBP.EPPId=prEPP.Id; // Int[1]
		 	resultsPBP.XPos=XPositionInmm; // Real[?]
		 	resultsPBP.StartY=prEPP.StartPoint.Y; // Real[PlateEx.StartPoint.Y]
		 	resultsPBP.StartZ=prEPP.StartPoint.Z; // Real[PlateEx.StartPoint.Z]
		 	resultsPBP.EndY=prEPP.EndPoint.Y; // Real[PlateEx.EndPoint.Y]
		 	resultsPBP.EndZ=prEPP.EndPoint.Z; // Real[PlateEx.EndPoint.Z]
		 	resultsPBP.b=prEPP.ShortSideLengthBuckling; // Real[EPP.ShortSideLength]
		 	resultsPBP.a=prEPP.LongSideLength; // Real[EPP.LongSideLength]
		 	resultsPBP.s=IBPP.s; // Real[EPP.ShortSideLength]
		 	resultsPBP.radius=prEPP.MaxRadius; // Real[EPP.Radius]
		 	resultsPBP.alpha=IBPP.alpha; // Real[?]
		 	resultsPBP.t_c=prEPP.CorrosionAddition; // Real[EPP.tc]
		 	resultsPBP.t_p=IBPP.t_p; // Real[IBP.tp]
		 	resultsPBP.t_p_gr=prPlate.GrossThickness; // Real[PlateEx.GrossThickness]
		 	resultsPBP.t_i_n50=t_eff_current; // Real[?]
		 	resultsPBP.R_eH_P=IBPP.R_eH_P; // Real[IBP.R_eH_P]
		 	resultsPBP.loadScenario=loadScenarioString; // String[LC]
		 	if (Ship.ApplicableRules.IsOBBEBEX_Offshore&&loadScenario==CSRHLoadScenarioEnum.TransitToHomePort)
		 	{
		 		resultsPBP.loadScenario="Transit_SD"; // String[LC]
		 	}
		 	resultsPBP.loadCondition=loadingConditionString; // String[LC]
		 	resultsPBP.loadCase=loadCaseString; // String[LC]
		 	resultsPBP.SagHog=sagHogString; // String[Pos/Neg]			
			resultsPBP.PosNeg=posNegSWSF.ToString(); // String[Pos]	
			resultsPBP.Msw=M_sw; // Real[LC]
		 	resultsPBP.Mwv=M_wv_LC; // Real[LC]
		 	resultsPBP.Mwh=M_wh_LC; // Real[LC]
		 	resultsPBP.Mst=M_st; // Real[LC]
		 	resultsPBP.Msig_st=M_sig_st; // Real[EPP.][LC]
		 	resultsPBP.Msig_wt_LC=M_sig_wt_LC; // Real[EPP.][LC]
			resultsPBP.Qsw=Q_sw; // Real[Q_sw]
		 	resultsPBP.Qwv=Q_wv_LC; // Real[LC}
		 	resultsPBP.Mtau_st=M_tau_st; // Real[EPP.][LC]
		 	resultsPBP.Mtau_wt_LC=M_tau_wt_LC; // Real[EPP.][LC]
		 	resultsPBP.deltaQmdf=deltaQ_mdf; // Real[CSRH.][]
		 	resultsPBP.sigma_hg1=sigma_hg_1; // Real[?]
		 	resultsPBP.sigma_hg2=sigma_hg_2; // Real[?]
		 	resultsPBP.q_v1=q_v_1; // Real[qv1]
		 	resultsPBP.q_v2=q_v_2; // Real[qv2]
		 	resultsPBP.tau1=tau_1; // Real[?]
		 	resultsPBP.tau2=tau_2; // Real[?]
			resultsPBP.stressCombinationCase=stressCombination; // Int[?]
			resultsPBP.sigma_x=IBPP.sigma_x; // Real[sig_hg1]
		 	resultsPBP.sigma_y=IBPP.sigma_y; // Real[sigma_hg2]
		 	resultsPBP.tau=IBPP.tau; // Real[tau]
		 	resultsPBP.psi_x=IBPP.psi_x; // Real[psi_x]
		 	resultsPBP.psi_y=IBPP.psi_y; // Real[psi_y]
			if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.X)
			{
				resultsPBP.tableCase_sigma=IBPP.tableCase_x.ToString(); // String[IBP]
			}
			else
			{
				resultsPBP.tableCase_sigma=IBPP.tableCase_y.ToString(); // String[IBP]
			}
			resultsPBP.tableCase_tau=IBPP.tableCase_tau.ToString(); // String[IBP]
		 	resultsPBP.K_x=IBPP.K_x; // Real[ok_k41_x]
		 	resultsPBP.K_y=IBPP.K_y; // Real[ok_k41_y]
		 	resultsPBP.K_tau=IBPP.K_tau; // Real[ok_k41_tau]
		 	resultsPBP.C_x=IBPP.C_x; // Real[ok_C42_x]
		 	resultsPBP.C_y=IBPP.C_y; // Real[ok_C42_y]
		 	resultsPBP.C_tau=IBPP.C_tau; // Real[ok_C42_tau]
		 	resultsPBP.sigma_cx=IBPP.sigma_cx; // Real[ok_sigma_c42_x]
		 	resultsPBP.sigma_cy=IBPP.sigma_cy; // Real[ok_sigma_c42_y]
		 	resultsPBP.tau_c=IBPP.tau_c; // Real[ok_tau_c42]
		 	resultsPBP.sigma_E=IBPP.sigma_E; // Real[sigma_E42]
		 	resultsPBP.lambda_x=IBPP.lambda_x; // Real[lambda41_x]
		 	resultsPBP.lambda_y=IBPP.lambda_y; // Real[lambda41_y]
		 	resultsPBP.lambda_tau=IBPP.lambda_tau; // Real[lambda41_tau]
		 	resultsPBP.c_x=IBPP.c_x; // Real[lambda41_tau]
		 	resultsPBP.c_y=IBPP.c_y; // Real[lambda41_tau]
		 	resultsPBP.lambda_cx=IBPP.lambda_c_x; // Real[?]
		 	resultsPBP.lambda_cy=IBPP.lambda_c_y; // Real[?]
		 	resultsPBP.F_long=IBPP.F_long; // Real[?]
		 	resultsPBP.F_tran=IBPP.F_tran; // Real[?]
		 	resultsPBP.R=IBPP.R; // Real[?]
		 	resultsPBP.F=IBPP.F; // Real[?]
		 	resultsPBP.H=IBPP.H; // Real[?]
		 	resultsPBP.T=IBPP.T; // Real[?]
		 	resultsPBP.lambdap_sqr=IBPP.lambda_p_sqr; // Real[?]
		 	resultsPBP.c_1=IBPP.c_1; // Real[?]
		 	resultsPBP.B=IBPP.B; // Real[?]
		 	resultsPBP.S=IBPP.S; // Real[IBP.S_real]
		 	resultsPBP.E=IBPP.E; // Real[IBP.E]
		 	resultsPBP.gamma_c=IBPP.gamma_c; // Real[IBP.gamma_c]
		 	resultsPBP.eta_act=IBPP.eta_act; // Real[IBP.eta_act]
			structuralComponent=EnumStructuralComponent.SideShellAndDeck;
			// Horizontally or vertically corrugated fields are rated as transverse bulkhead, which
			// changes the allowable utilisation. All others are rated as side shell and deck.
			if (prEPP.IsHorizontallyCorrugatedBhd(ref bfw)||prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw))
			{
				structuralComponent=EnumStructuralComponent.TransverseBulkhead;
			}
			Rules.AllowableBucklingUtilizationFactor_OK(structuralComponent,AC,0,ruleEdition,hasPermissibleLoadLimits,out eta_all); // Bool[?]
			resultsPBP.eta_all=eta_all; // Real[IBP.eta_all]
			IBPP.eta_all=eta_all;
			return true;
		}


		public static bool Add_results_object1985568c_6537_4e6d_b13c_1815595bda87(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref PlateBucklingResults resultsPBP, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			prEPP.AddBucklingResult(resultsPBP);
			return true;
		}


		public static bool Update_Results_Object(ref PlateBucklingResults resultsPBP, ref PlateBucklingResults resultsPBC, ref bool thiknessOK, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	resultsPBP.isValid= EnumPlateBucklingResultValid.NotRelevant;// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_NotRelevant
			if (thiknessOK)
			{
				resultsPBC.isValid= EnumPlateBucklingResultValid.Valid;// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			}
			else
			{
				resultsPBC.isValid= EnumPlateBucklingResultValid.NotValidBecauseThinner;// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_NotValidBecauseThinner
			}
			return true;
		}


		public static bool Update_EPP(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref IBucklingCurvedPlate IBCP, ref PlateBucklingResults resultsPBC, ref double eta_all, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			if (resultsPBC.isValid == EnumPlateBucklingResultValid.Valid)// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			{
				// Utilisation is eta_act/eta_all. eta_all must already be set on the interface
				// object by the create-results step, so that step has to run before this one.
				prEPP.MaxBucklingUtilisation=IBCP.eta_act/IBCP.eta_all; // Real[PB.eta_act/PB.eta_all]
				prEPP.MaxBucklingUtilisationRuleInterfaceObject= IBCP; // IBucklingCurvedPlate
				prEPP.MaxBucklingUtilisationResultsObject= resultsPBC; // PlateBucklingResults
				prEPP.MaxBucklingUtilisationCurvedPanel= true; // PlateBucklingResults
			}
			return true;
		}


		public static bool Update_Results_Object667de255_6cab_4655_af8d_05a3c9d3be62(ref PlateBucklingResults resultsPBP, ref PlateBucklingResults resultsPBC, ref bool thiknessOK, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			if (thiknessOK)
			{
				resultsPBP.isValid= EnumPlateBucklingResultValid.Valid;// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			}
			else
			{
				resultsPBP.isValid= EnumPlateBucklingResultValid.NotValidBecauseThinner;// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_NotValidBecauseThinner
			}
			// Mirror of the curved case: the plane result governs and the curved one is marked
			// NotRelevant.
			resultsPBC.isValid= EnumPlateBucklingResultValid.NotRelevant;// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_NotRelevant
			return true;
		}


		public static bool Update_EPPd63c04b2_280a_4046_98a8_7237812842b4(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPBP, ref double eta_all, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			if (resultsPBP.isValid == EnumPlateBucklingResultValid.Valid)// PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			{
				prEPP.MaxBucklingUtilisation=IBPP.eta_act/IBPP.eta_all; // Real[PB.eta_act/PB.eta_all]
				prEPP.MaxBucklingUtilisationRuleInterfaceObject= IBPP; // IBucklingPlanePlate
				prEPP.MaxBucklingUtilisationResultsObject= resultsPBP; // PlateBucklingResults
				prEPP.MaxBucklingUtilisationCurvedPanel= false; // PlateBucklingResults
			}
			return true;
		}


		public static bool Initialize_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double tau, ref IBucklingVertCorrBhd IBVCB, ref double t_p_current, ref double E, ref double nu, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	IBVCB=new IBucklingVertCorrBhd(); // IBucklingVertCorrBhd[?]
			
			Rules.Initialize_IBucklingVertCorrBhd_OK(prEPP,t_p_current,E,nu,tau,IBVCB);
			return true;
		}


		public static bool Call_CCalneFen_BucklingVertCorrBhdTaksModel_190001(ref IBucklingVertCorrBhd IBVCB, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			CCalneFen_BucklingVertCorrBhdTaksModel.RunLinkCompiled(ref IBVCB, Service);
			
			return true;
		}


		public static bool Create_Results_Object1a936015_01ae_4237_90af_fb442d4e280c(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double Q_wv_LC, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double M_st, ref int stressCombination, ref double Q_sw, ref double sigma_hg_1, ref double sigma_hg_2, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref PlateBucklingResults resultsPB, ref IBucklingVertCorrBhd IBVCB, ref double t_eff_current, ref EnumAcceptanceCriteriaSet AC, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref double eta_all, ref EnumStructuralComponent structuralComponent, ref int ruleEdition, ref bool hasPermissibleLoadLimits, ref CSRHPosNegSWSFEnum posNegSWSF, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			eta_all=0; // Real[?]
		 	resultsPB=new PlateBucklingResults(); // PlateBucklingResults[?]
		 	resultsPB.PlateScriptID=prPlate.ScriptId; // Int[1]
		 	resultsPB.Name=prPlate.Name; // String[Plate]
		 	resultsPB.EPPId=prEPP.Id; // Int[1]
		 	resultsPB.XPos=XPositionInmm; // Real[?]
		 	resultsPB.StartY=prEPP.StartPoint.Y; // Real[PlateEx.StartPoint.Y]
		 	resultsPB.StartZ=prEPP.StartPoint.Z; // Real[PlateEx.StartPoint.Z]
		 	resultsPB.EndY=prEPP.EndPoint.Y; // Real[PlateEx.EndPoint.Y]
		 	resultsPB.EndZ=prEPP.EndPoint.Z; // Real[PlateEx.EndPoint.Z]
		 	resultsPB.b=prEPP.ShortSideLengthBuckling; // Real[EPP.ShortSideLength]
		 	resultsPB.a=prEPP.LongSideLength; // Real[EPP.LongSideLength]
		 	resultsPB.s=prEPP.ShortSideLengthBuckling; // Real[EPP.ShortSideLength]
		 	resultsPB.radius=prEPP.MaxRadius; // Real[EPP.Radius]
		 	resultsPB.alpha=IBVCB.alpha; // Real[?]
		 	resultsPB.t_c=prEPP.CorrosionAddition; // Real[EPP.tc]
		 	resultsPB.t_p=IBVCB.t_p; // Real[IBP.tp]
		 	resultsPB.t_p_gr=prPlate.GrossThickness; // Real[PlateEx.GrossThickness]
		 	resultsPB.t_i_n50=t_eff_current; // Real[?]
		 	resultsPB.R_eH_P=IBVCB.R_eH_P; // Real[IBP.R_eH_P]
		 	resultsPB.loadScenario=loadScenarioString; // String[LC]
		 	if (Ship.ApplicableRules.IsOBBEBEX_Offshore&&loadScenario==CSRHLoadScenarioEnum.TransitToHomePort)
		 	{
		 		resultsPB.loadScenario="Transit_SD"; // String[LC]
		 	}
		 	resultsPB.loadCondition=loadingConditionString; // String[LC]
		 	resultsPB.loadCase=loadCaseString; // String[LC]
		 	resultsPB.SagHog=sagHogString; // String[Pos/Neg]
			resultsPB.PosNeg=posNegSWSF.ToString(); // String[Pos]
			resultsPB.Msw=M_sw; // Real[LC]
		 	resultsPB.Mwv=M_wv_LC; // Real[LC]
		 	resultsPB.Mwh=M_wh_LC; // Real[LC]
		 	resultsPB.Mst=M_st; // Real[LC]
		 	resultsPB.Msig_st=M_sig_st; // Real[EPP.][LC]
		 	resultsPB.Msig_wt_LC=M_sig_wt_LC; // Real[EPP.][LC]
			resultsPB.Qsw=Q_sw; // Real[Q_sw]
		 	resultsPB.Qwv=Q_wv_LC; // Real[LC}
		 	resultsPB.Mtau_st=M_tau_st; // Real[EPP.][LC]
		 	resultsPB.Mtau_wt_LC=M_tau_wt_LC; // Real[EPP.][LC]
		 	resultsPB.deltaQmdf=deltaQ_mdf; // Real[EPP.][LC]
		 	resultsPB.sigma_hg1=sigma_hg_1; // Real[?]
		 	resultsPB.sigma_hg2=sigma_hg_2; // Real[?]
		 	resultsPB.q_v1=q_v_1; // Real[qv1]
		 	resultsPB.q_v2=q_v_2; // Real[qv2]
		 	resultsPB.tau1=tau_1; // Real[?]
		 	resultsPB.tau2=tau_2; // Real[?]
			resultsPB.stressCombinationCase=stressCombination; // Int[?]
			resultsPB.sigma_x=0; // Real[sig_x]
		 	resultsPB.sigma_y=0; // Real[sigma_y]
		 	resultsPB.tau=IBVCB.tau; // Real[tau]
		 	resultsPB.psi_x=0; // Real[psi_x]
		 	resultsPB.psi_y=0; // Real[psi_y]
		 	resultsPB.tableCase_sigma="NA"; // String[NA]
		 	resultsPB.tableCase_tau=IBVCB.tableCase_tau.ToString(); // String[tableCase_tau]
		 	resultsPB.K_x=0; // Real[K_x]
		 	resultsPB.K_y=0; // Real[K_y]
		 	resultsPB.K_tau=IBVCB.K_tau; // Real[K_tau]
		 	resultsPB.C_x=0; // Real[ok_C42_x]
		 	resultsPB.C_y=0; // Real[ok_C42_y]
		 	resultsPB.C_tau=IBVCB.C_tau; // Real[ok_C42_tau]
		 	resultsPB.sigma_cx=0; // Real[ok_sigma_c42_x]
		 	resultsPB.sigma_cy=0; // Real[ok_sigma_c42_y]
		 	resultsPB.tau_c=IBVCB.tau_c; // Real[ok_tau_c42]
		 	resultsPB.sigma_E=IBVCB.sigma_E; // Real[sigma_E42]
		 	resultsPB.lambda_x=0; // Real[lambda41_x]
		 	resultsPB.lambda_y=0; // Real[lambda41_y]
		 	resultsPB.lambda_tau=IBVCB.lambda_tau; // Real[lambda41_tau]
		 	resultsPB.c_x=0; // Real[?]
		 	resultsPB.c_y=0; // Real[?]
		 	resultsPB.lambda_cx=0; // Real[?]
		 	resultsPB.lambda_cy=0; // Real[?]
		 	resultsPB.F_long=0; // Real[?]
		 	resultsPB.F_tran=0; // Real[?]
		 	resultsPB.R=0; // Real[?]
		 	resultsPB.F=0; // Real[?]
		 	resultsPB.H=0; // Real[?]
		 	resultsPB.T=0; // Real[?]
		 	resultsPB.lambdap_sqr=0; // Real[?]
		 	resultsPB.c_1=0; // Real[?]
		 	resultsPB.B=0; // Real[?]
		 	resultsPB.S=0; // Real[IBP.S_real]
		 	resultsPB.gamma_c=0; // Real[IBP.gamma_c]
		 	resultsPB.eta_act=IBVCB.eta_act; // Real[IBP.eta_act]
		 	structuralComponent=EnumStructuralComponent.TransverseBulkhead;
		 	Rules.AllowableBucklingUtilizationFactor_OK(structuralComponent,AC,0,ruleEdition,hasPermissibleLoadLimits,out eta_all); // Bool[?]
		 	resultsPB.eta_all=eta_all; // Real[IBP.eta_all]
		 	IBVCB.eta_all=eta_all;
		 	// The thickness check is not applied here. Corrugated results are Valid regardless of
		 	// thiknessOK.
		 	resultsPB.isValid= EnumPlateBucklingResultValid.Valid; // PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			return true;
		}


		public static bool Add_results_object553b3699_b1a8_475e_94ad_4cca93cf72f6(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	resultsPB.t_p_req=0; // Real[]
		 	resultsPB.t_p_req_gr=prEPP.CorrosionAddition; // Real[]
		 	prEPP.AddBucklingResult(resultsPB);
			return true;
		}


		public static bool Initialize_interface_objecte539b43a_6326_47c6_8c27_ec7b50c1e2aa(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref IBucklingPlanePlate IBPP, ref double t_p_current, ref double E, ref double nu, ref bool isBulkCarrier, ref double S, ref bool specialBulkCarrierStiffener, ref bool exposedToLocalLoads, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	exposedToLocalLoads=false; // Bool[?]
		 	specialBulkCarrierStiffener=false; // Bool[?]
			
			Rules.SafetyFactor_OK(exposedToLocalLoads,specialBulkCarrierStiffener,out S); // Bool[?]
			isBulkCarrier=Rules.IsBulkCarrier(Ship); // Bool[?]
			IBPP=new IBucklingPlanePlate(); // IBucklingPlanePlate[?]
			
			Rules.Initialize_IBucklingPlanePlate_OK(prEPP,t_p_current,0,0,E,nu,sigma_x,sigma_y,tau,psi_x,psi_y,S,IBPP);
			
			return true;
		}


		public static bool Call_CCalneFen_BucklingPlanePlateTaksModel_190001c0f5d9bd_9580_4594_b569_1bf1115b3965(ref IBucklingPlanePlate IBPP, ref bool calcOnlyC_x, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
			
			return true;
		}


		public static bool Create_Results_Object91a37bda_061f_497c_bc89_d5760001a8ed(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double Q_wv_LC, ref double deltaQ_mdf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double M_st, ref int stressCombination, ref double Q_sw, ref double sigma_hg_1, ref double sigma_hg_2, ref double tau_1, ref double tau_2, ref double q_v_1, ref double q_v_2, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, ref double t_eff_current, ref bool thiknessOK, ref double E, ref double bf, ref double bw, ref double bfw, ref EnumAcceptanceCriteriaSet AC, ref string loadingConditionString, ref string loadScenarioString, ref string loadCaseString, ref string sagHogString, ref double eta_all, ref EnumStructuralComponent structuralComponent, ref int ruleEdition, ref bool hasPermissibleLoadLimits, ref CSRHPosNegSWSFEnum posNegSWSF, ref double S, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			eta_all=0; // Real[?]
		 	resultsPB=new PlateBucklingResults(); // PlateBucklingResults[?]
		 	resultsPB.PlateScriptID=prPlate.ScriptId; // Int[1]
		 	resultsPB.Name=prPlate.Name; // String[Plate]
		 	resultsPB.EPPId=prEPP.Id; // Int[1]
		 	resultsPB.XPos=XPositionInmm; // Real[?]
		 	resultsPB.StartY=prEPP.StartPoint.Y; // Real[PlateEx.StartPoint.Y]
		 	resultsPB.StartZ=prEPP.StartPoint.Z; // Real[PlateEx.StartPoint.Z]
		 	resultsPB.EndY=prEPP.EndPoint.Y; // Real[PlateEx.EndPoint.Y]
		 	resultsPB.EndZ=prEPP.EndPoint.Z; // Real[PlateEx.EndPoint.Z]
		 	resultsPB.b=prEPP.ShortSideLengthBuckling; // Real[EPP.ShortSideLength]
		 	resultsPB.a=prEPP.LongSideLength; // Real[EPP.LongSideLength]
		 	resultsPB.s=IBPP.s; // Real[EPP.ShortSideLength]
		 	resultsPB.radius=prEPP.MaxRadius; // Real[EPP.Radius]
		 	resultsPB.alpha=IBPP.alpha; // Real[?]
		 	resultsPB.t_c=prEPP.CorrosionAddition; // Real[EPP.tc]
		 	resultsPB.t_p=IBPP.t_p; // Real[IBP.tp]
		 	resultsPB.t_p_gr=prPlate.GrossThickness; // Real[PlateEx.GrossThickness]
		 	resultsPB.t_i_n50=t_eff_current; // Real[?]
		 	resultsPB.R_eH_P=IBPP.R_eH_P; // Real[IBP.R_eH_P]
		 	resultsPB.loadScenario=loadScenarioString; // String[LC]
		 	if (Ship.ApplicableRules.IsOBBEBEX_Offshore&&loadScenario==CSRHLoadScenarioEnum.TransitToHomePort)
		 	{
		 		resultsPB.loadScenario="Transit_SD"; // String[LC]
		 	}
		 	resultsPB.loadCondition=loadingConditionString; // String[LC]
		 	resultsPB.loadCase=loadCaseString; // String[LC]
		 	resultsPB.SagHog=sagHogString; // String[Pos/Neg]			
			resultsPB.PosNeg=posNegSWSF.ToString(); // String[Pos]	
			resultsPB.Msw=M_sw; // Real[LC]
		 	resultsPB.Mwv=M_wv_LC; // Real[LC]
		 	resultsPB.Mwh=M_wh_LC; // Real[LC]
		 	resultsPB.Mst=M_st; // Real[LC]
		 	resultsPB.Msig_st=M_sig_st; // Real[EPP.][LC]
		 	resultsPB.Msig_wt_LC=M_sig_wt_LC; // Real[EPP.][LC]
			resultsPB.Qsw=Q_sw; // Real[Q_sw]
		 	resultsPB.Qwv=Q_wv_LC; // Real[LC}
		 	resultsPB.Mtau_st=M_tau_st; // Real[EPP.][LC]
		 	resultsPB.Mtau_wt_LC=M_tau_wt_LC; // Real[EPP.][LC]
		 	resultsPB.deltaQmdf=deltaQ_mdf; // Real[CSRH.][]
		 	resultsPB.sigma_hg1=sigma_hg_1; // Real[?]
		 	resultsPB.sigma_hg2=sigma_hg_2; // Real[?]
		 	resultsPB.q_v1=q_v_1; // Real[qv1]
		 	resultsPB.q_v2=q_v_2; // Real[qv2]
		 	resultsPB.tau1=tau_1; // Real[?]
		 	resultsPB.tau2=tau_2; // Real[?]
			resultsPB.stressCombinationCase=stressCombination; // Int[?]
			resultsPB.sigma_x=IBPP.sigma_x; // Real[sig_hg1]
		 	resultsPB.sigma_y=IBPP.sigma_y; // Real[sigma_hg2]
		 	resultsPB.tau=IBPP.tau; // Real[tau]
		 	resultsPB.psi_x=IBPP.psi_x; // Real[psi_x]
		 	resultsPB.psi_y=IBPP.psi_y; // Real[psi_y]
			if(prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.X)
			{
				resultsPB.tableCase_sigma=IBPP.tableCase_x.ToString(); // String[IBP]
			}
			else
			{
				resultsPB.tableCase_sigma=IBPP.tableCase_y.ToString(); // String[IBP]
			}
			resultsPB.tableCase_tau=IBPP.tableCase_tau.ToString(); // String[IBP]
		 	resultsPB.K_x=IBPP.K_x; // Real[ok_k41_x]
		 	resultsPB.K_y=IBPP.K_y; // Real[ok_k41_y]
		 	resultsPB.K_tau=IBPP.K_tau; // Real[ok_k41_tau]
		 	resultsPB.C_x=IBPP.C_x; // Real[ok_C42_x]
		 	resultsPB.C_y=IBPP.C_y; // Real[ok_C42_y]
		 	resultsPB.C_tau=IBPP.C_tau; // Real[ok_C42_tau]
		 	resultsPB.sigma_cx=IBPP.sigma_cx; // Real[ok_sigma_c42_x]
		 	resultsPB.sigma_cy=IBPP.sigma_cy; // Real[ok_sigma_c42_y]
		 	resultsPB.tau_c=IBPP.tau_c; // Real[ok_tau_c42]
		 	resultsPB.sigma_E=IBPP.sigma_E; // Real[sigma_E42]
		 	resultsPB.lambda_x=IBPP.lambda_x; // Real[lambda41_x]
		 	resultsPB.lambda_y=IBPP.lambda_y; // Real[lambda41_y]
		 	resultsPB.lambda_tau=IBPP.lambda_tau; // Real[lambda41_tau]
		 	resultsPB.c_x=IBPP.c_x; // Real[lambda41_tau]
		 	resultsPB.c_y=IBPP.c_y; // Real[lambda41_tau]
		 	resultsPB.lambda_cx=IBPP.lambda_c_x; // Real[?]
		 	resultsPB.lambda_cy=IBPP.lambda_c_y; // Real[?]
		 	resultsPB.F_long=IBPP.F_long; // Real[?]
		 	resultsPB.F_tran=IBPP.F_tran; // Real[?]
		 	resultsPB.R=IBPP.R; // Real[?]
		 	resultsPB.F=IBPP.F; // Real[?]
		 	resultsPB.H=IBPP.H; // Real[?]
		 	resultsPB.T=IBPP.T; // Real[?]
		 	resultsPB.lambdap_sqr=IBPP.lambda_p_sqr; // Real[?]
		 	resultsPB.c_1=IBPP.c_1; // Real[?]
		 	resultsPB.B=IBPP.B; // Real[?]
		 	resultsPB.S=IBPP.S; // Real[IBP.S_real]
		 	resultsPB.E=IBPP.E; // Real[IBP.E]
		 	resultsPB.gamma_c=IBPP.gamma_c; // Real[IBP.gamma_c]
		 	resultsPB.eta_act=IBPP.eta_act; // Real[IBP.eta_act]
		 	structuralComponent=EnumStructuralComponent.SideShellAndDeck;
		 	if (prEPP.IsHorizontallyCorrugatedBhd(ref bfw)||prEPP.IsVerticallyCorrugatedBhd(ref bf, ref bw)) // Bool[?]
		 	{
		 		structuralComponent=EnumStructuralComponent.TransverseBulkhead;
		 	}
		 	Rules.AllowableBucklingUtilizationFactor_OK(structuralComponent,AC,0,ruleEdition,hasPermissibleLoadLimits,out eta_all); // Bool[?]
		 	resultsPB.eta_all=eta_all; // Real[IBP.eta_all]
		 	IBPP.eta_all=eta_all;
			if (thiknessOK)
			{
				resultsPB.isValid= EnumPlateBucklingResultValid.Valid; // PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			}
			else
			{
				resultsPB.isValid= EnumPlateBucklingResultValid.NotValidBecauseThinner; // PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_NotValidBecauseThinner
			}
			return true;
		}


		public static bool Update_EPPe969ac01_9fa7_4eea_9b9d_5d29101e53f4(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, ref double eta_all, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
			if (resultsPB.isValid == EnumPlateBucklingResultValid.Valid) // PlateBucklingResults.EnumPlateBucklingResultValid.EnumPlateBucklingResultValid_Valid
			{
				prEPP.MaxBucklingUtilisation=IBPP.eta_act/IBPP.eta_all; // Real[PB.eta_act/PB.eta_all]
				prEPP.MaxBucklingUtilisationRuleInterfaceObject= IBPP; // IBucklingPlanePlate
				prEPP.MaxBucklingUtilisationResultsObject= resultsPB; // PlateBucklingResults
				prEPP.MaxBucklingUtilisationCurvedPanel= false; // PlateBucklingResults
			}
			return true;
		}


		public static bool Add_results_objecte4804825_6ca3_4d68_91b8_84ad62cc6143(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref IBucklingPlanePlate IBPP, ref PlateBucklingResults resultsPB, IRuleService Service = null)
		{
			// Variables of type Bool, Int, Real and String can only be used as global variables, and will not automatically be initialized. 
			// Use assignment to enter an initial value.
		 	resultsPB.t_p_req=IBPP.t_p_req; // Real[]
		 	// Required gross thickness is the net requirement plus the plate's corrosion addition.
		 	// Example: 9.2 + 1.5 = 10.7.
		 	resultsPB.t_p_req_gr=IBPP.t_p_req+prPlate.CorrosionAddition; // Real[]
		 	prEPP.AddBucklingResult(resultsPB);
			return true;
		}


		public static bool RunLinkCompiled(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref double factor_sig_st, ref double factor_tau_st, ref double M_st, IRuleService Service = null)
		{ 
			// Global variables which cannot be mapped directly can be accessed from the service parameter.
			if(Service==null)Service=GlobalService;
			// Free-light conditions and plates that do not contribute to hull girder strength are
			// skipped entirely. No results are added and true is still returned.
			if (loadingCondition.Condition != GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ApplicableConditionAP_FreeLight&&Rules.IsPlateContributingToHullGirderStrength(prPlate)) // Bool[?]
			{	 
			   GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection=null; // PrCrossSection[?]
				ListCSRHPosNegSWSFEnum posNegSWSFArray=null; // ListCSRHPosNegSWSFEnum[?]
				ListInt stressCombinationArray=null; // ListInt[?]
				int stressCombination=0; // Int[?]
				double Q_sw=0; // Real[?]
				double Q_v_tot=0; // Real[?]
				bool isCurved=false; // Bool[?]
				double sigma_hg_1=0; // Real[?]
				double sigma_hg_2=0; // Real[?]
				double sigma_ax=0; // Real[?]
				double max_sigma_hg=0; // Real[?]
				double min_sigma_hg=0; // Real[?]
				double tau_1=0; // Real[?]
				double tau_2=0; // Real[?]
				double q_v_1=0; // Real[?]
				double q_v_2=0; // Real[?]
				double sigma_st_1=0; // Real[?]
				double sigma_st_2=0; // Real[?]
				double sigma_wt_LC_1=0; // Real[?]
				double sigma_wt_LC_2=0; // Real[?]
				double tau_st_1=0; // Real[?]
				double tau_st_2=0; // Real[?]
				double tau_wt_LC_1=0; // Real[?]
				double tau_wt_LC_2=0; // Real[?]
				double sigma_x=0; // Real[?]
				double sigma_y=0; // Real[?]
				double sigma_ax_comb=0; // Real[?]
				double tau=0; // Real[?]
				double psi_x=0; // Real[?]
				double psi_y=0; // Real[?]
				IBucklingPlanePlate IBPP=null; // IBucklingPlanePlate[?]
				IBucklingCurvedPlate IBCP=null; // IBucklingCurvedPlate[?]
				PlateBucklingResults resultsPB=null; // PlateBucklingResults[?]
				PlateBucklingResults resultsPBP=null; // PlateBucklingResults[?]
				PlateBucklingResults resultsPBC=null; // PlateBucklingResults[?]
				IBucklingVertCorrBhd IBVCB=null; // IBucklingVertCorrBhd[?]
				double t_p_current=0; // Real[?]
				double t_eff_current=0; // Real[?]
				bool thiknessOK=false; // Bool[?]
				double E=0; // Real[?]
				double nu=0; // Real[?]
				bool isVerticallyCorrugatedBhd=false; // Bool[?] 
				double bf=0; // Real[?] 
				double bw=0; // Real[?] 
				double bfw=0; // Real[?] 
				double fm=0; // Real[?] 
				double fm_buc=0; // Real[?] 
				double M_wv_LC_buc=0; // Real[?] 
				// Enum locals start at their zero value. The setup and adjust steps overwrite them
				// before they are read.
				CSRHSagHogEnum sagHogMwv=0; 
				EnumAcceptanceCriteriaSet AC=0; 
				bool calcOnlyC_x=false; // Bool[?] 
				string loadingConditionString=""; // String[?] 
				string loadScenarioString=""; // String[?] 
				string loadCaseString=""; // String[?] 
				string sagHogString=""; // String[?] 
				double eta_all=0; // Real[?] 
				EnumStructuralComponent structuralComponent=0; 
				double xOBBEBEX_tc=0; // Real[?] 
				double xS11A_tc=0; // Real[?] 
				bool IsVerticallyStiffenedPlateWithin0p7Z1=false; // Bool[?] 
				GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface=null; // IRuleService[?] 
				GALDALOR.ShipRules.Common.RuleService currentRuleService=null; // RuleService[?] 
				int ruleEdition=0; // Int[?] 
				bool hasPermissibleLoadLimits=false; // Bool[?] 
				bool isCollisionBulkhead=false; // Bool[?] 
				RLOAD_SCENARIO rlsdef=null; // RLOAD_SCENARIO[?] 

			   // The setup step must come first. It fills prCrossSection, the sign list, E, nu and
			   // the acceptance criteria that every later step reads.
			   Variables8c38db39_c1ec_43ca_ac4d_b4d3162f1095(ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref prEPP, ref Ship, ref prCrossSection, ref posNegSWSFArray, ref stressCombinationArray, ref stressCombination, ref Q_sw, ref Q_v_tot, ref isCurved, ref sigma_hg_1, ref sigma_hg_2, ref sigma_ax, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_st_1, ref sigma_st_2, ref sigma_wt_LC_1, ref sigma_wt_LC_2, ref tau_st_1, ref tau_st_2, ref tau_wt_LC_1, ref tau_wt_LC_2, ref sigma_x, ref sigma_y, ref sigma_ax_comb, ref tau, ref psi_x, ref psi_y, ref IBPP, ref IBCP, ref resultsPB, ref resultsPBP, ref resultsPBC, ref IBVCB, ref t_p_current, ref t_eff_current, ref thiknessOK, ref E, ref nu, ref isVerticallyCorrugatedBhd, ref bf, ref bw, ref bfw, ref fm, ref fm_buc, ref M_wv_LC_buc, ref sagHogMwv, ref AC, ref calcOnlyC_x, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref IsVerticallyStiffenedPlateWithin0p7Z1, ref ruleServiceInterface, ref currentRuleService, ref ruleEdition, ref hasPermissibleLoadLimits, ref isCollisionBulkhead, Service);
				// #L No.4,List
				Check_thikness(ref prEPP, ref prPlate, ref thiknessOK, Service);
				// #L No.5,List
				Is_vertically_corrugated_bulkhead_(ref prEPP, ref isVerticallyCorrugatedBhd, ref bf, ref bw, Service);
				// #L No.6,List
				Initilaize_Plate_Thickness(ref prEPP, ref prPlate, ref prCrossSection, ref t_p_current, ref t_eff_current, ref xOBBEBEX_tc, ref xS11A_tc, Service);
				// #L No.7,List
				Initialize_Stress_Combination_array(ref stressCombinationArray, Service);
				// #L No.8,List
				Adjust_vertical_wave_BM(ref M_wv_LC, ref loadingCondition, ref XPositionInmm, ref Ship, ref fm , ref fm_buc, ref M_wv_LC_buc, ref sagHogMwv, ref rlsdef, Service);
				// #L No.9,List
				for (int ii__=posNegSWSFArray.Count, i__ = 0;i__<ii__;i__++) // FOREACH  9
				{
				CSRHPosNegSWSFEnum posNegSWSF; // CSRHPosNegSWSFEnum[?]
				posNegSWSF= posNegSWSFArray[i__]; // CSRHPosNegSWSFEnum[?]
				int xNumErr; // Int[?]
				xNumErr=0; // Int[?]
				double C_ht=0; // Real[?]
				PlateBucklingIntermediateResult plateBucklingIntermediateResult=null; // PlateBucklingIntermediateResult[?]
				// #L No.10,List
				Calculate_total_shear_force(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref Q_sw, ref Q_v_tot, ref posNegSWSF, Service);
				// #L No.11,List
				Check_if_it_is_a_curved_panel(ref prEPP, ref isCurved, ref t_p_current, Service);
				// #L No.12,List
				Calculate_Stresses(ref M_sw, ref  M_wh_LC, ref XPositionInmm, ref loadCase, ref Q_sw_pos, ref Q_wv_LC, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref factor_sig_st, ref factor_tau_st, ref prCrossSection, ref Q_v_tot, ref sigma_hg_1, ref sigma_hg_2, ref sigma_ax, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_st_1, ref sigma_st_2, ref sigma_wt_LC_1, ref sigma_wt_LC_2, ref tau_st_1, ref tau_st_2, ref tau_wt_LC_1, ref tau_wt_LC_2, ref t_eff_current, ref M_wv_LC_buc, ref IsVerticallyStiffenedPlateWithin0p7Z1, ref xNumErr, ref C_ht, Service);
				// #L No.13,List
				Save_intermediate_data(ref XPositionInmm, ref loadCase, ref loadScenario, ref prEPP, ref prPlate, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref posNegSWSF, ref plateBucklingIntermediateResult, Service);
				// Inner loop over stress combinations 1 and 2. Each combination produces its own
				// stored results for the same stresses.
				for (int ii1_=stressCombinationArray.Count, iii1_ = 0;iii1_<ii1_;iii1_++) // FOREACH #L No.14,List
				{
				// #L No.14,List
				   stressCombination=stressCombinationArray[iii1_]; // Int[stressCombination]
				   
				// #L No.15,List
				Specify_Stress_Combination(ref prEPP, ref stressComb2FactorSig, ref stressComb1FactorTau, ref stressCombination, ref sigma_ax, ref max_sigma_hg, ref min_sigma_hg, ref tau_1, ref tau_2, ref sigma_x, ref sigma_y, ref sigma_ax_comb, ref tau, ref psi_x, ref psi_y, Service);
				// Curved panels are tested first. A curved corrugated bulkhead therefore goes down
				// the curved and plane path, not the corrugation path.
				if (isCurved) // FLOW CONTROL # L No.16,List
				{
					double S=0;
					Boolean exposedToLocalLoads=false;
					Boolean specialBulkCarrierStiffener=false;
					Boolean isBulkCarrier=false;
				
					// #L No.17,List
					Initialize_curved_plate_interface_object(ref prEPP, ref sigma_ax_comb, ref tau, ref IBCP, ref t_p_current, ref E, ref nu, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
					// #L No.18,List
					Call_CCalneFen_BucklingCurvedPlateTaksModel_190001(ref IBCP, Service);
					// #L No.20,List
					Create_Results_Object(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref M_st, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref sigma_ax, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBCP, ref resultsPBC, ref t_eff_current, ref E, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, ref S, Service);
					// #L No.21,List
					Add_results_object50b7e81e_98e8_4211_ab23_a7c9a1faec37(ref prEPP, ref resultsPBC, Service);
		
					// #L No.22,List
					Initialize_plane_plate_interface_object(ref prEPP, ref Ship, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref t_p_current, ref E, ref nu, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, ref isBulkCarrier, Service);
					// #L No.23,List
					Call_CCalneFen_BucklingPlanePlateTaksModel_190001(ref IBPP,ref calcOnlyC_x, Service);
					// #L No.25,List
					Create_Results_Object45b7c73e_2a1d_4b8d_8821_63c7f3c7e4f6(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref M_st, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref resultsPBP, ref t_eff_current, ref E, ref bf, ref bw, ref bfw, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref structuralComponent, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, ref S, Service);
					// #L No.26,List
					Add_results_object1985568c_6537_4e6d_b13c_1815595bda87(ref prEPP, ref resultsPBP, Service);
					// A curved field is checked both as curved and as plane. The one with the
					// larger gamma_c governs. The other result is kept but marked NotRelevant.
					if (IBCP.gamma_c >= IBPP.gamma_c)// #L No.27,List
					{
						// #L No.28,List
						Update_Results_Object(ref resultsPBP, ref resultsPBC, ref thiknessOK, Service);
						// #L No.29,List
						if (IBCP.eta_act / IBCP.eta_all > prEPP.MaxBucklingUtilisation)
						{
							// #L No.30,List
							Update_EPP(ref prEPP, ref IBCP, ref resultsPBC, ref eta_all, Service);
						} 
					}
					else
					{
						// #L No.34,List
						Update_Results_Object667de255_6cab_4655_af8d_05a3c9d3be62(ref resultsPBP, ref resultsPBC, ref thiknessOK, Service);
						// #L No.35,List
						if (IBPP.eta_act / IBPP.eta_all > prEPP.MaxBucklingUtilisation)
						{
							// #L No.36,List
							Update_EPPd63c04b2_280a_4046_98a8_7237812842b4(ref prEPP, ref IBPP, ref resultsPBP, ref eta_all, Service);
						} 
					}
				} 
				else if (isVerticallyCorrugatedBhd) 
				{
					// #L No.37,List
					Initialize_interface_object(ref prEPP, ref tau, ref IBVCB, ref t_p_current, ref E, ref nu, Service);
					// #L No.38,List
					Call_CCalneFen_BucklingVertCorrBhdTaksModel_190001(ref IBVCB, Service);
					// #L No.40,List
					Create_Results_Object1a936015_01ae_4237_90af_fb442d4e280c(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref M_st, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref resultsPB, ref IBVCB, ref t_eff_current, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref structuralComponent, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, Service);
					// #L No.41,List
					Add_results_object553b3699_b1a8_475e_94ad_4cca93cf72f6(ref prEPP, ref resultsPB, Service);
				} 
				else 
				{
					double S=0;
					Boolean isBulkCarrier=false;
					bool exposedToLocalLoads=false;
					bool specialBulkCarrierStiffener=false;
					// #L No.42,List
					Initialize_interface_objecte539b43a_6326_47c6_8c27_ec7b50c1e2aa(ref prEPP, ref Ship, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref t_p_current, ref E, ref nu, ref isBulkCarrier, ref S, ref specialBulkCarrierStiffener, ref exposedToLocalLoads, Service);
					// #L No.43,List
					Call_CCalneFen_BucklingPlanePlateTaksModel_190001c0f5d9bd_9580_4594_b569_1bf1115b3965(ref IBPP,ref calcOnlyC_x, Service);
					// #L No.45,List
					Create_Results_Object91a37bda_061f_497c_bc89_d5760001a8ed(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref XPositionInmm, ref loadCase, ref loadScenario, ref Q_wv_LC, ref deltaQ_mdf, ref prEPP, ref prPlate, ref Ship, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref M_st, ref stressCombination, ref Q_sw, ref sigma_hg_1, ref sigma_hg_2, ref tau_1, ref tau_2, ref q_v_1, ref q_v_2, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref IBPP, ref resultsPB, ref t_eff_current, ref thiknessOK, ref E, ref bf, ref bw, ref bfw, ref AC, ref loadingConditionString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref eta_all, ref structuralComponent, ref ruleEdition, ref hasPermissibleLoadLimits, ref posNegSWSF, ref S, Service);
					// #L No.46,List
					if (IBPP.eta_act / IBPP.eta_all > prEPP.MaxBucklingUtilisation)
					{
						// #L No.47,List
						Update_EPPe969ac01_9fa7_4eea_9b9d_5d29101e53f4(ref prEPP, ref IBPP, ref resultsPB, ref eta_all, Service);
					} 
					// #L No.48,List
					Add_results_objecte4804825_6ca3_4d68_91b8_84ad62cc6143(ref prEPP, ref prPlate, ref IBPP, ref resultsPB, Service);
				} 
				} // NEXT
				}
			}
			return true;
		}
	}
}
