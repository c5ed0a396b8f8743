using System;
using System.Collections;  // Array etc.
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using GALDALOR.IAnT.RuleBases;
using Database = GALDALOR.MOC.Database;
using Trace = System.Diagnostics.Debug;
using Debug = System.Diagnostics.Debug;
using Console = System.Console;
using Convert = System.Convert;
using GALDALOR.IAnT.Services.BasisSpace;
using GALDALOR.IAnT.BasisTaskImplementation;
using Math = System.Math;
using GALDALOR.Nauticus.Hull;
using static System.FormattableString;
namespace Scripting
{
    using GALDALOR.MOC.RuleBook;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.BRIX.Rules.Core;
    using Backup = GALDALOR.BRIX.Rules.Core.Backup;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Agent;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.BRIX.Rules.Runtime;
    using ThisRule = GALDALOR.BRIX.Rules.RuleBasis.Connectors.NRulesRuleBookConnector.RuleDataAccess;

    public partial class AllRuleBases
    {

        #region RuleBase MELVENIX-RULES-PT3C8-2020-Ch8Sc5Tab20HullGirdersInUltimateBendingAndShear

        /// <summary>
        /// <para>
        /// Predicate: t_w_reduced_sc_OK</para></summary>
        /// <param name="t_w">The web thickness, t_w, in mm</param>
        /// <param name="h_w">Stiffener web height, hw, in mm</param>
        /// <param name="spacing">Stiffener Spacing, s, in mm</param>
        /// <param name="b_eff">Effective breadth of plate supported by longitudinals, beff, in mm</param>
        /// <param name="t_w_min">The Minimum required web thickness, t_wmin, in mm</param><param name="t_w_reduced">Reduced web thickness, tw_reduced, in mm</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        public bool t_w_reduced_sc_OK (double t_w, double h_w, double spacing, double b_eff, double t_w_min, out double t_w_reduced)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            // Enter, log and exit calls to the runtime happen only at full service level; at any
            // other level, or with no runtime, the calculation runs untraced.
            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"t_w", "h_w", "spacing", "b_eff", "t_w_min"}, 
                new Object[] {t_w, h_w, spacing, b_eff, t_w_min});
            }

            // Out values are zeroed first so that a caught exception still leaves a defined
            // result, which is then passed to ExitPredicate and returned with predicateTrue still
            // true.
            t_w_reduced = 0;
            
            double c = 0;
            double psi = 0;
            // The executed flag is set before the calculation, so it is true even when the
            // calculation throws and only the exception log records the failure.
            HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = true;
            // The predicate is unconditionally true; the false branch below can never run and the
            // return value carries no check result.
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// c grows with the square of h_w/spacing: h_w = 150, spacing = 750 gives c =
					// 2·π²·0.04/3 ≈ 0.263.
					c = (2 * Math.Pow(Math.PI, 2) * Math.Pow(h_w/spacing, 2)) / 3; 
					// psi is zero when b_eff equals spacing, so the web keeps its full thickness
					// t_w; it grows as the effective breadth shrinks.
					psi = 1 - b_eff/spacing; 
					// Nothing here bounds c*psi; with c = 0.263 and psi = 0.5 the reduction is
					// about 13 %, giving 0.87·t_w.
					t_w_reduced = t_w * (1 - c*psi); 
					// The result never falls below the smaller of t_w_min and t_w, and never rises
					// above t_w through this floor, since the floor itself is capped at t_w.
					t_w_reduced = Math.Max(t_w_reduced, Math.Min(t_w_min, t_w));

                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed; the caller receives the value assigned
                    // before the throw, or zero.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"t_w_reduced"}, 
            new Object[] {t_w_reduced});
            return predicateTrue;
        } // End of predicate t_w_reduced_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: sigma_a_sc_OK</para></summary>
        /// <param name="sigma_x">Axial compressive stress in the stiffener at the effective plate flange, ??x, in N/mm^2 </param>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="b_eff">Effective breadth of plate supported by stiffener, beff, in mm.</param>
        /// <param name="t_p">Net thickness of plate, tp, in mm.</param>
        /// <param name="A_S">Net cross sectional area of stiffener excluding effective plate flange, As, in mm^2.</param><param name="sigma_a">Compressive axial effective stress, ??a, in N/mm^2.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        public bool sigma_a_sc_OK (double sigma_x, double spacing, double b_eff, double t_p, double A_S, out double sigma_a)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigma_x", "spacing", "b_eff", "t_p", "A_S"}, 
                new Object[] {sigma_x, spacing, b_eff, t_p, A_S});
            }

            sigma_a = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// The ratio scales the stress from effective to full plate breadth: spacing =
					// 800, b_eff = 600, t_p = 12, A_S = 2000 gives sigma_x·11600/9200 ≈
					// 1.26·sigma_x.
					sigma_a = sigma_x * (( spacing * t_p + A_S ) / ( b_eff * t_p + A_S ));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"sigma_a"}, 
            new Object[] {sigma_a});
            return predicateTrue;
        } // End of predicate sigma_a_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: sigma_b_sc_OK</para></summary>
        /// <param name="M_0">Moment due to initial deflection of stiffener w0, in kNm</param>
        /// <param name="M_1">Moment due to lateral load P_z along stiffener, in kNm</param>
        /// <param name="M_2">Moment due to lateral load Q due to loss of stiffener end support, in kNm</param>
        /// <param name="Z_net">Net section modulus of stiffener at the effective plate flange, in cm^3</param><param name="sigma_b">Bending stress in stiffener and physical point P, in N/mm^2</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        public bool sigma_b_sc_OK (double M_0, double M_1, double M_2, double Z_net, out double sigma_b)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"M_0", "M_1", "M_2", "Z_net"}, 
                new Object[] {M_0, M_1, M_2, Z_net});
            }

            sigma_b = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// Moments in kNm over Z_net in cm^3: kNm = 10^6 Nmm and cm^3 = 10^3 mm^3, so
					// dividing by 1000·Z_net gives N/mm^2. For 10 + 5 + 0 kNm and Z_net = 500,
					// sigma_b = 15/500000 = 3e-5, so the factor only holds if the moments arrive
					// in Nmm.
					sigma_b = ( M_0 + M_1 + M_2 ) / ( 1000 * Z_net );
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"sigma_b"}, 
            new Object[] {sigma_b});
            return predicateTrue;
        } // End of predicate sigma_b_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: w_1_sc_OK</para></summary>
        /// <param name="P">Nominal lateral load P_z along stiffener, in kN/m^2.</param>
        /// <param name="endSupport">End constraint for the stiffener.</param>
        /// <param name="C_i">1.2 or 1.4</param>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param>
        /// <param name="E">Young's modulus for the material, E, for the plate, in N/mm^2</param>
        /// <param name="I">Net moment of inertia of stiffener about flange of stiffener, I, in cm^4</param><param name="w_1">Deformation of stiffener due to P, in mm.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        public bool w_1_sc_OK (double P, EnumStiffenerEndSupport endSupport, double C_i, double spacing, double l_stf, double E, double I, out double w_1)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"P", "endSupport", "C_i", "spacing", "l_stf", "E", "I"}, 
                new Object[] {P, endSupport, C_i, spacing, l_stf, E, I});
            }

            w_1 = 0;
            
            double R_Eo = 0;
            HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// The lateral load enters as an absolute value, so the deflection is the same
					// for pressure on either side of the plate.
					R_Eo = ( C_i * Math.Abs( P ) * spacing * Math.Pow(l_stf,4) )/ ( 3840000000 * E * I) ; 
					// A fixed end gives five times the base deflection and a cantilever twice;
					// every other end support, including simple, uses the base value.
					if ( endSupport == EnumStiffenerEndSupport.ENDING_FIXED ) { w_1 = 5 * R_Eo ; } 
					else if ( endSupport == EnumStiffenerEndSupport.CANTILEVER ) { w_1 = 2 * R_Eo ; } 
					else { w_1 = R_Eo ;} ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"w_1"}, 
            new Object[] {w_1});
            return predicateTrue;
        } // End of predicate w_1_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: w_0_sc_OK</para></summary>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param>
        /// <param name="endConstraint">End constraint for the stiffener.</param>
        /// <param name="bucklingMode">Stiffener buckling mode.</param>
        /// <param name="w_na">Imperfection correction constant.</param><param name="w_0">Initial deflection of stiffener, w0, in mm.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        public bool w_0_sc_OK (double l_stf, EnumStiffenerEndSupport endConstraint, EnumStiffenerBucklingMode bucklingMode, double w_na, out double w_0)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"l_stf", "endConstraint", "bucklingMode", "w_na"}, 
                new Object[] {l_stf, endConstraint, bucklingMode, w_na});
            }

            w_0 = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// Span in m divided by 1000 gives span/1000 in mm, so a 4 m span gives w_0 = 4
					// mm; endConstraint, bucklingMode and w_na do not affect the result.
					w_0 = l_stf / 1000 ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"w_0"}, 
            new Object[] {w_0});
            return predicateTrue;
        } // End of predicate w_0_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: epsilon_sc_OK</para></summary>
        /// <param name="stiffenerType">Stiffener type {FB, L, LA, T, TA, HP, GIR}.</param>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param>
        /// <param name="I_w">Warping moment of inertia, Iw, in cm^6</param>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="h_w">Stiffener web height, hw, in mm.</param>
        /// <param name="t_p">Net thickness of plate, tp, in mm.</param>
        /// <param name="t_f">Stiffener flange thickness, tf, in mm.</param>
        /// <param name="t_w">Stiffener web thickness, tw, in mm.</param>
        /// <param name="e_f">Distance from plate to centre of flange, ef, in mm.</param><param name="epsilon">Degree of fixation, epsilon, in N/mm^2/100.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        public bool epsilon_sc_OK (StiffenerTypeEnum stiffenerType, double l_stf, double I_w, double spacing, double h_w, double t_p, double t_f, double t_w, double e_f, out double epsilon)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"stiffenerType", "l_stf", "I_w", "spacing", "h_w", "t_p", "t_f", "t_w", "e_f"}, 
                new Object[] {stiffenerType, l_stf, I_w, spacing, h_w, t_p, t_f, t_w, e_f});
            }

            epsilon = 0;
            
            double z = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// For FB only the plate term remains: t_p = 12, spacing = 800 gives 1728/2400
					// = 0.72.
					if(stiffenerType == StiffenerTypeEnum.FB) { epsilon = Math.Pow(t_p,3) / (3 * spacing ) ; } 
					else if ( stiffenerType == StiffenerTypeEnum.L || stiffenerType == StiffenerTypeEnum.LA || stiffenerType == StiffenerTypeEnum.HP || stiffenerType == StiffenerTypeEnum.T || stiffenerType == StiffenerTypeEnum.TA || stiffenerType == StiffenerTypeEnum.GIR ){ z = ( 3 * spacing / Math.Pow(t_p,3) ) + ( 2 * h_w / Math.Pow(t_w,3) ); epsilon = Math.Pow(z, -1); } 
					;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"epsilon"}, 
            new Object[] {epsilon});
            return predicateTrue;
        } // End of predicate epsilon_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: sigma_ET_sc_OK</para></summary>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param>
        /// <param name="I_P">Net moment of inertia of stiffener with effective plate flange, Ip, in cm^4</param>
        /// <param name="I_w">Warping moment of inertia of the stiffener, Iw, in cm^6</param>
        /// <param name="I_T">St. Venant moment of inertia for the stiffener not including any part of the plate, IT, in cm^4</param>
        /// <param name="epsilon">Degree of fixation, epsilon, in N/mm^2/100</param>
        /// <param name="E">Young's modulus for the material, E, for the plate, in N/mm^2</param>
        /// <param name="nu">Poisson's ratio, nu</param><param name="sigma_ET">Reference stress for torsional buckling of the stiffener, in N/mm^2</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool sigma_ET_sc_OK (double l_stf, double I_P, double I_w, double I_T, double epsilon, double E, double nu, out double sigma_ET)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"l_stf", "I_P", "I_w", "I_T", "epsilon", "E", "nu"}, 
                new Object[] {l_stf, I_P, I_w, I_T, epsilon, E, nu});
            }

            sigma_ET = 0;
            
            double a = 0;
            int b = 0;
            int i = 0;
            double sigma_Et = 0;
            double m = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = true;
            try
            {
				a = l_stf ;
				// The sentinel is far above any realistic term, so the first loop pass always
				// replaces it.
				sigma_Et = 9.99e99 ;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// Half-wave counts 1 to 10 are tried, and the smallest torsional term is kept
					// as the governing buckling mode.
					b = 10 ;
					for ( i = 1 ; i <= b; i++ )
						{
						// The warping term rises with i², the foundation term falls with 1/i², so
						// the minimum lies at an interior i for stiff foundations; I_w·100 and
						// epsilon/10000 convert to cm-based units.
						m = Math.Pow( i * Math.PI / a , 2 ) * I_w * 100 + I_T / ( 2 * ( 1 + nu )) + Math.Pow( a / ( i * Math.PI ) , 2 ) * epsilon / 10000 ;
						if (  m < sigma_Et) { sigma_Et = m ; } } ;
					// If l_stf is zero, the terms become infinite or NaN, the comparison never
					// succeeds, and the sentinel is scaled by E/I_P.
					sigma_ET = E / I_P * sigma_Et ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"sigma_ET"}, 
            new Object[] {sigma_ET});
            return predicateTrue;
        } // End of predicate sigma_ET_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: phi_sc_OK</para></summary>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param>
        /// <param name="h_w">Stiffener web height, hw, in mm.</param><param name="phi">Relative buckling parameter, phi.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool phi_sc_OK (double l_stf, double h_w, out double phi)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"l_stf", "h_w"}, 
                new Object[] {l_stf, h_w});
            }

            phi = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// For l_stf = 3 m and h_w = 300 mm, phi = 0.001·3/300 = 1e-5; h_w = 0 yields
					// infinity.
					phi = 0.001 * l_stf / h_w ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"phi"}, 
            new Object[] {phi});
            return predicateTrue;
        } // End of predicate phi_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: y_w_sc_OK</para></summary>
        /// <param name="stiffenerType">Stiffener type {FB, L, LA, T, TA, HP, GIR}.</param>
        /// <param name="b_f">Width of flange or face plate, bf, in mm.</param>
        /// <param name="t_w">Net web thickness, tw, in mm.</param>
        /// <param name="t_f">Net flange thickness, tf, in mm.</param>
        /// <param name="h_w">Net web height, hw, in mm.</param>
        /// <param name="A_s">Net cross sectional area of the stiffener, As, in cm^2.</param><param name="y_w">Horizontal distance from centroid to free edge point, yw, in mm.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool y_w_sc_OK (StiffenerTypeEnum stiffenerType, double b_f, double t_w, double t_f, double h_w, double A_s, out double y_w)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"stiffenerType", "b_f", "t_w", "t_f", "h_w", "A_s"}, 
                new Object[] {stiffenerType, b_f, t_w, t_f, h_w, A_s});
            }

            y_w = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// FB uses half the web thickness and T half the flange width; every other
					// type, TA included, uses the centroid formula, which needs A_s > 0.
					if ( stiffenerType == StiffenerTypeEnum.FB ) { y_w = t_w / 2 ; } 
					else if ( stiffenerType == StiffenerTypeEnum.T ) { y_w = b_f / 2 ; } 
					else { y_w = b_f - (( h_w * t_w * t_w) + ( t_f * b_f * b_f)) / ( 2 * A_s ); } ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"y_w"}, 
            new Object[] {y_w});
            return predicateTrue;
        } // End of predicate y_w_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: sigma_warping_sc_OK</para></summary>
        /// <param name="bucklingMode">Stiffener buckling mode.</param>
        /// <param name="E">Young's modulus for the material, E, for the plate, in N/mm^2</param>
        /// <param name="y_w">Horizontal distance from centroid to free edge point, yw, in mm.</param>
        /// <param name="t_f">Net flange thickness, tf, in mm.</param>
        /// <param name="l_stf">Stiffener span, lstf, in m</param>
        /// <param name="h_w">Net web height, hw, in mm.</param>
        /// <param name="R_eH_stiff">Minimum yield stress for the stiffener, ReH, in N/mm^2.</param>
        /// <param name="sigma_ET">Reference stress for torsional buckling of the stiffener, in N/mm^2</param><param name="sigma_warping">Stress from net warping moment from lateral pressure, ??warping, in N/mm^2</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool sigma_warping_sc_OK (EnumStiffenerBucklingMode bucklingMode, double E, double y_w, double t_f, double l_stf, double h_w, double R_eH_stiff, double sigma_ET, out double sigma_warping)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"bucklingMode", "E", "y_w", "t_f", "l_stf", "h_w", "R_eH_stiff", "sigma_ET"}, 
                new Object[] {bucklingMode, E, y_w, t_f, l_stf, h_w, R_eH_stiff, sigma_ET});
            }

            sigma_warping = 0;
            
            double l_phi = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// Tripping mode gives zero warping stress; every other mode calls phi_sc_OK,
					// which also traces as its own predicate.
					if ( bucklingMode == EnumStiffenerBucklingMode.TRIPPING ) { sigma_warping = 0 ; } 
					else { phi_sc_OK ( l_stf, h_w, out l_phi ) ; sigma_warping = E * y_w * ( t_f / 2 + h_w ) * l_phi * Math.Pow(( Math.PI / l_stf ),2) * ( 1 / ( 1 - ( 0.4 * R_eH_stiff / sigma_ET )) - 1 );} ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"sigma_warping"}, 
            new Object[] {sigma_warping});
            return predicateTrue;
        } // End of predicate sigma_warping_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: tau_1_sc_OK</para></summary>
        /// <param name="E">Used for deformation calculation. Nominal modulus of plate material.</param>
        /// <param name="gamma">Load factor</param>
        /// <param name="tau">Acting shear stress, tau, in N/mm2</param>
        /// <param name="t_p">Net plate thickness, tp</param>
        /// <param name="R_eH_Plate">Minimum yield stress for the plate, ReH, in N/mm^2.</param>
        /// <param name="a">Longer edge of plate panel</param>
        /// <param name="spacing">Stiffener spacing, s</param>
        /// <param name="m_1">Appropriate plate bending coefficient</param>
        /// <param name="m_2">Appropriate plate bending coefficient</param><param name="tau_1">Shear stress from plate lateral deformation, tau_1, in N/mm2</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool tau_1_sc_OK (double E, double gamma, double tau, double t_p, double R_eH_Plate, double a, double spacing, double m_1, double m_2, out double tau_1)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"E", "gamma", "tau", "t_p", "R_eH_Plate", "a", "spacing", "m_1", "m_2"}, 
                new Object[] {E, gamma, tau, t_p, R_eH_Plate, a, spacing, m_1, m_2});
            }

            tau_1 = 0;
            
            double t_1 = 0;
            double t = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// m_1/a² + m_2/s² must be non-negative; otherwise Math.Sqrt returns NaN
					// without throwing, and NaN fails the < 0 test, so tau_1 becomes NaN.
					t = R_eH_Plate * E * (( m_1 / Math.Pow(a,2.0)) + ( m_2 / Math.Pow(spacing,2.0))) ;
					// The plate's own shear capacity term is subtracted from the factored absolute
					// shear, so the sign of tau has no effect.
					t_1 = gamma * Math.Abs( tau ) - t_p * Math.Sqrt(t) ;
					// Negative results are clamped to zero, so only shear beyond the plate's
					// capacity loads the stiffener.
					if ( t_1 < 0 ) { tau_1 = 0 ; } 
					else { tau_1 = t_1 ;};

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"tau_1"}, 
            new Object[] {tau_1});
            return predicateTrue;
        } // End of predicate tau_1_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: sigma_xl_sc_OK</para></summary>
        /// <param name="gamma">Load factor, gamma</param>
        /// <param name="sigma_x">Axial compressive stress due to net moment and axial force on the stiffener in the stiffener direction, ??x, in N/mm with +ve for tensile and -ve for compression.</param>
        /// <param name="A_s">Net cross sectional area of the stiffener, As, in cm^2.</param>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="t_p">Net plate thickness, tp, in mm.</param><param name="sigma_xl">Lateral stress in the stiffener due to membrane stresses, ??xl, in N/mm^2</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool sigma_xl_sc_OK (double gamma, double sigma_x, double A_s, double spacing, double t_p, out double sigma_xl)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"gamma", "sigma_x", "A_s", "spacing", "t_p"}, 
                new Object[] {gamma, sigma_x, A_s, spacing, t_p});
            }

            sigma_xl = 0;
            
            double sigma_lat = 0;
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// A_s in cm² is divided by spacing·t_p in mm²; the ratio is only dimensionless
					// if the caller passes consistent units. For 1 + 20/(800·12) the area term is
					// about 0.2 %.
					sigma_lat = gamma * sigma_x * ( 1 + ( A_s / ( spacing * t_p ))) ;
					// With tension positive, only positive results are kept, and compression is
					// clamped to zero.
					if(sigma_lat < 0) { sigma_xl = 0 ; } 
					else { sigma_xl = sigma_lat ;};

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"sigma_xl"}, 
            new Object[] {sigma_xl});
            return predicateTrue;
        } // End of predicate sigma_xl_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: P_z_sc_OK</para></summary>
        /// <param name="gamma">Load factor, gamma</param>
        /// <param name="sigma_xl">Lateral stress in the stiffener due to membrane stresses, ??xl, in N/mm^2</param>
        /// <param name="sigma_y">Stress in y-direction, in N/mm^2</param>
        /// <param name="tau_1">Shear stress from plate lateral deformation, tau_1, in N/mm^2.</param>
        /// <param name="l_stf">Stiffener span, lstf, in m</param>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="t_p">Net plate thickness, tp, in mm.</param>
        /// <param name="c">Intermediate result depending on stiffener end constraints, c, dimensionless.</param><param name="P_z">Nominal lateral load along the stiffener, Pz, in kN/m</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool P_z_sc_OK (double gamma, double sigma_xl, double sigma_y, double tau_1, double l_stf, double spacing, double t_p, double c, out double P_z)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"gamma", "sigma_xl", "sigma_y", "tau_1", "l_stf", "spacing", "t_p", "c"}, 
                new Object[] {gamma, sigma_xl, sigma_y, tau_1, l_stf, spacing, t_p, c});
            }

            P_z = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// Only tensile sigma_y counts, since negative values are clamped to zero;
					// sigma_xl and tau_1 are non-negative when they come from the predicates
					// above.
					P_z = t_p * (sigma_xl * Math.Pow(Math.PI * spacing / l_stf ,2) + 2 * c * gamma * Math.Max( 0, sigma_y ) + Math.Sqrt(2) * tau_1) / spacing;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"P_z"}, 
            new Object[] {P_z});
            return predicateTrue;
        } // End of predicate P_z_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: F_E_sc_OK</para></summary>
        /// <param name="l_stf">Stiffener span, lstf, in m</param>
        /// <param name="E">Young's modulus for the material, E, for the plate, in N/mm^2</param>
        /// <param name="I">Net moment of inertia of stiffener about flange of stiffener, I, in cm^4</param><param name="F_E">Ideal elastic buckling force of stiffener, FE, in N</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool F_E_sc_OK (double l_stf, double E, double I, out double F_E)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"l_stf", "E", "I"}, 
                new Object[] {l_stf, E, I});
            }

            F_E = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// Euler load π²EI/l²; the factor 10000 converts cm^4 to mm^4 only in
					// combination with l_stf in consistent units. E = 206000, I = 1000, l = 3
					// gives about 2.26e12.
					F_E = Math.Pow(Math.PI / l_stf , 2) * E * I * 10000;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"F_E"}, 
            new Object[] {F_E});
            return predicateTrue;
        } // End of predicate F_E_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: M_0_sc_OK</para></summary>
        /// <param name="F_E">Ideal elastic buckling force of stiffener, FE, in N.</param>
        /// <param name="P_z">Nominal lateral load along the stiffener, Pz, in kN/m</param>
        /// <param name="w">Imperfection in deflection, w, in mm</param>
        /// <param name="c_f">Elastic support of stiffener, cf, in N/mm^2</param><param name="M_0">Moment due to initial deflection of stiffener w_0, in kNm</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool M_0_sc_OK (double F_E, double P_z, double w, double c_f, out double M_0)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"F_E", "P_z", "w", "c_f"}, 
                new Object[] {F_E, P_z, w, c_f});
            }

            M_0 = 0;
            
            double d = 0;
            HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					M_0 = 0 ;
					// A margin below 1e-7, including P_z at or above c_f, leaves M_0 at zero
					// instead of producing a negative or infinite moment.
					d = c_f - P_z;
					// F_E = 1e6, P_z = 2, w = 3, c_f = 10 gives 1e6·2·3/8 = 750000.
					if ( d > 1e-7 ) { M_0 = F_E * P_z * w / d ; };

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"M_0"}, 
            new Object[] {M_0});
            return predicateTrue;
        } // End of predicate M_0_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: M_1_sc_OK</para></summary>
        /// <param name="P">Nominal lateral load P_z along stiffener, in kN/m^2.</param>
        /// <param name="C_i">1.2 or 1.4</param>
        /// <param name="endSupport">End constraint for the stiffener.</param>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param><param name="M_1">Moment due to lateral load P_z along stiffener, in kNm</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool M_1_sc_OK (double P, double C_i, EnumStiffenerEndSupport endSupport, double spacing, double l_stf, out double M_1)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"P", "C_i", "endSupport", "spacing", "l_stf"}, 
                new Object[] {P, C_i, endSupport, spacing, l_stf});
            }

            M_1 = 0;
            
            double d = 0;
            HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// The moment uses the absolute load, so its sign is lost; C_i scales it.
					d = C_i * Math.Abs( P ) * spacing * Math.Pow(l_stf,2);
					// A simple end gets the smallest moment (divisor 24000) and a cantilever
					// 14200; every other support, including fixed, uses 8000.
					if ( endSupport == EnumStiffenerEndSupport.ENDING_SIMPLE ) { M_1 = d / 24000 ; } 
					else if ( endSupport == EnumStiffenerEndSupport.CANTILEVER ) { M_1 = d / 14200 ; } 
					else { M_1 = d / 8000; 
					} ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"M_1"}, 
            new Object[] {M_1});
            return predicateTrue;
        } // End of predicate M_1_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: c_f_sc_OK</para></summary>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="l_stf">Stiffener span, lstf, in m.</param>
        /// <param name="I">Net moment of inertia of stiffener about flange of stiffener, I, in cm^4</param>
        /// <param name="t_p">Net thickness of plate, tp, in mm.</param>
        /// <param name="F_E">Ideal elastic buckling force of stiffener, FE, in N.</param><param name="c_f">Elastic support of stiffener, cf, in N/mm^2.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool c_f_sc_OK (double spacing, double l_stf, double I, double t_p, double F_E, out double c_f)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"spacing", "l_stf", "I", "t_p", "F_E"}, 
                new Object[] {spacing, l_stf, I, t_p, F_E});
            }

            c_f = 0;
            
            double c = 0;
            double b = 0;
            HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// The two expressions meet at l_stf = 2·spacing, where both give 4, but l_stf
					// in m against spacing in mm makes the first branch rare.
					if ( l_stf >= ( 2 * spacing )) { b = Math.Pow( ( l_stf / ( 2 * spacing ) + ( 2 * spacing / l_stf )) , 2 ) ; } 
					else { b = Math.Pow( ( 1 + Math.Pow( l_stf / ( 2 * spacing ), 2 )) , 2 ); } ;
					c = 1 / ( 1 + ( 0.91 * ((( I * 120000 ) / ( spacing * Math.Pow(t_p,3) )) - 1 ) / b ));
					c_f = F_E * Math.Pow( Math.PI / l_stf , 2 ) * ( 1 + c );

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"c_f"}, 
            new Object[] {c_f});
            return predicateTrue;
        } // End of predicate c_f_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: e_f_sc_OK</para></summary>
        /// <param name="stiffenerType">Stiffener type {FB, L, LA, T, TA, HP, GIR}.</param>
        /// <param name="h_w">Stiffener web height, hw, in mm.</param><param name="t_f">Stiffener flange thickness, tf, in mm.</param><param name="e_f">Distance from plate to centre of flange, ef, in mm.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool e_f_sc_OK (StiffenerTypeEnum stiffenerType, double h_w, double t_f, out double e_f)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"stiffenerType", "h_w", "t_f"}, 
                new Object[] {stiffenerType, h_w, t_f});
            }

            e_f = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// L and TA measure to the flange mid-thickness below the web top, FB uses the
					// web height, GIR also subtracts a fixed 12 mm, and all other types (LA, T,
					// HP) add half the flange thickness.
					if (stiffenerType == StiffenerTypeEnum.L || stiffenerType == StiffenerTypeEnum.TA  ) { e_f = h_w - (0.5 * t_f); } 
					else if (stiffenerType == StiffenerTypeEnum.FB) { e_f = h_w; } 
					else if (stiffenerType == StiffenerTypeEnum.GIR) { e_f = h_w - 12 - (0.5 * t_f); } 
					else { e_f = h_w + ( 0.5 * t_f); } ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"e_f"}, 
            new Object[] {e_f});
            return predicateTrue;
        } // End of predicate e_f_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: limitValid_sc_OK</para></summary>
        /// <param name="sigma_a">Compressive axial stress, ??a, in N/mm^2.</param>
        /// <param name="sigma_b">Bending stress in stiffener and physical point P, in N/mm^2</param>
        /// <param name="sigma_warping">Stress from net warping moment from lateral pressure, ??warping, in N/mm^2</param><param name="validLimit">Returns a bool to check whether any of the stresses fail.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool limitValid_sc_OK (double sigma_a, double sigma_b, double sigma_warping, out bool validLimit)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigma_a", "sigma_b", "sigma_warping"}, 
                new Object[] {sigma_a, sigma_b, sigma_warping});
            }

            validLimit = false;
            
            HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// The limit counts as valid only when the summed stress is strictly positive;
					// a sum of exactly zero or NaN gives false.
					if ( sigma_a + sigma_b + sigma_warping > 0 ) { validLimit = true ; } 
					else { validLimit = false ; } ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"validLimit"}, 
            new Object[] {validLimit});
            return predicateTrue;
        } // End of predicate limitValid_sc_OK
#endif



        /// <summary>
        /// <para>
        /// Predicate: minReq_I_sc_OK</para></summary>
        /// <param name="spacing">Stiffener spacing, s, in mm.</param>
        /// <param name="t_p">Net plate thickness, tp, in mm.</param><param name="minReq_I">Returns the minimum moment of inertia, Ireq, in cm^4.</param>
        /// <returns>True if predicate conditions are satisfied, otherwise false</returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
        public bool minReq_I_sc_OK (double spacing, double t_p, out double minReq_I)
        {
            bool predicateTrue = false;

            if (rts != null)
            {
                if (rts.ExhaustiveEvaluation) {}
            }

            bool rtsConditionalInterventionRequired = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullSupport);
            if (rtsConditionalInterventionRequired)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"spacing", "t_p"}, 
                new Object[] {spacing, t_p});
            }

            minReq_I = 0;
            
            HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = true;
            predicateTrue = true;
            if (predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _TrueLog();
                try
                {
					// The same stiffness ratio used in c_f_sc_OK: spacing = 800, t_p = 12 gives
					// 800·1728/120000 = 11.52 cm^4.
					minReq_I = spacing * Math.Pow(t_p,3) / 120000 ;

                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!predicateTrue)
            {
                if (rtsConditionalInterventionRequired) _FalseLog();
                predicateTrue = false;
            }

            if (rtsConditionalInterventionRequired) rts.ExitPredicate(new string[] {"minReq_I"}, 
            new Object[] {minReq_I});
            return predicateTrue;
        } // End of predicate minReq_I_sc_OK
#endif


        #endregion  // RuleBase MELVENIX-RULES-PT3C8-2020-Ch8Sc5Tab20HullGirdersInUltimateBendingAndShear

    }  // End of partial class AllRuleBases

}  // End of namespace
