/*
 * Computes stiffener and plating idealisation values as rule predicates: each method checks a
 * precondition, fills its out parameters only when the check holds, and returns that check as its
 * bool result. Every method sets its own _Executed flag. When rts is present at the Debug service
 * level, each method wraps its work in EnterPredicate and ExitPredicate calls that record the
 * names and values of its inputs and outputs. A_eff_CurvedFacePlate calls beta_coeff and then
 * C_f1_coeff. The PrGeneralStiffener wrappers unpack a stiffener into their Params rules.
 * Exceptions inside computing blocks are logged and swallowed, so outputs then keep zero or
 * partial values.
 */
using System;
using System.Linq;
using System.Diagnostics;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;



namespace Scripting
{
	public partial class AllRuleBases
	{
        /// <summary>
        /// NetShearArea_PSM(double h_eff , double tw_gr , double bf_gr , double tf_gr , double tp_gr , double tc_pl , double tc_st , double fi_w , double teta , out double Ashr )
        /// </summary>
        public bool NetShearArea_PSM(double h_eff , double tw_gr , double bf_gr , double tf_gr , double tp_gr , double tc_pl , double tc_st , double fi_w , double teta , out double Ashr )
		{
                        // The result starts false and becomes true only when the precondition
                        // below holds; callers read it as whether Ashr was computed.
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            // Tracing runs only when a runtime service is attached and set to Debug; a null rts
            // skips every trace call, so the method also works without one.
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                // Records the method and its inputs as parallel name and value arrays, whose order
                // must match each other for the trace to line up.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"h_eff" , "tw_gr" , "bf_gr" , "tf_gr" , "tp_gr" , "tc_pl" , "tc_st" , "fi_w" , "teta" }, 
                    new object[]{h_eff , tw_gr , bf_gr , tf_gr , tp_gr , tc_pl , tc_st , fi_w , teta });
            }
            // Outputs and locals start at zero, so a failed precondition or a swallowed exception
            // leaves Ashr at 0 rather than unassigned.
            Ashr = 0 ;
            double zci = 0 ;
            double hbr = 0 ;
            double zcip = 0 ;
            double lp = 0 ;
            double Ashrp = 0 ;
            double faip = 0 ;
            double tcorrp = 0 ;
            double hNAi = 0 ;
            double tccorr = 0 ;
            double lbr = 0 ;

            // Set on every call, before the precondition, so it is true even when the rule then
            // returns false.
            HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_PSMNetEffectiveShearAreaOfPSM_Executed = true;
            // Only a positive effective height computes a shear area; zero or negative h_eff
            // returns false with Ashr left at 0.
            _res_ =  ( h_eff > 0  ) ;
            if ( _res_ )
            {
            // Dependencies -> Files/NetShearArea_PSM_Logic_4.cs
            if (isDebugging_) _TrueLog();
            // An exception here goes to _TrueActionExceptionLog and is swallowed; the method still
            // returns true, with Ashr holding whatever was assigned before the throw.
            try
            {

                // The third argument to GetHSRtCtotal is fixed at zero for both calls.
                hNAi = 0;
                // The value returned through tcorrp is halved on the next line, so only half of it
                // is taken from the plate thickness tp_gr.
                GetHSRtCtotal(tc_pl , tc_st , hNAi, out tcorrp);

                tcorrp = 0.5 * tcorrp;

                // Second call with the stiffener value in both slots; its halved result tccorr is
                // the deduction for web thickness, flange thickness and flange width.
                GetHSRtCtotal(tc_st , tc_st , hNAi, out tccorr);

                tccorr = 0.5 * tccorr;

                // Each net dimension is the gross one minus the half deduction, e.g. tf_gr 15 with
                // tccorr 1 gives zci 14.
                zci = tf_gr - tccorr;

                hbr = tw_gr - tccorr;

                zcip = tp_gr - tcorrp;

                // The deduction is also taken from the flange width, not only from thicknesses.
                lbr = bf_gr - tccorr;

                // A positive teta selects the inclined formula; zero or negative teta uses the
                // else branch, the only place fi_w is read.
                if (teta > 0) 
                {
                    // lp is the net flange area scaled by 0.01, the same factor applied to the web
                    // term.
                    lp = 0.01 * lbr * zci;
                    // Degrees to radians for Math.Sin.
                    faip = teta * Math.PI / 180;
                    // Web term plus 1.3·lp·sin(2θ)·sin(θ). For example, teta 30 gives sin 60°·sin
                    // 30° ≈ 0.433, so the flange adds about 0.563·lp. At 90 degrees sin 180° is
                    // zero, and the flange term drops out.
                    Ashr = 0.01 * h_eff * hbr + 1.3 * lp * Math.Sin(2*faip) * Math.Sin(faip);
                }
                else 
                {
                    // The web height here adds the net flange and plate thicknesses to h_eff. For
                    // example, h_eff 300, zci 14, zcip 9 and hbr 11 give 0.01·11·323 = 35.53.
                    Ashr = 0.01 * hbr * (h_eff + zci + zcip);
                    // Only web angles below 75 degrees reduce the area; 75 or more leaves it
                    // unreduced.
                    if (fi_w < 75) 
                    {
                        // Ashrp holds the angle in radians here, not an area.
                        Ashrp = fi_w * Math.PI / 180;
                        // With fi_w 60, sin ≈ 0.866, so 35.53 becomes about 30.77.
                        Ashr = Ashr * Math.Sin(Ashrp);
                    }
                }       
            }
            catch (Exception ex)
            {
                // Dependencies -> Files/NetShearArea_PSM_Action_5.cs
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
            // Dependencies -> Files/NetShearArea_PSM_Logic_4.cs
                if (isDebugging_) _FalseLog();
                // On a failed precondition Ashr keeps its initial zero.
                _res_ = false;
            }
            if (isDebugging_)
            {
                // Reports the final output to the trace on both branches, including after a
                // swallowed exception.
                rts.ExitPredicate(new string[]{ "Ashr" }, 
                new object[]{ Ashr });
            }
            return _res_;
		}

        /// <summary>
        /// A_eff_CurvedFacePlate(int FacePlateType , double bf , double rf , double tf_gr , double tw_gr , double sw , double sr , double tcorr , out double A_eff , out double A_eff_BracketSupported )
        /// </summary>
        public bool A_eff_CurvedFacePlate(int FacePlateType , double bf , double rf , double tf_gr , double tw_gr , double sw , double sr , double tcorr , out double A_eff , out double A_eff_BracketSupported )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"FacePlateType" , "bf" , "rf" , "tf_gr" , "tw_gr" , "sw" , "sr" , "tcorr" }, 
                    new object[]{FacePlateType , bf , rf , tf_gr , tw_gr , sw , sr , tcorr });
            }
            // Both outputs start at zero and stay zero when beta_coeff fails or C_f1_coeff rejects
            // beta.
            A_eff = 0 ;
            A_eff_BracketSupported = 0 ;
            double beta = 0 ;
            double b1 = 0 ;
            double fac = 0 ;
            double Cf1 = 0 ;
            double A_eff_tmp = 0 ;
            double tf = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_A_Eff_CurvedFacePlateEffectiveAreaOfCurvedFacePlateAndAttachedPlatingPSM_Executed = true;
            try
            {
                // Dependencies -> Files/A_eff_CurvedFacePlate_PreAction_0.cs
                Console.WriteLine("Edition baseline");

                // Net flange thickness: half of tcorr is deducted, so tf_gr 15 and tcorr 2 give
                // 14.
                tf = tf_gr - 0.5 * tcorr;

                // tw_gr is a by-value parameter, so this only changes the local copy; from here on
                // it holds the net web thickness despite its name.
                tw_gr = tw_gr - 0.5 * tcorr;

            }
            catch (Exception ex)
            {
                // Dependencies -> Files/A_eff_CurvedFacePlate_PreAction_0.cs
                _PreActionExceptionLog(ex); 
            }
            // The precondition comes from beta_coeff, which needs rf·tf above zero; its beta and
            // b1 feed the effective-width ratio below.
            _res_ =  beta_coeff(FacePlateType , bf , rf , tf , tw_gr , sw , out beta , out b1 )  ;
            if ( _res_ )
            {
            // Dependencies -> Files/A_eff_CurvedFacePlate_Logic_1.cs
            if (isDebugging_) _TrueLog();
            try
            {

                // fac is the thickness under the square root; for type 2 it is the thinner of
                // flange and web, as beta_coeff uses for that type.
                fac = tf;

                if (FacePlateType == 2) 
                {
                    fac = Math.Min(tf, tw_gr);
                }

                // If C_f1_coeff returns false (beta of zero), both outputs stay zero while this
                // method still returns true, because _res_ comes only from beta_coeff.
                if ( C_f1_coeff(FacePlateType, beta, out Cf1) )
                {

                    // Ratio Cf1·√(rf·fac)/b1. Trace for type 1 with rf 500, tf 14, bf 200 and web
                    // 12: b1 is 94, √7000 ≈ 83.67, beta ≈ 1.444, Cf1 ≈ 0.593, so the ratio is
                    // about 0.528.
                    A_eff_tmp = Cf1 * Math.Sqrt(rf * fac) / b1;             
                    // Capped at 1 so the effective area never exceeds the full flange area tf·bf.
                    if (A_eff_tmp > 1) 
                    {
                        A_eff_tmp = 1; 
                    }
                    // Continuing the trace, 0.528·14·200 ≈ 1478.
                    A_eff = A_eff_tmp * tf * bf;

                    // Blends the full and reduced areas with weights 3·rf·tf and sr². sr 0 gives
                    // the full tf·bf, and a large sr tends toward A_eff. With rf 100, tf 10, sr
                    // 100 and ratio 0.5, the fraction is (3000 + 5000)/13000 ≈ 0.615.
                    A_eff_BracketSupported = 3 * rf * tf + A_eff_tmp * Math.Pow(sr, 2); 
                    A_eff_BracketSupported = A_eff_BracketSupported / (3 * rf * tf + Math.Pow(sr, 2));
                    A_eff_BracketSupported = A_eff_BracketSupported * (tf * bf); 
                }

            }
            catch (Exception ex)
            {
                // Dependencies -> Files/A_eff_CurvedFacePlate_Action_1.cs
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
            // Dependencies -> Files/A_eff_CurvedFacePlate_Logic_1.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                // Both outputs are traced, including the zeros left when C_f1_coeff rejects beta.
                rts.ExitPredicate(new string[]{ "A_eff" , "A_eff_BracketSupported" }, 
                new object[]{ A_eff , A_eff_BracketSupported });
            }
            return _res_;
        }


        /// <summary>
        /// beta_coeff(int FacePlateType , double bf , double rf , double tf_net , double tw_net , double sw , out double beta , out double b1 )
        /// </summary>
        private bool beta_coeff(int FacePlateType , double bf , double rf , double tf_net , double tw_net , double sw , out double beta , out double b1 )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"FacePlateType" , "bf" , "rf" , "tf_net" , "tw_net" , "sw" }, 
                    new object[]{FacePlateType , bf , rf , tf_net , tw_net , sw });
            }
            // Outputs start at zero; a failed check leaves beta at zero, which C_f1_coeff then
            // rejects.
            beta = 0 ;
            b1 = 0 ;
            double tf = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_Beta_CoeffCoefficientBetaPSM_Executed = true;
            try
            {
                // Dependencies -> Files/beta_coeff_PreAction_0.cs
                tf = tf_net;
            }
            catch (Exception ex)
            {
                // Dependencies -> Files/beta_coeff_PreAction_0.cs
                _PreActionExceptionLog(ex); 
            }
            // rf·tf_net must be positive so the square root below has a positive argument; a zero
            // radius or thickness returns false. The check uses tf_net, before the type-2 change
            // to tf.
            _res_ =  ( rf * tf_net  > 0  ) ;
            if ( _res_ )
            {
            // Dependencies -> Files/beta_coeff_Logic_1.cs
            if (isDebugging_) _TrueLog();
            try
            {
                // Type 1: b1 is the flange width on one side of the web, e.g. bf 200 and web 12
                // give 94.
                if (FacePlateType == 1) 
                {

                    b1 = 0.5 * (bf - tw_net);   
                }
                else if (FacePlateType == 2) 
                {
                    // Type 2 uses the full width, and the thinner of flange and web as tf.
                    b1 = bf;
                    tf = Math.Min(tf_net , tw_net);
                }
                else 
                {
                    // Any other type value uses sw minus the web thickness; sw is read only here.
                    b1 = sw - tw_net;       
                }

                // With b1 94, rf 500 and tf 14: 1.285·94/√7000 ≈ 1.444. A b1 of zero gives beta
                // zero.
                beta = 1.285 * b1 / Math.Sqrt(rf * tf);

            }
            catch (Exception ex)
            {
                // Dependencies -> Files/beta_coeff_Action_1.cs
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
            // Dependencies -> Files/beta_coeff_Logic_1.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "beta" , "b1" }, 
                new object[]{ beta , b1 });
            }
            return _res_;
		}

        /// <summary>
        /// C_f1_coeff(int FacePlateType , double beta , out double Cf1 )
        /// </summary>
        private bool C_f1_coeff(int FacePlateType , double beta , out double Cf1 )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"FacePlateType" , "beta" }, 
                    new object[]{FacePlateType , beta });
            }
            // Cf1 stays zero when beta is zero.
            Cf1 = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_C_F1_CoeffCoefficientCf1PSM_Executed = true;
            // Zero beta is rejected because every formula below would then divide zero by zero.
            _res_ =  ( beta != 0  ) ;
            if ( _res_ )
            {
            // Dependencies -> Files/C_f1_coeff_Logic_0.cs
            if (isDebugging_) _TrueLog();
            try
            {
                // Types 1 and 2 share this formula. For beta 1.444 it gives about 2.959/4.988 ≈
                // 0.593, and as beta grows it tends to 0.643.
                if ((FacePlateType == 1) || (FacePlateType == 2))
                {
                    Cf1 = 0.643 * (Math.Sinh(beta) * Math.Cosh(beta) + Math.Sin(beta) * Math.Cos(beta));
                    Cf1 = Cf1 / (Math.Pow(Math.Sinh(beta), 2) + Math.Pow(Math.Sin(beta), 2));
                }
                else if (FacePlateType == 3)
                {
                    // Type 3 tends to 0.78 as beta grows.
                    Cf1 = 0.78 * (Math.Sinh(beta) + Math.Sin(beta));
                    Cf1 = Cf1 * (Math.Cosh(beta) - Math.Cos(beta));
                    Cf1 = Cf1 / (Math.Pow(Math.Sinh(beta), 2) + Math.Pow(Math.Sin(beta), 2));
                }
                else 
                {
                    // Any other type value, including ones outside 1 to 3, uses this formula,
                    // which tends to 1.56 as beta grows.
                    Cf1 = 1.56 * (Math.Cosh(beta) - Math.Cos(beta));
                    Cf1 = Cf1 / (Math.Sinh(beta) + Math.Sin(beta));
                }
            }
            catch (Exception ex)
            {
                // Dependencies -> Files/C_f1_coeff_Action_0.cs
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
            // Dependencies -> Files/C_f1_coeff_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "Cf1" }, 
                new object[]{ Cf1 });
            }
            return _res_;
		}


        /// <summary>
        /// l_shr_OK(double l_shr_user , double l , double s , out double l_shr )
        /// </summary>
        public bool l_shr_OK(double l_shr_user , double l , double s , out double l_shr )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"l_shr_user" , "l" , "s" }, 
                    new object[]{l_shr_user , l , s });
            }
            // l_shr starts at zero but is always reassigned unless the computation throws.
            l_shr = 0 ;
            double l_shr_1 = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_L_Shr_OKEffectiveShearSpanM_Executed = true;
            // No precondition; the result is always true.
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> HSR_\Files\L_Shr_OK_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // Span minus half the spacing, both divided by 1000 and floored at zero. For
                    // example, l 3000 and s 800 give 3 − 0.4 = 2.6, and a spacing above twice the
                    // span gives 0.
                    l_shr_1 = Math.Max(l/1000 - s/2000, 0);
                    // A positive user value, scaled the same way, can only shorten the span: 2000
                    // gives min(2, 2.6) = 2, while 4000 still gives 2.6. Zero or negative means no
                    // user value.
                    if ( l_shr_user > 0 )
                            l_shr = Math.Min(l_shr_user/1000, l_shr_1);
                        else
                            l_shr = l_shr_1;                                  
                }
                catch (Exception ex)
                {
                // Dependencies -> HSR_\Files\L_Shr_OK_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> HSR_\Files\L_Shr_OK_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "l_shr" }, 
                new object[]{ l_shr });
            }
            return _res_;
		}


        /// <summary>
        /// EffectiveShearSpan(PrGeneralStiffener prStiffener , out double l_shr )
        /// </summary>
        public bool EffectiveShearSpan(PrGeneralStiffener prStiffener , out double l_shr )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"prStiffener" }, 
                    new object[]{prStiffener });
            }
            l_shr = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_EffectiveShearSpanM_Executed = true;
            // Result and l_shr come straight from l_shr_OK, which returns true. This call is
            // outside any try, so a null prStiffener throws out of the method.
            _res_ =  l_shr_OK(prStiffener.EffectiveShearSpan , prStiffener.Span , prStiffener.Spacing , out l_shr )  ;
            if ( _res_ )
            {
                // Dependencies -> Files/Effective_Shear_Span_Logic_0.cs
                if (isDebugging_) _TrueLog();
            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/Effective_Shear_Span_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "l_shr" }, 
                new object[]{ l_shr });
            }
            return _res_;
		}

        /// <summary>
        /// EffectiveBendingSpan(PrGeneralStiffener prStiffener , out double l_bdg )
        /// </summary>
        public bool EffectiveBendingSpan(PrGeneralStiffener prStiffener , out double l_bdg )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"prStiffener" }, 
                    new object[]{prStiffener });
            }
            l_bdg = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_EffectiveBendingSpanM_Executed = true;
            // No precondition; a missing user span falls back to the stiffener span instead of
            // failing.
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> HSR_\Files\Effective_Bending_Span_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // A positive EffectiveBendingSpan takes precedence over Span, and both are
                    // divided by 1000, so 2500 gives 2.5. A null prStiffener throws here and is
                    // caught, leaving l_bdg at 0 with a true result.
                    if ( prStiffener.EffectiveBendingSpan > 0 )
                        l_bdg = (prStiffener.EffectiveBendingSpan)/1000;
                    else
                        l_bdg = prStiffener.Span/1000;
                }
                catch (Exception ex)
                {
                // Dependencies -> HSR_\Files\Effective_Bending_Span_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> HSR_\Files\Effective_Bending_Span_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "l_bdg" }, 
                new object[]{ l_bdg });
            }
            return _res_;
		}

        /// <summary>
        /// BulbDimensionsNet_OK(PrGeneralStiffener prStiffener , int stiffenerType , out double h_w , out double b_f , out double t_f , out double b_f_ctr , out double h_f_ctr )
        /// </summary>
        public bool BulbDimensionsNet_OK(PrGeneralStiffener prStiffener , int stiffenerType , out double h_w , out double b_f , out double t_f , out double b_f_ctr , out double h_f_ctr )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"prStiffener" , "stiffenerType" }, 
                    new object[]{prStiffener , stiffenerType });
            }
            // All five outputs start at zero and stay zero for a stiffener that is not a bulb
            // flat.
            h_w = 0 ;
            b_f = 0 ;
            t_f = 0 ;
            b_f_ctr = 0 ;
            h_f_ctr = 0 ;
            double h = 0 ;
            double tw = 0 ;
            double tw_ctr = 0 ;
            double fac = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsNet_OKNetBulbDimensionsMm_Executed = true;
            try
            {
                // Dependencies -> BulbDimensionsNet_OK_PreAction_0.cs
                h = prStiffener.Height;

                // Net web thickness; BulbDimensionsGross_OK differs in reading WebThickness here.
                tw = prStiffener.WebThicknessNet;

                // Copy of the web thickness used for the flange-centre offset.
                tw_ctr = tw;

                // Flange-width multiplier; stays 1 unless the height is 120 or less.
                fac = 1;

            }
            catch (Exception ex)
            {
                // Dependencies -> BulbDimensionsNet_OK_PreAction_0.cs
                _PreActionExceptionLog(ex); 
            }
            // The check reads the stiffener's own type; the stiffenerType argument appears only in
            // the trace. This line is outside a try, so a null prStiffener, already caught in the
            // pre-action, throws here.
            _res_ =  ( prStiffener.StiffenerType == StiffenerTypeEnum.Bulbflat )  ;
            if ( _res_ )
            {
            // Dependencies -> BulbDimensionsNet_OK_Logic_1.cs
            if (isDebugging_) _TrueLog();
            try
            {
                // Equivalent web height: h 140 gives 140 − 15.22 + 2 ≈ 126.78.
                h_w = h - h / 9.2 + 2; 
                if (h <= 120)
                {
                    // Short bulbs get a wider flange: h 100 gives 1.1 + 400/3000 ≈ 1.233, and h
                    // 120 gives exactly 1.1. Just above 120 the factor drops to 1.
                    fac = 1.1 + Math.Pow(120 - h, 2) / 3000;
                }
                // With h 140 and tw 8: 1·(8 + 20.90 − 2) ≈ 26.90.
                b_f = fac * (tw + h / 6.7 - 2);
                // h 140 gives 15.22 − 2 ≈ 13.22.
                t_f = h / 9.2 - 2;
                // Flange overhang on one side of the web: 0.5·(26.90 − 8) ≈ 9.45.
                b_f_ctr = 0.5 * (b_f - tw_ctr);
                // Height to the flange mid-thickness: 126.78 + 6.61 ≈ 133.39.
                h_f_ctr = h_w + 0.5 * t_f;

            }
            catch (Exception ex)
            {
                // Dependencies -> BulbDimensionsNet_OK_Action_1.cs
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
            // Dependencies -> BulbDimensionsNet_OK_Logic_1.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "h_w" , "b_f" , "t_f" , "b_f_ctr" , "h_f_ctr" }, 
                new object[]{ h_w , b_f , t_f , b_f_ctr , h_f_ctr });
            }
            return _res_;
        }

        /// <summary>
        /// BulbDimensionsGross_OK(PrGeneralStiffener prStiffener , int stiffenerType , out double h_w_gr , out double b_f_gr , out double t_f_gr , out double b_f_ctr , out double h_f_ctr )
        /// </summary>
        public bool BulbDimensionsGross_OK(PrGeneralStiffener prStiffener , int stiffenerType , out double h_w_gr , out double b_f_gr , out double t_f_gr , out double b_f_ctr , out double h_f_ctr )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"prStiffener" , "stiffenerType" }, 
                    new object[]{prStiffener , stiffenerType });
            }
            // Outputs start at zero and stay zero unless the stiffener is a bulb flat.
            h_w_gr = 0 ;
            b_f_gr = 0 ;
            t_f_gr = 0 ;
            b_f_ctr = 0 ;
            h_f_ctr = 0 ;
            double h = 0 ;
            double tw_gr = 0 ;
            double tw_ctr = 0 ;
            double fac = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsGross_OKGrossBulbDimensionsMm_Executed = true;
            try
            {
                // Dependencies -> BulbDimensionsGross_OK_PreAction_0.cs
                h = prStiffener.Height;

                // Gross web thickness; the formulas that follow match the net version.
                tw_gr = prStiffener.WebThickness;

                tw_ctr = tw_gr;

                fac = 1;

            }
            catch (Exception ex)
            {
                // Dependencies -> BulbDimensionsGross_OK_PreAction_0.cs
                _PreActionExceptionLog(ex); 
            }
            // Same type check as the net version; it is outside a try, so a null prStiffener
            // throws here.
            _res_ =  ( prStiffener.StiffenerType == StiffenerTypeEnum.Bulbflat )  ;
            if ( _res_ )
            {
            // Dependencies -> BulbDimensionsGross_OK_Logic_1.cs
            if (isDebugging_) _TrueLog();
            try
            {
                // Depends only on h, so it equals the net h_w for the same stiffener, as do t_f_gr
                // and h_f_ctr.
                h_w_gr = h - h / 9.2 + 2;

                if (h <= 120)
                {
                    fac = 1.1 + Math.Pow(120 - h, 2) / 3000;
                }
                // Only this width and the centre offset derived from it differ between gross and
                // net, through tw_gr.
                b_f_gr = fac * (tw_gr + h / 6.7 - 2);
                t_f_gr = h / 9.2 - 2;
                b_f_ctr = 0.5 * (b_f_gr - tw_ctr);
                h_f_ctr = h_w_gr + 0.5 * t_f_gr;

            }
            catch (Exception ex)
            {
                // Dependencies -> BulbDimensionsGross_OK_Action_1.cs
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
            // Dependencies -> BulbDimensionsGross_OK_Logic_1.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "h_w_gr" , "b_f_gr" , "t_f_gr" , "b_f_ctr" , "h_f_ctr" }, 
                new object[]{ h_w_gr , b_f_gr , t_f_gr , b_f_ctr , h_f_ctr });
            }
            return _res_;
        }

        /// <summary>
        /// NetElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees , double NetSectionModulusOfStiffenerPerpendicularToAttachedPlate , out double Z )
        /// </summary>
        public bool NetElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees , double NetSectionModulusOfStiffenerPerpendicularToAttachedPlate , out double Z )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"WebSlopeAngleInDegrees" , "NetSectionModulusOfStiffenerPerpendicularToAttachedPlate" }, 
                    new object[]{WebSlopeAngleInDegrees , NetSectionModulusOfStiffenerPerpendicularToAttachedPlate });
            }
            Z = 0 ;
            double Zperp = 0 ;
            double beta = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffenerParams_Executed = true;
            // No precondition; the result is always true.
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> Files/NetElasticSMParams_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {

                    beta = WebSlopeAngleInDegrees;   

                    // Angles above 90 are replaced by their supplement, so 110 is treated as 70.
                    if (beta > 90)
                        beta = 180 - beta;

                    Zperp = NetSectionModulusOfStiffenerPerpendicularToAttachedPlate;

                    // At 75 degrees or more the web counts as perpendicular, and the full modulus
                    // is used.
                    if (beta >= 75)
                        beta = 90;

                    // 60 degrees gives 0.866·Zperp, 110 becomes 70 and gives about 0.940·Zperp,
                    // and 80 gives Zperp. A negative angle is used as given: -80 is not rounded to
                    // 90, and Abs gives about 0.985.
                    Z = Zperp * Math.Abs(Math.Sin(beta * Math.PI / 180));

                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/NetElasticSMParams_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/NetElasticSMParams_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "Z" }, 
                new object[]{ Z });
            }
            return _res_;
		}

        /// <summary>
        /// GrossElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees , double GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate , out double Z )
        /// </summary>
        public bool GrossElasticSectionModulusOfStiffenerParams(double WebSlopeAngleInDegrees , double GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate , out double Z )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"WebSlopeAngleInDegrees" , "GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate" }, 
                    new object[]{WebSlopeAngleInDegrees , GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate });
            }
            Z = 0 ;
            double Zperp = 0 ;
            double beta = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffenerParams_Executed = true;
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> Files/GrossElasticSMParams_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // The magnitude is taken first, so -80 becomes 80 and then 90 below. An angle
                    // above 180 becomes negative after the fold, and the Abs on the sine keeps Z's
                    // sign that of Zperp.
                    beta = Math.Abs(WebSlopeAngleInDegrees);
                    if (beta > 90)
                        beta = 180 - beta;

                    Zperp = GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate;

                    if (beta >= 75)
                        beta = 90;

                    // Same scaling as the net version, applied to the gross perpendicular modulus.
                    Z = Zperp * Math.Abs(Math.Sin(beta * Math.PI / 180));
                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/GrossElasticSMParams_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/GrossElasticSMParams_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "Z" }, 
                new object[]{ Z });
            }
            return _res_;
		}

        /// <summary>
        /// NetElasticMomentOfInertiaOfStiffenerParams(double WebSlopeAngleInDegrees , double NetMomentOfInertiaNAParallelToPlateEffectiveWidth , double NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate , out double I )
        /// </summary>
        public bool NetElasticMomentOfInertiaOfStiffenerParams(double WebSlopeAngleInDegrees , double NetMomentOfInertiaNAParallelToPlateEffectiveWidth , double NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate , out double I )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"WebSlopeAngleInDegrees" , "NetMomentOfInertiaNAParallelToPlateEffectiveWidth" , "NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate" }, 
                    new object[]{WebSlopeAngleInDegrees , NetMomentOfInertiaNAParallelToPlateEffectiveWidth , NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate });
            }
            I = 0 ;
            double beta = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffenerParams_Executed = true;
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> Files/NetElasticMOIParams_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // The angle is used as given, as in the net modulus rule.
                    beta = WebSlopeAngleInDegrees;   

                    if (beta > 90)
                        beta = 180 - beta;

                    // Within one degree of 90 after folding, the parallel-axis inertia is returned
                    // unchanged. Exactly 89, or 91 folded to 89, fails the strict comparison and
                    // takes the other branch.
                    if (Math.Abs(beta - 90) < 1) 
                    {

                        I = NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
                    }
                    else 
                    {
                        I = NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate;

                        // From 75 to 89 degrees the angle becomes 90, so the perpendicular inertia
                        // is used at full value.
                        if (beta >= 75)
                            beta = 90;

                        // Inertia scales with sin² rather than sin: 60 degrees gives 0.75·I.
                        I = I * Math.Pow(Math.Sin(beta * Math.PI / 180), 2);
                    }

                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/NetElasticMOIParams_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/NetElasticMOIParams_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "I" }, 
                new object[]{ I });
            }
            return _res_;
		}

        /// <summary>
        /// NetElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener , out double Z )
        /// </summary>
        public bool NetElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener , out double Z )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"stiffener" }, 
                    new object[]{stiffener });
            }
            Z = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffener_Executed = true;
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> Files/NetElasticSectionModulusOfStiffener_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // The Params rule always returns true and its result is dropped; Z arrives
                    // through its out parameter. A null stiffener or a throwing modulus call is
                    // caught below, leaving Z at 0 and returning true.
                    NetElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees , stiffener.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate() , out Z );
                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/NetElasticSectionModulusOfStiffener_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/NetElasticSectionModulusOfStiffener_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "Z" }, 
                new object[]{ Z });
            }
            return _res_;
		}

        /// <summary>
        /// GrossElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener , out double Z )
        /// </summary>
        public bool GrossElasticSectionModulusOfStiffener(PrGeneralStiffener stiffener , out double Z )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"stiffener" }, 
                    new object[]{stiffener });
            }
            Z = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffener_Executed = true;
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> Files/GrossElasticSectionModulusOfStiffener_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // Mirrors the net wrapper with the gross modulus; the gross Params rule uses
                    // the absolute angle.
                    GrossElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees , stiffener.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate() , out Z );
                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/GrossElasticSectionModulusOfStiffener_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/GrossElasticSectionModulusOfStiffener_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "Z" }, 
                new object[]{ Z });
            }
            return _res_;
		}

        /// <summary>
        /// NetElasticMomentOfInertiaOfStiffener(PrGeneralStiffener stiffener , out double I )
        /// </summary>
        public bool NetElasticMomentOfInertiaOfStiffener(PrGeneralStiffener stiffener , out double I )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"stiffener" }, 
                    new object[]{stiffener });
            }
            I = 0 ;

            HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffener_Executed = true;
            _res_ =  true  ;
            if ( _res_ )
            {
                // Dependencies -> Files/NetElasticMomentOfInertiaOfStiffener_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // Passes both inertias so the Params rule can choose by angle; the parallel
                    // value is a property, the perpendicular one a method call.
                    NetElasticMomentOfInertiaOfStiffenerParams(stiffener.WebSlopeAngleInDegrees , stiffener.NetMomentOfInertiaNAParallelToPlateEffectiveWidth , stiffener.NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate() , out I );

                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/NetElasticMomentOfInertiaOfStiffener_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/NetElasticMomentOfInertiaOfStiffener_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "I" }, 
                new object[]{ I });
            }
            return _res_;
		}

        /// <summary>
        /// f_bdg_slh_OK(bool fixedAgainstRotBothEnds , out double f_bdg )
        /// </summary>
        public bool f_bdg_slh_OK(bool fixedAgainstRotBothEnds , out double f_bdg )
		{
            bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"fixedAgainstRotBothEnds" }, 
                    new object[]{fixedAgainstRotBothEnds });
            }
            // f_bdg is set again at once, so this zero only shows if that assignment throws.
            f_bdg = 0 ;

            HSR_Ch10_Sc4_Stiffening_F_Bdg_Slh_OKBendingMomentFactorSloshing_Executed = true;
            try
            {
                // Default factor 12, kept when the stiffener is fixed against rotation at both
                // ends.
                f_bdg = 12;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex); 
            }
            // No precondition; the factor is always produced.
            _res_ =  true  ;
            if ( _res_ )
            {
            if (isDebugging_) _TrueLog();
            try
            {
                // Ends not both fixed against rotation lower the factor to 8.
                if (fixedAgainstRotBothEnds == false)
                {
                    f_bdg = 8;
                }  
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }

            }
            else if ( ! _res_ )
            {
                if (isDebugging_) _FalseLog();
                _res_ = false;
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "f_bdg" }, 
                new object[]{ f_bdg });
            }
            return _res_;
		}

        /// <summary>
        /// C_s_slh_rule_OK(double sigma_hg , double p , string BC , double alpha_s , double beta_s , double R_eH , double C_s_max , out double C_s )
        /// </summary>
        public bool C_s_slh_rule_OK(double sigma_hg , double p , string BC , double alpha_s , double beta_s , double R_eH , double C_s_max , out double C_s )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"sigma_hg" , "p" , "BC" , "alpha_s" , "beta_s" , "R_eH" , "C_s_max" }, 
                    new object[]{sigma_hg , p , BC , alpha_s , beta_s , R_eH , C_s_max });
            }
            // C_s is assigned again through C_s_slh_OK's own out parameter.
            C_s = 0 ;
            double epsilon = 0 ;

            HSR_Ch10_Sc4_Stiffening_C_S_Slh_Rule_OKPermissibleBendingStressCoefficientForSloshing_Executed = true;
            try
            {
                // Dependencies -> xt_C_s_slh_rule_OK_PreAction_0.cs
                epsilon = 0.01;
            }
            catch (Exception ex)
            {
                // Dependencies -> xt_C_s_slh_rule_OK_PreAction_0.cs
                _PreActionExceptionLog(ex); 
            }
            // C_s_slh_OK does the main computation; when it returns false, its C_s passes through
            // unchanged and this method returns false.
            _res_ =  C_s_slh_OK(sigma_hg , p , BC , alpha_s , beta_s , R_eH , C_s_max , out C_s )  ;
            if ( _res_ )
            {
                // Dependencies -> xt_C_s_slh_rule_OK_Logic_1.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    // A hull girder stress below 0.01 in magnitude replaces the computed C_s with
                    // C_s_max. For example, 0.005 or -0.005 gives C_s_max, but 0.01 does not.
                    if (Math.Abs(sigma_hg) < epsilon)
                    {
                        C_s = C_s_max;
                    }
                }
                catch (Exception ex)
                {
                    // Dependencies -> xt_C_s_slh_rule_OK_Action_1.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> xt_C_s_slh_rule_OK_Logic_1.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "C_s" }, 
                new object[]{ C_s });
            }
            return _res_;
        }

        /// <summary>
        /// EquivalentDeckLine(double B , double y_T , double z_T , double y_D , double z_D , double z_n , out double V_D )
        /// </summary>
        public bool EquivalentDeckLine(double B , double y_T , double z_T , double y_D , double z_D , double z_n , out double V_D )
		{
                        bool _res_ = false;
            if (rts != null)
            {
                bool coverageCheck_ = rts.ExhaustiveEvaluation;
            }
            bool isDebugging_ = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (isDebugging_)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[]{"B" , "y_T" , "z_T" , "y_D" , "z_D" , "z_n" }, 
                    new object[]{B , y_T , z_T , y_D , z_D , z_n });
            }
            // V_D starts at zero and stays zero when IsMemberAboveLine fails.
            V_D = 0 ;
            bool isAbove = false ;
            double vAbove = 0 ;
            double vAdj = 0 ;

            StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;
            // IsMemberAboveLine decides from the member and deck coordinates which formula
            // applies; its result is this method's result, and isAbove is read only when it
            // succeeds.
            _res_ =  IsMemberAboveLine(y_T , z_T , y_D , z_D , z_n , out isAbove )  ;
            if ( _res_ )
            {
                // Dependencies -> Files/Equivalent_deck_line_Logic_0.cs
                if (isDebugging_) _TrueLog();
                try
                {
                    if (isAbove)
                    {
                        // For a member above the line, the deck height above z_n is the lower
                        // bound.
                        vAbove = z_D - z_n;
                        // Member height above z_n, scaled by 0.9 + 0.2·y_T/B. B 40, y_T 10, z_T 26
                        // and z_n 10 give 16·0.95 = 15.2, which exceeds z_D 24 − 10 = 14. A B of
                        // zero makes the factor infinite or NaN instead of throwing.
                        vAdj = (z_T - z_n) * (0.9 + 0.2 * y_T / B);
                        V_D = Math.Max(vAbove, vAdj);
                    }
                    else
                    {
                        // Otherwise V_D is the deck height above z_n, and the member coordinates
                        // do not enter the value.
                        V_D = z_D - z_n;
                    }
                }
                catch (Exception ex)
                {
                    // Dependencies -> Files/Equivalent_deck_line_Action_0.cs
                    _TrueActionExceptionLog(ex);
                }

            }
            else if ( ! _res_ )
            {
                // Dependencies -> Files/Equivalent_deck_line_Logic_0.cs
                if (isDebugging_) _FalseLog();
                _res_ = false;    
            }
            if (isDebugging_)
            {
                rts.ExitPredicate(new string[]{ "V_D" }, 
                new object[]{ V_D });
            }
            return _res_;
		}
	}

}
