// RU_NAV stiffener buckling interaction task (CRUNAVPrescriptive_BucklingStiffenerInteractionTaskModel), in no part:
// called by 004's RUShip stiffener buckling task with (IBST). The steps and flow of its RV5 form (087 src,
// written after CSR-H 113's) on the RU_NAV row IBucklingStiffener and the RU_NAV rule base's predicates of the same
// names and arguments (004's HSR Ch8 Sec5 stiffener predicates; the moment of inertia predicate of the same table is
// written beside it, AllRuleBases.MomentOfInertia.cs); the utilisation step is 004's
// CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel (same arguments).
namespace Scripting
{
	using System;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.BRIX.Rules;
	using RuleInterfaces.RU_NAV;
	using GALDALOR.BRIX.Rules.Tasks;

	public class CRUNAVPrescriptive_BucklingStiffenerInteractionTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		public static bool Initialize5a1d7e6d_abed_4ac8_910f_8998bb1b0478( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref bool gammaFound, ref double gamma_GEB, ref double sigma_b_save, ref double tau_1_save, ref double sigma_xl_save, ref double P_z_save, ref double M_0_save, ref int ruleEdition, ref double C_i, ref double m1, ref double m2, ref double e_f, ref double sigma_a, ref double c_f, ref double F_E, ref double w_0, ref double w_1, ref double M_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			IBST.stiffCategory	= RuleInterfaces.RU_NAV.EnumStiffenerCategory.Primary;
			IBST.e_f	= 0.0;
			IBST.I_P	= 0.0;
			IBST.I_T	= 0.0;
			IBST.I_w	= 0.0;
			IBST.w_0	= 0.0;
			IBST.w_1	= 0.0;
			IBST.w	= 0.0;
			IBST.epsilon	= 0.0;
			IBST.y_w	= 0.0;
			IBST.sigma_warping	= 0.0;
			IBST.R_eH	= 0.0;
			IBST.sigma_a	= 0.0;
			IBST.M_1	= 0.0;
			IBST.C_i	= 0.0;
			IBST.F_E	= 0.0;
			IBST.c_f	= 0.0;
			IBST.c_factor	= 0.0;
			IBST.sigma_ET	= 0.0;
			IBST.gamma_c	= 0.0;
			IBST.eta_act	= 0.0;
			IBST.alpha	= 0.0;
			IBST.m1	= 0.0;
			IBST.m2	= 0.0;
			IBST.M_2	= 0.0;
			IBST.C_snip	= 0.0;
			IBST.C_sl	= 1.0;
			IBST.lambda_G	= 0.0;
			IBST.gamma_ReH	= 0.0;
			IBST.global_elastic_buckling	= false;
			gammaFound	= false;
			limit	= 0.0;
			gamma_GEB	= 0.0;
			sigma_b_save	= 0.0;
			tau_1_save	= 0.0;
			sigma_xl_save	= 0.0;
			P_z_save	= 0.0;
			M_0_save	= 0.0;
            ruleEdition	= 0;
			return true;
		}
		public static bool Calculate_coefficients( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double C_i, ref double m1, ref double m2, ref double c, ref double e_f, ref double I_minReq, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			C_i	= 0.0;
			Rules.C_i_OK(IBST.bucklingMode, IBST.P, out C_i);
			IBST.C_i	= C_i;
			// alpha is the aspect ratio span/spacing; spacing must be nonzero.
			IBST.alpha	= IBST.l_stf / IBST.spacing;
			Rules.m1_m2_coefficients_OK(IBST.alpha, out m1, out m2);
			IBST.m1	= m1;
			IBST.m2	= m2;
			Rules.c_factor_OK(IBST.psi, out c);
			IBST.c_factor	= c;
			Rules.e_f_sc_OK(IBST.profileType, IBST.h_w, IBST.t_f, out e_f);
			IBST.e_f	= e_f;
			Rules.minReq_I_sc_OK(IBST.spacing, IBST.t_p, out I_minReq);
			IBST.I_minReq	= I_minReq;
			IBST.I_used	= IBST.I;
			// The moment of inertia used in the checks is never below the rule minimum for this
			// plate.
			if (IBST.I < IBST.I_minReq) 
			{
				IBST.I_used	= IBST.I_minReq;
			} 
			// psi is capped at 1 only after c_factor has been computed from the uncapped value.
			if (IBST.psi > 1.0) 
			{
				IBST.psi	= 1.0;
			} 
			return true;
		}
		public static bool Calculate_axial_effective_stress( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double sigma_a, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			Rules.sigma_a_sc_OK(IBST.sigma_x_cor, IBST.spacing, IBST.b_eff_1, IBST.t_p, IBST.A_s, out sigma_a);
			IBST.sigma_a	= sigma_a;
			return true;
		}
		public static bool Calculate_bending_moments( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double C_i, ref double c_f, ref double F_E, ref double w_0, ref double w_1, ref double M_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			Rules.F_E_sc_OK(IBST.l_stf, IBST.E, IBST.I_used, out F_E);
			IBST.F_E	= F_E;
			Rules.c_f_sc_OK(IBST.spacing, IBST.l_stf, IBST.I_used, IBST.t_p, IBST.F_E, out c_f);
			IBST.c_f	= c_f;
			Rules.w_0_sc_OK(IBST.l_stf, IBST.endConstraint, IBST.bucklingMode, IBST.w_na, out w_0);
			IBST.w_0	= w_0;
			Rules.w_1_sc_OK(IBST.P, IBST.endConstraint, IBST.C_i, IBST.spacing, IBST.l_stf, IBST.E, IBST.I_used, out w_1);
			IBST.w_1	= w_1;
			// Total deflection is imperfection plus lateral-pressure deflection;
			// Update_Bending_moment later resets it to w_0 on the newer-edition path.
			IBST.w	= IBST.w_0 + IBST.w_1;
			Rules.M_1_sc_OK(IBST.P, IBST.C_i, IBST.endConstraint, IBST.spacing, IBST.l_stf, out M_1);
			IBST.M_1	= M_1;
			return true;
		}
		public static bool Get_current_rule_revision( ref int ruleEdition, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
            ruleServiceInterface = Service;
            ruleEdition = ruleServiceInterface.CurrentRuleEdition;
            return true;
		}
		public static bool Stress_factor_and_Sigma_x_average( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double stressFact_c, ref double sigma_x_average, ref double areaFactor, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			if (IBST.psi < 0.0) 
			{
				// Stress factor from the edge stress ratio psi: 1/(2(1−psi)) for psi < 0,
				// otherwise (1+psi)/2 capped at 1. Example: psi = −1 gives 0.25, psi = 0 gives
				// 0.5.
				stressFact_c	= 1.0 / (2.0 * (1.0 - IBST.psi));
			} 
			else 
			{
				stressFact_c	= 0.5 * (1.0 + IBST.psi);
				if (IBST.psi > 1.0) 
				{
					stressFact_c	= 1.0;
				} 
			} 
			if (IBST.sigma_x > 0.0 && IBST.sigma_y > 0.0) 
			{
				areaFactor	= IBST.A_s / (IBST.A_s + IBST.spacing * IBST.t_p);
				// With both stresses compressive, the Poisson effect of sigma_y lowers sigma_x,
				// scaled by the stiffener's share of the section area; the result is not allowed
				// below zero.
				sigma_x_average	= IBST.sigma_x - IBST.nu * stressFact_c * IBST.sigma_y * areaFactor;
				if (sigma_x_average < 0.0) 
				{
					sigma_x_average	= 0.0;
				} 
			} 
			else 
			{
				sigma_x_average	= IBST.sigma_x;
			} 
			return true;
		}
		public static bool Update_Bending_moment( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double w_0, ref double w_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			IBST.w_1	= 0.0;
			// On this path the lateral-pressure deflection w_1 is dropped and only the initial
			// imperfection w_0 counts.
			IBST.w	= IBST.w_0;
			return true;
		}
		public static bool Global_Elastic_Buckling_factor( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double gamma_GEB, ref double stressFact_c, ref double sigma_x_average, ref int ruleEdition, ref int wave_m, ref int wave_n, ref double N_y, ref double N_x, ref double N_xy, ref double L_1, ref double L_2, ref double D_11, ref double D_12, ref double D_22, ref double D_33, ref double gamma_GEB_bi, ref double gamma_GEB_tau, ref double gamma_GEB_comb, ref double gamma_loop, ref double isCloseToZeroTolerance, ref double twOntp3, ref double hwAngled, ref double webAngle, ref double b12Onhwb1b2, ref double sigma_y_used, ref double k_tran, ref int m_i, ref int n_i, ref double D12PlussD33Squared, ref double sqrt4, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			isCloseToZeroTolerance	= 0.000001;
			wave_n	= 0;
			L_1	= IBST.l_stf;
			// The panel width used for global buckling is six stiffener spacings.
			L_2	= IBST.spacing * 6.0;
			if (IBST.isTransFramedEPPofSingleSideBC) 
			{
				// For this framing case only 0.8 of the stiffener span is taken as the buckling
				// length.
				L_1	= 0.8 * IBST.l_stf;
			} 
			if (IBST.spacing > isCloseToZeroTolerance && IBST.I > 0.0) 
			{
				D_11	= IBST.E * IBST.I / IBST.spacing * 10000.0;
			} 
			else 
			{
				D_11	= 0.0;
			} 
			D_22	= IBST.E * IBST.t_p * IBST.t_p * IBST.t_p / (12.0 * (1.0 - IBST.nu * IBST.nu));
			D_12	= D_22 * IBST.nu;
			D_33	= IBST.E * IBST.t_p * IBST.t_p * IBST.t_p / (12.0 * (1.0 + IBST.nu));
            // For this profile type the plate stiffness across the stiffeners is raised by the web
            // contribution, with (t_w/t_p)³ capped at 1 and b1²/(h_w·spacing) capped at 1.
            if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)8)
            {
				if (IBST.t_w > IBST.t_p) 
				{
					twOntp3	= 1.0;
				} 
				else 
				{
					twOntp3	= IBST.t_w / IBST.t_p * (IBST.t_w / IBST.t_p) * (IBST.t_w / IBST.t_p);
				} 
				webAngle	= Math.Atan(0.5 * (IBST.uProfile_b1 - IBST.b_f) / IBST.h_w);
				hwAngled	= IBST.h_w / Math.Cos(webAngle);
				b12Onhwb1b2	= IBST.uProfile_b1 * IBST.uProfile_b1 / (hwAngled * IBST.spacing);
				if (b12Onhwb1b2 > 1.0) 
				{
					b12Onhwb1b2	= 1.0;
				} 
				D_22	= D_22 * (1.2 + 4.8 * b12Onhwb1b2 * twOntp3);
				D_12	= D_22 * IBST.nu;
			} 
			// 999999.99 stands for no buckling from that load component.
			gamma_GEB_bi	= 999999.99;
			gamma_GEB_tau	= gamma_GEB_bi;
			gamma_GEB_comb	= gamma_GEB_tau;
			if (IBST.sigma_x > isCloseToZeroTolerance || IBST.sigma_y > isCloseToZeroTolerance) 
			{
				sigma_y_used	= IBST.sigma_y;
				// N_y and N_x are the membrane forces per unit width; N_x spreads the averaged
				// stress over plate plus stiffener area per spacing.
				N_y	= stressFact_c * sigma_y_used * IBST.t_p;
				N_x	= sigma_x_average * (IBST.t_p * IBST.spacing + IBST.A_s) / IBST.spacing;
				k_tran	= 0.9;
				// The transverse load weighting is 0.9 before the 202301 edition and 1.0 from it.
				if (ruleEdition >= 202301) 
				{
					k_tran	= 1.0;
				} 
				m_i	= 1;
				while (m_i < 10)
				{
					n_i	= 1;
					while (n_i < 24)
					{
						// Orthotropic plate buckling factor for an m by n half-wave pattern over
						// L_1 by L_2; the smallest positive value over m 1–9 and n 1–23 is kept,
						// and negative values (tension in the denominator) are skipped.
						gamma_loop	= Math.PI * Math.PI / (L_1 * L_1 * L_2 * L_2) *
                                      (m_i * m_i * m_i * m_i * D_11 * L_2 * L_2 * L_2 * L_2 + 2.0 * (D_12 + D_33) * m_i *
                                       m_i * n_i * n_i * L_1 * L_1 * L_2 * L_2 + n_i * n_i * n_i * n_i * D_22 * L_1 * L_1 *
                                       L_1 * L_1) / (m_i * m_i * L_2 * L_2 * N_x + n_i * n_i * L_1 * L_1 * k_tran * N_y);
						if (gamma_loop > 0.0 && gamma_loop < gamma_GEB_bi) 
						{
							gamma_GEB_bi	= gamma_loop;
							wave_m	= m_i;
							wave_n	= n_i;
						} 
						n_i	= n_i + 1;
					}
					m_i	= m_i + 1;
				}
				IBST.iterations	= wave_n;
			} 
			if (Math.Abs(IBST.tau) > isCloseToZeroTolerance) 
			{
				N_xy	= IBST.tau * IBST.t_p;
				D12PlussD33Squared	= (D_12 + D_33) * (D_12 + D_33);
				// The shear buckling formula branch depends on whether D_11·D_22 exceeds
				// (D_12+D_33)²; N_xy is not guarded, so it is used only when |tau| passes the
				// tolerance.
				if (D_11 * D_22 > D12PlussD33Squared) 
				{
					sqrt4	= Math.Pow(D_11 * D_11 * D_11 * D_22, 0.25);
					gamma_GEB_tau	= sqrt4 / (0.25 * L_1 * L_1 * N_xy) *
                                      (8.125 + 5.64 * Math.Sqrt(D12PlussD33Squared / (D_11 * D_22)) - 0.6 * D12PlussD33Squared / (D_11 * D_22));
				} 
				else 
				{
					gamma_GEB_tau	= Math.Sqrt(2.0 * D_11 * (D_12 + D_33)) / (0.25 * L_1 * L_1 * N_xy) *
									  (8.3 + 1.525 * (D_11 * D_22) / D12PlussD33Squared - 0.493 * (D_11 * D_11 * D_22 * D_22) / (D12PlussD33Squared * D12PlussD33Squared));
				} 
			} 
			if (Math.Abs(IBST.tau) > isCloseToZeroTolerance && (IBST.sigma_x > isCloseToZeroTolerance || IBST.sigma_y > isCloseToZeroTolerance) && gamma_GEB_bi > 0.0 && Math.Abs(gamma_GEB_tau) > 0.0) 
			{
				// Combined factor for normal and shear loading: the positive root of
				// gamma²/gamma_tau² + gamma/gamma_bi = 1. Example: gamma_bi = 2, gamma_tau = 2
				// gives 0.5·4·(−0.5 + sqrt(0.25 + 1)) ≈ 1.236.
				gamma_GEB_comb	= 0.5 * gamma_GEB_tau * gamma_GEB_tau * 
								  (-1.0 / gamma_GEB_bi + Math.Sqrt(1.0 / (gamma_GEB_bi * gamma_GEB_bi) + 4.0 / (gamma_GEB_tau * gamma_GEB_tau)));
				gamma_GEB	= gamma_GEB_comb;
			} 
			else 
			{
				// With only one load type, the untouched factor keeps its 999999.99 default, so
				// the minimum picks the active one.
				gamma_GEB	= Math.Min(Math.Abs(gamma_GEB_bi), Math.Abs(gamma_GEB_tau));
			} 
			IBST.gamma_GEB	= gamma_GEB;
			return true;
		}
		public static bool ReferenceDegree_of_global_slenderness( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double gamma_GEB, ref double sigma_x_average, ref int ruleEdition, ref double vonMises, ref double lambda_G, ref double gamma_ReH, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			if (ruleEdition >= 202301) 
			{
				// Von Mises equivalent of the averaged stresses; from edition 202301 the global
				// slenderness lambda_G is sqrt(yield factor / gamma_GEB).
				vonMises	= Math.Sqrt(sigma_x_average * sigma_x_average + IBST.sigma_y * IBST.sigma_y - sigma_x_average * IBST.sigma_y + 3.0 * IBST.tau * IBST.tau);
				if (vonMises > 0.0) 
				{
					// The yield factor uses the lower of plate and stiffener yield stress; zero
					// stress gives zero and then lambda_G = 0.
					gamma_ReH	= Math.Min(IBST.R_eH_plate, IBST.R_eH_stiff) / vonMises;
				} 
				else 
				{
					gamma_ReH	= 0.0;
				} 
				if (Math.Abs(IBST.gamma_GEB) > 0.0) 
				{
					lambda_G	= Math.Sqrt(gamma_ReH / IBST.gamma_GEB);
				} 
				else 
				{
					lambda_G	= 0.0;
				} 
			} 
			else 
			{
				gamma_ReH	= 0.0;
				lambda_G	= 0.0;
			} 
			IBST.gamma_ReH	= gamma_ReH;
			IBST.lambda_G	= lambda_G;
			return true;
		}
		public static bool Deformation_reduction_factor_C_sl( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref int ruleEdition, ref double lambda_G, ref double factor_C_sl, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			if (ruleEdition >= 202301) 
			{
				// C_sl is 1 − λ⁴/12 up to λ = 1.56 and 3/λ⁴ above; the branches nearly meet at
				// 1.56 (about 0.509 and 0.507). Before 202301 it stays 1.
				if (IBST.lambda_G <= 1.56) 
				{
					factor_C_sl	= 1.0 - Math.Pow(IBST.lambda_G, 4.0) / 12.0;
				} 
				else 
				{
					factor_C_sl	= 3.0 / Math.Pow(IBST.lambda_G, 4.0);
				} 
			} 
			else 
			{
				factor_C_sl	= 1.0;
			} 
			IBST.C_sl	= factor_C_sl;
			return true;
		}
		public static bool Inertias_in_mm( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref int ruleEdition, ref double e_f, ref double I_p, ref double I_T, ref double I_w, ref double d_f, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)1) 
			{
				// Flat bar: polar, torsional and warping constants come from the web alone.
				I_p	= Math.Pow(IBST.h_w, 3.0) * IBST.t_w / 3.0;
				I_T	= IBST.h_w * Math.Pow(IBST.t_w, 3.0) / 3.0 * (1.0 - 0.63 * IBST.t_w / IBST.h_w);
				I_w	= Math.Pow(IBST.h_w, 3.0) * Math.Pow(IBST.t_w, 3.0) / 36.0;
			} 
			else 
			{
				// Built-up profiles measure the web height to the flange mid-thickness, e_f −
				// t_f/2.
				I_p	= IBST.A_w * (IBST.e_f - 0.5 * IBST.t_f) * (IBST.e_f - 0.5 * IBST.t_f) / 3.0 + IBST.A_f * IBST.e_f * IBST.e_f;
				I_T	= (IBST.e_f - 0.5 * IBST.t_f) * IBST.t_w * IBST.t_w * IBST.t_w / 3.0 * (1.0 - 0.63 * IBST.t_w / (IBST.e_f - 0.5 * IBST.t_f)) + IBST.b_f * IBST.t_f * IBST.t_f * IBST.t_f / 3.0 * (1.0 - 0.63 * IBST.t_f / IBST.b_f);
				if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)4) 
				{
					I_w	= Math.Pow(IBST.b_f, 3.0) * IBST.t_f * Math.Pow(IBST.e_f, 2.0) / 12.0;
				} 
				else if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)8) 
				{
					I_p	= 0.0;
					I_w	= 0.0;
				} 
				else if (ruleEdition >= 202201) 
				{
					// From edition 202201 the warping constant subtracts the d_f offset; it is 12
					// only for profile type 6 and zero otherwise.
					d_f	= 0.0;
					if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)6) 
					{
						d_f	= 12.0;
					} 
					I_w	= Math.Pow(IBST.A_f, 3.0) / 36.0 + Math.Pow(IBST.A_w, 3.0) / 36.0 + 
							  IBST.e_f * IBST.e_f * ((IBST.A_f * IBST.b_f * IBST.b_f + IBST.A_w * IBST.t_w * IBST.t_w) / 3.0 - 
							  Math.Pow(IBST.A_f * (IBST.b_f - d_f) + IBST.A_w * IBST.t_w, 2.0) / (4.0 * (IBST.A_f + IBST.A_w)) - IBST.A_f * d_f * (IBST.b_f - d_f));
				} 
				else 
				{
					I_w	= Math.Pow(IBST.A_f, 3.0) / 36.0 + Math.Pow(IBST.A_w, 3.0) / 36.0 + 
							  IBST.e_f * IBST.e_f * ((IBST.A_f * IBST.b_f * IBST.b_f + IBST.A_w * IBST.t_w * IBST.t_w) / 3.0 - 
							  Math.Pow(IBST.A_f * IBST.b_f + IBST.A_w * IBST.t_w, 2.0) / (4.0 * (IBST.A_f + IBST.A_w)));
				} 
			} 
			// Results are stored in cm-based units: I_P and I_T divided by 10^4, I_w by 10^6.
			IBST.I_P	= I_p / 10000.0;
			IBST.I_T	= I_T / 10000.0;
			IBST.I_w	= I_w / 1000000.0;
			return true;
		}
		public static bool Torsional_deformation_stress_calculation( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double I_T, ref double I_w, ref double y_w, ref double etta, ref int maxLoops, ref double minAlfa2, ref int mLoop, ref int mLoopMin, ref double sigma_EBT, ref double alfa2, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			Rules.y_w_sc_OK(IBST.profileType, IBST.b_f, IBST.t_w, IBST.t_f, IBST.h_w, IBST.A_s, out y_w);
			IBST.y_w	= y_w;
			if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)1) 
			{
				// etta is the rotational restraint from the plate; for built-up profiles it is
				// combined in series with the web's flexibility.
				etta	= Math.Pow(IBST.t_p, 3.0) / (3.0 * IBST.spacing);
			} 
			else 
			{
				etta	= 1.0 / (3.0 * IBST.spacing / Math.Pow(IBST.t_p, 3.0) + 2.0 * IBST.h_w / Math.Pow(IBST.t_w, 3.0));
			} 
			maxLoops	= 10;
			if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)1) 
			{
				maxLoops	= 10;
			} 
			// A missing torsional length falls back to the stiffener span.
			if (IBST.l_tor <= 0.0) 
			{
				IBST.l_tor	= IBST.l_stf;
			} 
			minAlfa2	= 9.99E+99;
			mLoopMin	= 1;
			if (IBST.profileType != (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)8) 
			{
				mLoop	= 1;
				while (mLoop <= maxLoops)
				{
					// Torsional buckling stress is minimised over 1 to 10 half-waves; mLoopMin is
					// kept as m_tor for the warping stress.
					alfa2	= Math.Pow(mLoop * Math.PI / IBST.l_tor, 2.0) * IBST.I_w * 100.0 + IBST.I_T / (2.0 * (1.0 + IBST.nu)) + 
							  Math.Pow(IBST.l_tor / (mLoop * Math.PI), 2.0) * etta / 10000.0;
					if (alfa2 < minAlfa2) 
					{
						minAlfa2	= alfa2;
						mLoopMin	= mLoop;
					} 
					mLoop	= mLoop + 1;
				}
				sigma_EBT	= IBST.E / IBST.I_P * minAlfa2;
			} 
			else 
			{
				// For this profile type the torsional stress is set to 100 times the stiffener
				// yield stress, so torsion does not govern.
				sigma_EBT	= IBST.R_eH_stiff * 100.0;
			} 
			IBST.sigma_ET	= sigma_EBT;
			IBST.m_tor	= mLoopMin;
			return true;
		}
		public static bool sigma_w_for_gamma_1( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref int ruleEdition, ref double e_f, ref double sigma_a, ref double y_w, ref double sigma_warping, ref double phi_0, ref double actualStiffenerStress2, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			if (IBST.bucklingMode == RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.PI || IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)8) 
			{
				sigma_warping	= 0.0;
			} 
			else 
			{
                // Warping stress grows as 1/(1 − sigma_a/sigma_ET) − 1 with initial twist phi_0;
                // at or beyond sigma_ET that term is unbounded, so sigma_a is used instead.
                if (IBST.sigma_a < IBST.sigma_ET)
                {
                    phi_0 = 0.0001 * IBST.l_tor / (IBST.m_tor * IBST.h_w);
                    actualStiffenerStress2 = IBST.sigma_a;
                    if (ruleEdition >= 202201)
					{
                        // From edition 202201 the flange distance is e_f; earlier editions use
                        // t_f/2 + h_w.
                        sigma_warping = IBST.E * IBST.y_w * IBST.e_f * phi_0 * Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor,2.0) *
                                        (1.0 / (1.0 - actualStiffenerStress2 / IBST.sigma_ET) - 1.0);
					}
					else 
					{
						sigma_warping	= IBST.E * IBST.y_w * (IBST.t_f / 2.0 + IBST.h_w) * phi_0 * Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2.0) * (1.0 / (1.0 - actualStiffenerStress2 / IBST.sigma_ET) - 1.0);
					} 
				} 
				else 
				{
					sigma_warping	= IBST.sigma_a;
				} 
			} 
			IBST.sigma_warping	= sigma_warping;
			return true;
		}
		public static bool Calculate_torsional_stress( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double gamma_GEB, ref double e_f, ref double sigma_warping, ref double I_T, ref double I_w, ref double I_P, ref double epsilon, ref double sigma_ET, ref double y_w, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			Rules.y_w_sc_OK(IBST.profileType, IBST.b_f, IBST.t_w, IBST.t_f, IBST.h_w, IBST.A_s, out y_w);
			IBST.y_w	= y_w;
			Rules.MomentOfInertia_OK(RuleInterfaces.RU_NAV.EnumMomInertiaType.I_P, IBST.profileType, IBST.h_w, IBST.t_w, IBST.e_f, IBST.t_f, IBST.b_f, IBST.A_f, IBST.A_w, out I_P);
			Rules.MomentOfInertia_OK(RuleInterfaces.RU_NAV.EnumMomInertiaType.I_w, IBST.profileType, IBST.h_w, IBST.t_w, IBST.e_f, IBST.t_f, IBST.b_f, IBST.A_f, IBST.A_w, out I_w);
			Rules.MomentOfInertia_OK(RuleInterfaces.RU_NAV.EnumMomInertiaType.I_T, IBST.profileType, IBST.h_w, IBST.t_w, IBST.e_f, IBST.t_f, IBST.b_f, IBST.A_f, IBST.A_w, out I_T);
            if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)8) 
			{
				I_P	= 0.0;
				I_w	= 0.0;
			} 
			IBST.I_P	= I_P;
			IBST.I_w	= I_w;
			IBST.I_T	= I_T;
            if (IBST.profileType == (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)8) 
			{
				epsilon	= 0.0;
				sigma_ET	= 0.0;
				sigma_warping	= 0.0;
			} 
			else 
			{
				Rules.epsilon_sc_OK(IBST.profileType, IBST.l_stf, IBST.I_w, IBST.spacing, IBST.h_w, IBST.t_p, IBST.t_f, IBST.t_w, IBST.e_f, out epsilon);
				Rules.sigma_ET_sc_OK(IBST.l_stf, IBST.I_P, IBST.I_w, IBST.I_T, epsilon, IBST.E, IBST.nu, out sigma_ET);
				Rules.sigma_warping_sc_OK(IBST.bucklingMode, IBST.E, IBST.y_w, IBST.t_f, IBST.l_stf, IBST.h_w, IBST.R_eH_stiff, sigma_ET, out sigma_warping);
			} 
			IBST.epsilon	= epsilon;
			IBST.sigma_ET	= sigma_ET;
			IBST.sigma_warping	= sigma_warping;
			// gamma_GEB is zeroed here, so on this path the usage factor and search bounds never
			// use global elastic buckling.
			IBST.gamma_GEB	= 0.0;
			return true;
		}
		public static bool initalize( ref double gamma_temp, ref double limit_for_gamma_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			gamma_temp	= 1.0;
			limit_for_gamma_1	= 0.0;
			return true;
		}
		public static bool Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_190001( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_temp, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma_temp,  ref  limit, ref  gamma_GEB, ref  ruleEdition, Service);
			return true;
		}
		public static bool Initialize_test_for_gamma_c___0_0( ref double gamma_temp, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			gamma_temp	= 0.0;
			return true;
		}
		public static bool Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_190001747017fe_e785_4364_80d4_f4fb3506fb3b( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_temp, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma_temp,  ref  limit, ref  gamma_GEB, ref  ruleEdition, Service);
			return true;
		}
		public static bool set_UF_for_failure_in_bending( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref bool gammaFound, ref double limit_for_gamma_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			IBST.eta_act	= limit_for_gamma_1;
			if (limit > limit_for_gamma_1) 
			{
				IBST.eta_act	= limit;
			} 
			// Usage factors are capped near 1000 so a very small gamma does not produce an
			// unbounded value.
			if (IBST.eta_act > 999.9999) 
			{
				IBST.eta_act	= 999.9999;
			} 
			IBST.gamma_c	= 1.0;
			IBST.validState = true;
            gammaFound	= true;
			return true;
		}
		public static bool positive_gamma_can_be_found__reset_values( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double sigma_b_save, ref double tau_1_save, ref double sigma_xl_save, ref double P_z_save, ref double M_0_save, ref double limit_for_gamma_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			sigma_b_save	= IBST.sigma_b;
			tau_1_save	= IBST.tau_1;
			sigma_xl_save	= IBST.sigma_xl;
			P_z_save	= IBST.P_z;
			M_0_save	= IBST.M_0;
			IBST.sigma_b	= 0.0;
			IBST.tau_1	= 0.0;
			IBST.sigma_xl	= 0.0;
			IBST.P_z	= 0.0;
			IBST.M_0	= 0.0;
			IBST.eta_act	= limit_for_gamma_1;
			if (limit > limit_for_gamma_1) 
			{
				IBST.eta_act	= limit;
			} 
			return true;
		}
		public static bool reset_values( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double sigma_b_save, ref double tau_1_save, ref double sigma_xl_save, ref double P_z_save, ref double M_0_save, ref double limit_for_gamma_1, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			sigma_b_save	= IBST.sigma_b;
			tau_1_save	= IBST.tau_1;
			sigma_xl_save	= IBST.sigma_xl;
			P_z_save	= IBST.P_z;
			M_0_save	= IBST.M_0;
			IBST.sigma_b	= 0.0;
			IBST.tau_1	= 0.0;
			IBST.sigma_xl	= 0.0;
			IBST.P_z	= 0.0;
			IBST.M_0	= 0.0;
			IBST.eta_act	= limit_for_gamma_1;
			return true;
		}
		public static bool Set_Usage_factor_for_tension_stresses__or_overall_stiffened_panel_capacity( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref bool gammaFound, ref double gamma_GEB, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			gammaFound	= true;
			IBST.eta_act	= 0.0;
			IBST.gamma_c	= 1.0;
			if (IBST.gamma_GEB > 0.0) 
			{
				IBST.eta_act	= 1.0 / IBST.gamma_GEB;
				if (IBST.eta_act > 999.999) 
				{
					IBST.eta_act	= 999.999;
				} 
			} 
			else 
			{
				// Tension only and no positive global buckling factor: no usage can be computed,
				// so the result is marked invalid.
				IBST.validState = false;
			} 
			return true;
		}
		public static bool Init_gamma_range( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double gamma_GEB, ref int currentStiffLoop, ref int maxStiffLoop, ref double gammaStiff_c_lower, ref double gammaStiff_c_upper, ref double gammaStiff_c_curr, ref double limit_tol, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			currentStiffLoop	= 0;
			maxStiffLoop	= 100;
			gammaStiff_c_lower	= 0.0;
			gammaStiff_c_upper	= 1000.0;
			gammaStiff_c_curr	= 0.0;
			limit_tol	= 0.001;
			// With no usage factor yet, 1/gamma_GEB seeds it.
			if (IBST.eta_act <= 0.0 && IBST.gamma_GEB > 0.0) 
			{
				IBST.eta_act	= 1.0 / IBST.gamma_GEB;
			} 
			// Usage above 1 means the limiting gamma is below 1, so the bracket is [0, 1];
			// otherwise it starts at 1 and ends at least at 1/eta + tol or half gamma_GEB.
			if (IBST.eta_act > 1.0) 
			{
				gammaStiff_c_upper	= 1.0;
				gammaStiff_c_lower	= 1.0 / IBST.eta_act - limit_tol;
				if (gammaStiff_c_lower > 0.0) 
				{
					gammaStiff_c_lower	= 0.0;
				} 
			} 
			else 
			{
				gammaStiff_c_lower	= 1.0;
				if (IBST.eta_act > limit_tol) 
				{
					gammaStiff_c_upper	= 1.0 / IBST.eta_act + limit_tol;
					if (gammaStiff_c_upper < 0.5 * IBST.gamma_GEB) 
					{
						gammaStiff_c_upper	= 0.5 * IBST.gamma_GEB;
					} 
				} 
			} 
			// The bracket is kept just below gamma_GEB so the search stays under global elastic
			// buckling.
			if (IBST.gamma_GEB > 0.0 && gammaStiff_c_upper > IBST.gamma_GEB) 
			{
				gammaStiff_c_upper	= IBST.gamma_GEB - limit_tol;
				if (gammaStiff_c_lower > gammaStiff_c_upper) 
				{
					gammaStiff_c_lower	= 0.0;
				} 
			} 
			return true;
		}
		public static bool Next_step( ref double gammaStiff_c_lower, ref double gammaStiff_c_upper, ref double gammaStiff_c_curr, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			gammaStiff_c_curr	= (gammaStiff_c_lower + gammaStiff_c_upper) / 2.0;
			return true;
		}
		public static bool Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_19000117c3393d_9e7e_4942_a85b_1b19be8f81a6( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_temp, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma_temp,  ref  limit, ref  gamma_GEB, ref  ruleEdition, Service);
			return true;
		}
		public static bool Check_step( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_GEB, ref int currentStiffLoop, ref int maxStiffLoop, ref double gammaStiff_c_lower, ref double gammaStiff_c_upper, ref double gammaStiff_c_curr, ref double limit_tol, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			currentStiffLoop	= currentStiffLoop + 1;
			if (Math.Abs(limit - 1.0) < limit_tol) 
			{
				IBST.gamma_c	= gammaStiff_c_curr;
				if (Math.Abs(IBST.gamma_c) > 0.0) 
				{
					IBST.eta_act	= 1.0 / IBST.gamma_c;
					IBST.validState = true;
					if (IBST.eta_act > 999.9) 
					{
						IBST.eta_act	= 999.9;
					} 
				} 
			} 
			else if (currentStiffLoop == maxStiffLoop) 
			{
				// After the last pass, a limit near zero marks the result invalid; a limit still
				// below 1 takes the current gamma; any other limit adds 9 to the usage factor as a
				// failure marker.
				if (limit < 0.0 + limit_tol) 
				{
					IBST.gamma_c	= 1.0;
					IBST.eta_act	= 0.0;
					IBST.validState = false;
				} 
				else if (limit < 1.0 && gammaStiff_c_curr > 0.0) 
				{
					IBST.gamma_c	= gammaStiff_c_curr;
					IBST.eta_act	= 1.0 / IBST.gamma_c;
					IBST.validState = true;
					if (IBST.eta_act > 999.99) 
					{
						IBST.eta_act	= 999.99;
					} 
				} 
				else 
				{
					Console.WriteLine("Iteration of buckling utilisation failed: limit = " + limit.ToString() + ", gamma_c = " + gammaStiff_c_curr.ToString() + ", gamma_GEB = " + gamma_GEB.ToString());
					IBST.eta_act	= IBST.eta_act + 9.0;
				} 
			} 
			else if (limit < 0.0 && IBST.sigma_x_cor <= 0.0) 
			{
				gammaStiff_c_lower	= gammaStiff_c_curr;
			} 
			else if (limit > 1.0 || limit < 0.0) 
			{
				gammaStiff_c_upper	= gammaStiff_c_curr;
			} 
			else 
			{
				gammaStiff_c_lower	= gammaStiff_c_curr;
			} 
			return true;
		}
		public static bool Initialize_gamme_range( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref bool gammaFound, ref double m1, ref double m2, ref double sigma_a, ref double c_f, ref bool use_elastic_limit, ref double P_z_limit, ref double gamma_c_elastic, ref double gamma_max2, ref double sigma_check, ref double gamma_max, ref bool validLimit, ref double tol, ref int iter, ref bool exitFlag, ref double gamma_min, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			iter	= 0;
			validLimit	= false;
			gammaFound	= false;
			exitFlag	= false;
			tol	= 0.0001;
			limit	= 0.0;
			IBST.validState = false;
			gamma_min	= 0.0;
			sigma_check	= Math.Max(Math.Abs(sigma_a), Math.Max(0.0, IBST.sigma_y_cor));
			gamma_max	= 9999.9;
			if (sigma_check > 0.0) 
			{
				// Upper search bound: 2.5 times the higher yield stress over the largest applied
				// stress, never negative; with no stress it stays at 9999.9.
				gamma_max	= Math.Max(2.5 * Math.Max(IBST.R_eH_stiff, IBST.R_eH_plate) / sigma_check, 0.0);
			} 
			Rules.gamma_c_elastic_sc_OK(IBST.c_f, IBST.E, IBST.tau, IBST.spacing, IBST.t_p, IBST.R_eH_plate, IBST.l_stf, IBST.m1, IBST.m2, IBST.sigma_x_cor, Math.Max(0.0, IBST.sigma_y_cor), IBST.A_s, IBST.c_factor, out gamma_c_elastic);
			// The elastic factor is evaluated again with c_f reduced by tol, so gamma_max2 sits
			// just under the load factor where P_z reaches c_f.
			P_z_limit	= IBST.c_f - tol;
			Rules.gamma_c_elastic_sc_OK(P_z_limit, IBST.E, IBST.tau, IBST.spacing, IBST.t_p, IBST.R_eH_plate, IBST.l_stf, IBST.m1, IBST.m2, IBST.sigma_x_cor, Math.Max(0.0, IBST.sigma_y_cor), IBST.A_s, IBST.c_factor, out gamma_max2);
			gamma_max2	= Math.Max(gamma_max2, 0.0);
			use_elastic_limit	= true;
			if (gamma_max2 > gamma_max) 
			{
				gamma_max	= gamma_max2;
			} 
			return true;
		}
		public static bool Find_discontinuity_in_P_z_( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double m1, ref double m2, ref double dP_z2, ref double dP_z1, ref double gamma_d, ref double rootArgument, ref double dP_z, ref double gamma_max, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			rootArgument	= IBST.R_eH_plate * IBST.E * (IBST.m1 / Math.Pow(IBST.l_stf, 2.0) + IBST.m2 / Math.Pow(IBST.spacing, 2.0));
			// gamma_d is the load factor at which the shear term in the elastic pressure limit
			// changes branch; tau must be nonzero here or this divides by zero and gives infinity.
			gamma_d	= IBST.t_p * Math.Sqrt(rootArgument) / Math.Abs(IBST.tau);
			if (gamma_d <= gamma_max) 
			{
				dP_z1	= IBST.t_p / IBST.spacing * (IBST.sigma_x_cor * (1.0 + IBST.A_s / (IBST.spacing * IBST.t_p)) * Math.Pow(Math.PI * IBST.spacing / IBST.l_stf, 2.0) + 2.0 * IBST.c_factor * Math.Max(0.0, IBST.sigma_y_cor));
				dP_z2	= IBST.t_p / IBST.spacing * (IBST.sigma_x_cor * (1.0 + IBST.A_s / (IBST.spacing * IBST.t_p)) * Math.Pow(Math.PI * IBST.spacing / IBST.l_stf, 2.0) + 2.0 * IBST.c_factor * Math.Max(0.0, IBST.sigma_y_cor) + Math.Sqrt(2.0) * Math.Abs(IBST.tau));
			} 
			else 
			{
				dP_z	= IBST.t_p / IBST.spacing * (IBST.sigma_x_cor * (1.0 + IBST.A_s / (IBST.spacing * IBST.t_p)) * Math.Pow(Math.PI * IBST.spacing / IBST.l_stf, 2.0) + 2.0 * IBST.c_factor * Math.Max(0.0, IBST.sigma_y_cor));
			} 
			return true;
		}
		public static bool Calc_constants( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double kk, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			kk	= 0.0;
			if (IBST.bucklingMode == RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.SI) 
			{
				// Mode 1 checks against stiffener yield; every other mode uses plate yield.
				IBST.R_eH	= IBST.R_eH_stiff;
			} 
			else 
			{
				IBST.R_eH	= IBST.R_eH_plate;
			} 
			return true;
		}
		public static bool Find_coefficients_and_solve( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref bool gammaFound, ref double gamma_temp, ref double c, ref double sigma_a, ref double c_f, ref double F_E, ref double M_1, ref double b, ref double a, ref double kk, ref double dP_z2, ref double dP_z1, ref double gamma_d, ref double rootArgument, ref double dP_z, ref double gamma_max, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			// First pass assumes no shear discontinuity below gamma_d (dP_z1, kk = 0) and accepts
			// only roots in [0, gamma_d); the second pass uses dP_z2 and the shear term kk and
			// accepts only roots in [gamma_d, gamma_max].
			dP_z	= dP_z1;
			kk	= 0.0;
			c_f	= IBST.c_f;
			a	= -IBST.sigma_a * dP_z;
			b	= c_f * IBST.sigma_a + dP_z * (IBST.R_eH / IBST.S - IBST.sigma_warping + IBST.F_E * IBST.w / (1000.0 * IBST.Z) - IBST.M_1 / (1000.0 * IBST.Z));
			// kk is zero on this pass, so the last term drops out; it only matters on the second
			// pass.
			c	= c_f * (IBST.M_1 / (1000.0 * IBST.Z) + IBST.sigma_warping - IBST.R_eH / IBST.S) - IBST.F_E * IBST.w * kk / (1000.0 * IBST.Z);
			if (a == 0.0) 
			{
				gamma_temp	= -c / b;
				if (gamma_temp >= 0.0 && gamma_temp < gamma_d) 
				{
					gammaFound	= true;
				} 
			} 
			else 
			{
				// The root is taken from -b/(2a) minus then plus the magnitude of the half-width,
				// so the smaller root is tried first whatever the sign of a; a negative
				// discriminant gives NaN, which fails both range checks.
				gamma_temp	= -b / (2.0 * a) - Math.Abs(Math.Sqrt(Math.Pow(b, 2.0) - 4.0 * a * c) / (2.0 * a));
				if (gamma_temp >= 0.0 && gamma_temp < gamma_d) 
				{
					gammaFound	= true;
				} 
				if (!gammaFound) 
				{
					gamma_temp	= -b / (2.0 * a) + Math.Abs(Math.Sqrt(Math.Pow(b, 2.0) - 4.0 * a * c) / (2.0 * a));
					if (gamma_temp >= 0.0 && gamma_temp < gamma_d) 
					{
						gammaFound	= true;
					} 
				} 
			} 
			if (!gammaFound) 
			{
				dP_z	= dP_z2;
				// Above gamma_d the shear term adds sqrt(2)·t_p²/spacing·sqrt(rootArgument) to the
				// collapse pressure c_f.
				kk	= Math.Sqrt(2.0) * IBST.t_p * IBST.t_p / IBST.spacing * Math.Sqrt(rootArgument);
				c_f	= IBST.c_f + kk;
				a	= -IBST.sigma_a * dP_z;
				b	= c_f * IBST.sigma_a + dP_z * (IBST.R_eH / IBST.S - IBST.sigma_warping + IBST.F_E * IBST.w / (1000.0 * IBST.Z) - IBST.M_1 / (1000.0 * IBST.Z));
				c	= c_f * (IBST.M_1 / (1000.0 * IBST.Z) + IBST.sigma_warping - IBST.R_eH / IBST.S) - IBST.F_E * IBST.w * kk / (1000.0 * IBST.Z);
				if (a == 0.0) 
				{
					gamma_temp	= -c / b;
					if (gamma_temp >= gamma_d && gamma_temp <= gamma_max) 
					{
						gammaFound	= true;
					} 
				} 
				else 
				{
					gamma_temp	= -b / (2.0 * a) - Math.Abs(Math.Sqrt(Math.Pow(b, 2.0) - 4.0 * a * c) / (2.0 * a));
					if (gamma_temp >= gamma_d && gamma_temp <= gamma_max) 
					{
						gammaFound	= true;
					} 
					if (!gammaFound) 
					{
						gamma_temp	= -b / (2.0 * a) + Math.Abs(Math.Sqrt(Math.Pow(b, 2.0) - 4.0 * a * c) / (2.0 * a));
						if (gamma_temp >= gamma_d && gamma_temp <= gamma_max) 
						{
							gammaFound	= true;
						} 
					} 
				} 
			} 
			return true;
		}
		public static bool Find_coefficients_and_solve77883c9f_5a9c_41cf_895b_94423238dee1( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref bool gammaFound, ref double gamma_temp, ref double c, ref double sigma_a, ref double c_f, ref double F_E, ref double M_1, ref double b, ref double a, ref double kk, ref double dP_z, ref double gamma_max, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			kk	= 0.0;
			c_f	= IBST.c_f;
			a	= -IBST.sigma_a * dP_z;
			b	= c_f * IBST.sigma_a + dP_z * (IBST.R_eH / IBST.S - IBST.sigma_warping + IBST.F_E * IBST.w / (1000.0 * IBST.Z) - IBST.M_1 / (1000.0 * IBST.Z));
			c	= c_f * (IBST.M_1 / (1000.0 * IBST.Z) + IBST.sigma_warping - IBST.R_eH / IBST.S) - IBST.F_E * IBST.w * kk / (1000.0 * IBST.Z);
			if (Math.Abs(a) > 0.0) 
			{
				gamma_temp	= -b / (2.0 * a) - Math.Abs(Math.Sqrt(Math.Pow(b, 2.0) - 4.0 * a * c) / (2.0 * a));
				if (gamma_temp >= 0.0 && gamma_temp <= gamma_max) 
				{
					gammaFound	= true;
				} 
				if (!gammaFound) 
				{
					gamma_temp	= -b / (2.0 * a) + Math.Abs(Math.Sqrt(Math.Pow(b, 2.0) - 4.0 * a * c) / (2.0 * a));
					if (gamma_temp >= 0.0 && gamma_temp <= gamma_max) 
					{
						gammaFound	= true;
					} 
				} 
			} 
			else 
			{
				gamma_temp	= -c / b;
				if (gamma_temp >= 0.0 && gamma_temp <= gamma_max) 
				{
					gammaFound	= true;
				} 
			} 
			return true;
		}
		public static bool Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_1900011416a8d0_8e0c_43c3_ac55_34ae1cba4f04( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_temp, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma_temp,  ref  limit, ref  gamma_GEB, ref  ruleEdition, Service);
			return true;
		}
		public static bool Check_gamma( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref bool gammaFound, ref double gamma_temp, ref double sigma_a, ref bool validLimit, ref double tol, ref int iter, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			iter	= 1;
			if (Math.Abs(limit - 1.0) < tol) 
			{
				gammaFound	= true;
				IBST.gamma_c	= gamma_temp;
				Rules.limitValid_sc_OK(IBST.sigma_a, IBST.sigma_b, IBST.sigma_warping, out validLimit);
				IBST.validState = validLimit;
				if (Math.Abs(IBST.gamma_c) > 0.0) 
				{
					IBST.eta_act	= 1.0 / IBST.gamma_c;
				} 
			} 
			else 
			{
				gammaFound	= false;
			} 
			return true;
		}
		public static bool Initialize_Newton_method( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_temp, ref double sigma_a, ref double c_f, ref double F_E, ref double f_value, ref double df_value, ref int iterMax, ref double gamma_d, ref double dP_z, ref double gamma_max, ref double gamma_min, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			iterMax	= 4;
			// Newton runs at most iterMax − iter more steps; Check_gamma has already set iter to
			// 1, so with iterMax 4 that is three steps.
			f_value	= limit - 1.0;
			// Newton derivative of limit with respect to gamma: the axial term plus the bending
			// term whose P_z/(c_f − P_z) factor grows without bound as P_z approaches c_f.
			df_value	= IBST.S / IBST.R_eH * (IBST.sigma_a + IBST.F_E * IBST.w * 0.001 / IBST.Z * dP_z * IBST.c_f / Math.Pow(IBST.c_f - IBST.P_z, 2.0));
			// The Newton search is kept on the side of gamma_d where the closed-form root fell,
			// since the slope changes across it.
			if (gamma_d <= gamma_max) 
			{
				if (gamma_temp < gamma_d) 
				{
					gamma_max	= gamma_d;
				} 
				else 
				{
					gamma_min	= gamma_d;
				} 
			} 
			return true;
		}
		public static bool Newton_step( ref double gamma_temp, ref double f_value, ref double df_value, ref int iter, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			iter	= iter + 1;
			gamma_temp	= gamma_temp - f_value / df_value;
			return true;
		}
		public static bool Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_19000140321ca8_149e_47e0_a251_6ee1d5384204( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref double gamma_temp, ref double gamma_GEB, ref int ruleEdition, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma_temp,  ref  limit, ref  gamma_GEB, ref  ruleEdition, Service);
			return true;
		}
		public static bool Evaluate_step( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref double limit, ref bool gammaFound, ref double gamma_temp, ref double sigma_a, ref double c_f, ref double F_E, ref double f_value, ref double df_value, ref double dP_z, ref double gamma_max, ref bool validLimit, ref double tol, ref int iter, ref bool exitFlag, ref double gamma_min, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			f_value	= limit - 1.0;
			if (gamma_temp > gamma_max || gamma_temp < gamma_min) 
			{
				exitFlag	= true;
			} 
			else if (Math.Abs(f_value) < tol) 
			{
				gammaFound	= true;
				IBST.iterations	= iter;
				Rules.limitValid_sc_OK(IBST.sigma_a, IBST.sigma_b, IBST.sigma_warping, out validLimit);
				IBST.validState = validLimit;
				IBST.gamma_c	= gamma_temp;
				if (Math.Abs(IBST.gamma_c) > 0.0) 
				{
					IBST.eta_act	= 1.0 / IBST.gamma_c;
				} 
			} 
			else 
			{
				df_value	= IBST.S / IBST.R_eH * (IBST.sigma_a + IBST.F_E * IBST.w * 0.001 / IBST.Z * dP_z * IBST.c_f / Math.Pow(IBST.c_f - IBST.P_z, 2.0));
			} 
			return true;
		}
		public static bool Calculate_elastic_buckling( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, ref bool gammaFound, ref bool use_elastic_limit, ref double gamma_c_elastic, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			// use_elastic_limit is always set true by Initialize_gamme_range, so when no root is
			// found the elastic buckling factor becomes the result.
			if (use_elastic_limit) 
			{
				gammaFound	= true;
				IBST.validState = true;
				IBST.gamma_c	= gamma_c_elastic;
				IBST.global_elastic_buckling	= true;
				if (Math.Abs(IBST.gamma_c) > 0.0) 
				{
					IBST.eta_act	= 1.0 / IBST.gamma_c;
				} 
			} 
			else 
			{
				gammaFound	= false;
				IBST.validState = false;
			} 
			return true;
		}
		public static bool RunLinkCompiled( ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, GALDALOR.ShipRules.Common.IRuleService Service = null)		{
			if (Service == null) Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			double limit	= 0.0;
			bool gammaFound	= false;
			double gamma_temp	= 0.0;
			double gamma_GEB	= 0.0;
			double sigma_b_save	= 0.0;
			double tau_1_save	= 0.0;
			double sigma_xl_save	= 0.0;
			double P_z_save	= 0.0;
			double M_0_save	= 0.0;
			int ruleEdition	= 0;
			double limit_for_gamma_1	= 0.0;
			double C_i	= 0.0;
			double m1	= 0.0;
			double m2	= 0.0;
			double c	= 0.0;
			double e_f	= 0.0;
			double I_minReq	= 0.0;
			double sigma_a	= 0.0;
			double c_f	= 0.0;
			double F_E	= 0.0;
			double w_0	= 0.0;
			double w_1	= 0.0;
			double M_1	= 0.0;
			double stressFact_c	= 0.0;
			double sigma_x_average	= 0.0;
			double areaFactor	= 0.0;
			int wave_m	= 0;
			int wave_n	= 0;
			double N_y	= 0.0;
			double N_x	= 0.0;
			double N_xy	= 0.0;
			double L_1	= 0.0;
			double L_2	= 0.0;
			double D_11	= 0.0;
			double D_12	= 0.0;
			double D_22	= 0.0;
			double D_33	= 0.0;
			double gamma_GEB_bi	= 0.0;
			double gamma_GEB_tau	= 0.0;
			double gamma_GEB_comb	= 0.0;
			double gamma_loop	= 0.0;
			double isCloseToZeroTolerance	= 0.0;
			double twOntp3	= 0.0;
			double hwAngled	= 0.0;
			double webAngle	= 0.0;
			double b12Onhwb1b2	= 0.0;
			double sigma_y_used	= 0.0;
			double k_tran	= 0.0;
			int m_i	= 0;
			int n_i	= 0;
			double D12PlussD33Squared	= 0.0;
			double sqrt4	= 0.0;
			double vonMises	= 0.0;
			double lambda_G	= 0.0;
			double gamma_ReH	= 0.0;
			double factor_C_sl	= 0.0;
			double I_p	= 0.0;
			double I_T	= 0.0;
			double I_w	= 0.0;
			double d_f	= 0.0;
			double y_w	= 0.0;
			double etta	= 0.0;
			int maxLoops	= 0;
			double minAlfa2	= 0.0;
			int mLoop	= 0;
			int mLoopMin	= 0;
			double sigma_EBT	= 0.0;
			double alfa2	= 0.0;
			double sigma_warping	= 0.0;
			double phi_0	= 0.0;
			double actualStiffenerStress2	= 0.0;
			double I_P	= 0.0;
			double epsilon	= 0.0;
			double sigma_ET	= 0.0;
			GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface	= null;
			Initialize5a1d7e6d_abed_4ac8_910f_8998bb1b0478( ref IBST, ref limit, ref gammaFound, ref gamma_GEB, ref sigma_b_save, ref tau_1_save, ref sigma_xl_save, ref P_z_save, ref M_0_save, ref ruleEdition, ref C_i, ref m1, ref m2, ref e_f, ref sigma_a, ref c_f, ref F_E, ref w_0, ref w_1, ref M_1, Service);
			Calculate_coefficients( ref IBST, ref C_i, ref m1, ref m2, ref c, ref e_f, ref I_minReq, Service);
			Calculate_axial_effective_stress( ref IBST, ref sigma_a, Service);
			Calculate_bending_moments( ref IBST, ref C_i, ref c_f, ref F_E, ref w_0, ref w_1, ref M_1, Service);
			Get_current_rule_revision( ref ruleEdition, ref ruleServiceInterface, Service);
			if (ruleEdition >= 202101) 
			{
				if (IBST.sigma_x > 0.0 || IBST.sigma_y > 0.0 || Math.Abs(IBST.tau) > 0.0) 
				{
					Stress_factor_and_Sigma_x_average( ref IBST, ref stressFact_c, ref sigma_x_average, ref areaFactor, Service);
					Update_Bending_moment( ref IBST, ref w_0, ref w_1, Service);
					Global_Elastic_Buckling_factor( ref IBST, ref gamma_GEB, ref stressFact_c, ref sigma_x_average, ref ruleEdition, ref wave_m, ref wave_n, ref N_y, ref N_x, ref N_xy, ref L_1, ref L_2, ref D_11, ref D_12, ref D_22, ref D_33, ref gamma_GEB_bi, ref gamma_GEB_tau, ref gamma_GEB_comb, ref gamma_loop, ref isCloseToZeroTolerance, ref twOntp3, ref hwAngled, ref webAngle, ref b12Onhwb1b2, ref sigma_y_used, ref k_tran, ref m_i, ref n_i, ref D12PlussD33Squared, ref sqrt4, Service);
					ReferenceDegree_of_global_slenderness( ref IBST, ref gamma_GEB, ref sigma_x_average, ref ruleEdition, ref vonMises, ref lambda_G, ref gamma_ReH, Service);
					Deformation_reduction_factor_C_sl( ref IBST, ref ruleEdition, ref lambda_G, ref factor_C_sl, Service);
					Inertias_in_mm( ref IBST, ref ruleEdition, ref e_f, ref I_p, ref I_T, ref I_w, ref d_f, Service);
					Torsional_deformation_stress_calculation( ref IBST, ref I_T, ref I_w, ref y_w, ref etta, ref maxLoops, ref minAlfa2, ref mLoop, ref mLoopMin, ref sigma_EBT, ref alfa2, Service);
					sigma_w_for_gamma_1( ref IBST, ref ruleEdition, ref e_f, ref sigma_a, ref y_w, ref sigma_warping, ref phi_0, ref actualStiffenerStress2, Service);
				} 
				else 
				{
					Calculate_torsional_stress( ref IBST, ref gamma_GEB, ref e_f, ref sigma_warping, ref I_T, ref I_w, ref I_P, ref epsilon, ref sigma_ET, ref y_w, Service);
				} 
			} 
			else 
			{
				Calculate_torsional_stress( ref IBST, ref gamma_GEB, ref e_f, ref sigma_warping, ref I_T, ref I_w, ref I_P, ref epsilon, ref sigma_ET, ref y_w, Service);
			} 
			initalize( ref gamma_temp, ref limit_for_gamma_1, Service);
			// First evaluation at gamma = 1 gives the utilisation limit under the actual loads.
			limit	= limit_for_gamma_1;
			Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_190001( ref IBST, ref limit, ref gamma_temp, ref gamma_GEB, ref ruleEdition, Service);
			limit_for_gamma_1	= limit;
			// With no compressive axial, bending or warping stress the result comes from global
			// buckling alone.
			if (IBST.sigma_a + IBST.sigma_b + IBST.sigma_warping > 0.0) 
			{
				if (limit_for_gamma_1 > 1.0) 
				{
					// If even gamma = 0 exceeds the limit, the stiffener already fails under
					// lateral load alone and the larger limit is reported as usage.
					Initialize_test_for_gamma_c___0_0( ref gamma_temp, Service);
					Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_190001747017fe_e785_4364_80d4_f4fb3506fb3b( ref IBST, ref limit, ref gamma_temp, ref gamma_GEB, ref ruleEdition, Service);
					if (limit > 1.0) 
					{
						set_UF_for_failure_in_bending( ref IBST, ref limit, ref gammaFound, ref limit_for_gamma_1, Service);
					} 
					else 
					{
						// Otherwise the lateral-load stresses are saved and cleared before the
						// gamma search; the saved values are not written back in this method.
						positive_gamma_can_be_found__reset_values( ref IBST, ref limit, ref sigma_b_save, ref tau_1_save, ref sigma_xl_save, ref P_z_save, ref M_0_save, ref limit_for_gamma_1, Service);
					} 
				} 
				else 
				{
					reset_values( ref IBST, ref sigma_b_save, ref tau_1_save, ref sigma_xl_save, ref P_z_save, ref M_0_save, ref limit_for_gamma_1, Service);
				} 
			} 
			else 
			{
				Set_Usage_factor_for_tension_stresses__or_overall_stiffened_panel_capacity( ref IBST, ref gammaFound, ref gamma_GEB, Service);
			} 
			if (!gammaFound) 
			{
				// From edition 202101, with any nonzero stress, bisection is used; otherwise the
				// closed-form quadratic solve with Newton refinement.
				if (ruleEdition >= 202101 && (IBST.sigma_x > 0.0 || IBST.sigma_y > 0.0 || Math.Abs(IBST.tau) > 0.0)) 
				{
					int currentStiffLoop	= 0;
					int maxStiffLoop	= 0;
					double gammaStiff_c_lower	= 0.0;
					double gammaStiff_c_upper	= 0.0;
					double gammaStiff_c_curr	= 0.0;
					double limit_tol	= 0.0;
					Init_gamma_range( ref IBST, ref gamma_GEB, ref currentStiffLoop, ref maxStiffLoop, ref gammaStiff_c_lower, ref gammaStiff_c_upper, ref gammaStiff_c_curr, ref limit_tol, Service);
					// Bisection on the load factor until the utilisation limit is within 0.001 of
					// 1.0 or maxStiffLoop passes are spent; Check_step narrows the bracket after
					// each pass.
					while (Math.Abs(limit - 1.0) > 0.001)
					{
						if (!(currentStiffLoop < maxStiffLoop))
						{
							break;
						}
						Next_step( ref gammaStiff_c_lower, ref gammaStiff_c_upper, ref gammaStiff_c_curr, Service);
						// The utilisation task takes gamma_temp by ref and may change it, so the
						// value it leaves is copied back into the current bracket point.
						gamma_temp	= gammaStiff_c_curr;
						Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_19000117c3393d_9e7e_4942_a85b_1b19be8f81a6( ref IBST, ref limit, ref gamma_temp, ref gamma_GEB, ref ruleEdition, Service);
						gammaStiff_c_curr	= gamma_temp;
						Check_step( ref IBST, ref limit, ref gamma_GEB, ref currentStiffLoop, ref maxStiffLoop, ref gammaStiff_c_lower, ref gammaStiff_c_upper, ref gammaStiff_c_curr, ref limit_tol, Service);
					}
				} 
				else 
				{
					bool use_elastic_limit	= false;
					bool exitFlag	= false;
					int iter	= 0;
					bool validLimit	= false;
					double tol	= 0.0;
					double gamma_min	= 0.0;
					double gamma_max	= 0.0;
					double sigma_check	= 0.0;
					double gamma_max2	= 0.0;
					double gamma_c_elastic	= 0.0;
					double P_z_limit	= 0.0;
					Initialize_gamme_range( ref IBST, ref limit, ref gammaFound, ref m1, ref m2, ref sigma_a, ref c_f, ref use_elastic_limit, ref P_z_limit, ref gamma_c_elastic, ref gamma_max2, ref sigma_check, ref gamma_max, ref validLimit, ref tol, ref iter, ref exitFlag, ref gamma_min, Service);
					double rootArgument	= 0.0;
					double gamma_d	= 0.0;
					double dP_z1	= 0.0;
					double dP_z2	= 0.0;
					double dP_z	= 0.0;
					Find_discontinuity_in_P_z_( ref IBST, ref m1, ref m2, ref dP_z2, ref dP_z1, ref gamma_d, ref rootArgument, ref dP_z, ref gamma_max, Service);
					double kk	= 0.0;
					double a	= 0.0;
					double b	= 0.0;
					Calc_constants( ref IBST, ref kk, Service);
					if (gamma_d <= gamma_max) 
					{
						Find_coefficients_and_solve( ref IBST, ref gammaFound, ref gamma_temp, ref c, ref sigma_a, ref c_f, ref F_E, ref M_1, ref b, ref a, ref kk, ref dP_z2, ref dP_z1, ref gamma_d, ref rootArgument, ref dP_z, ref gamma_max, Service);
					} 
					else 
					{
						Find_coefficients_and_solve77883c9f_5a9c_41cf_895b_94423238dee1( ref IBST, ref gammaFound, ref gamma_temp, ref c, ref sigma_a, ref c_f, ref F_E, ref M_1, ref b, ref a, ref kk, ref dP_z, ref gamma_max, Service);
					} 
					if (gammaFound) 
					{
						Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_1900011416a8d0_8e0c_43c3_ac55_34ae1cba4f04( ref IBST, ref limit, ref gamma_temp, ref gamma_GEB, ref ruleEdition, Service);
					} 
					if (gammaFound) 
					{
						Check_gamma( ref IBST, ref limit, ref gammaFound, ref gamma_temp, ref sigma_a, ref validLimit, ref tol, ref iter, Service);
						if (!gammaFound) 
						{
							double f_value	= 0.0;
							double df_value	= 0.0;
							int iterMax	= 0;
							Initialize_Newton_method( ref IBST, ref limit, ref gamma_temp, ref sigma_a, ref c_f, ref F_E, ref f_value, ref df_value, ref iterMax, ref gamma_d, ref dP_z, ref gamma_max, ref gamma_min, Service);
							while (!gammaFound && !exitFlag && iter < iterMax)
							{
								Newton_step( ref gamma_temp, ref f_value, ref df_value, ref iter, Service);
								Call_CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel_19000140321ca8_149e_47e0_a251_6ee1d5384204( ref IBST, ref limit, ref gamma_temp, ref gamma_GEB, ref ruleEdition, Service);
								Evaluate_step( ref IBST, ref limit, ref gammaFound, ref gamma_temp, ref sigma_a, ref c_f, ref F_E, ref f_value, ref df_value, ref dP_z, ref gamma_max, ref validLimit, ref tol, ref iter, ref exitFlag, ref gamma_min, Service);
							}
						} 
					} 
					else 
					{
						Calculate_elastic_buckling( ref IBST, ref gammaFound, ref use_elastic_limit, ref gamma_c_elastic, Service);
					} 
				} 
			} 
			return true;
		}
	}
}
