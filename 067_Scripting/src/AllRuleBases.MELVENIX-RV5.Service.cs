/*
 * Computes idealized section properties of stiffeners and primary supporting members: effective
 * plating breadth, curved face plate area, effective web height, shear areas, net scantlings and
 * net plastic modulus. Most methods follow one pattern: they log entry when rts traces, zero their
 * outputs and set their own _Executed flag. They then test a precondition that becomes the return
 * value, and only then run the formula in a try block that logs exceptions without rethrowing.
 * Some methods chain others: A_eff_CurvedFacePlate uses beta_coeff and C_f1_coeff, the shear area
 * methods nest down to ShearDepth_stiffener, and EffectiveNetPlacticModulusOfStiffener runs
 * mapping, net dimensions and Z_pl_stiffener in order.
 */
#nullable enable

using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Effective flange and web height of PSM

        /// <summary>
        /// Effective breadth of attached plating. Returns false and leaves b_eff at 0 when Spacing
        /// is not positive. Otherwise double skin takes the full spacing, and single skin grows
        /// with the ratio of l_bdg to the diagonal s_diag, capped at Spacing. Example: Spacing =
        /// 1000 gives s_diag ≈ 1732, and l_bdg = 3464 gives ratio 2. Then 2^1.6 ≈ 3.03 and 1.12/(1
        /// + 0.577) ≈ 0.71, so b_eff ≈ 710.
        /// </summary>
        public bool b_eff_PSM(bool bDoubleSkin, double l_bdg, double Spacing,  out double b_eff)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            // Tracing needs a non-null rts at Trace level; with rts null the method still computes
            // but logs nothing.
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"bDoubleSkin", "l_bdg", "Spacing" }, bDoubleSkin, l_bdg, Spacing);

            // Outputs are zeroed first so that a false return leaves 0 rather than an unassigned
            // value.
            b_eff = 0;
            double s_diag = 0;
            // The flag is set before the precondition is tested, so it is set whether the method
            // returns true or false.
            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_B_Eff_PSMEffectiveBreadthOfAttachedPlatingPSM_Executed = true;
            try
            {
                s_diag = Spacing * Math.Sqrt(3);
            }
			catch (Exception preActionException)
			{
				// A logged exception here does not stop the method; s_diag then stays 0.
				_PreActionExceptionLog(preActionException);
			}
            RetVal_b = Spacing > 0;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    if (bDoubleSkin)
                        b_eff = Spacing;
				    else
                    {
                        // Below ratio 1 the breadth depends only on l_bdg. At ratio exactly 1 both
                        // branches give 0.407 × Spacing, so the two branches meet. The Min cap
                        // takes effect once the ratio reaches about 5.3, where 1.12/(1 +
                        // 1.75/x^1.6) passes 1.
                        if (l_bdg/s_diag<1)
                            b_eff = 0.407 * l_bdg / Math.Sqrt(3);
                        else
                            b_eff = Spacing*Math.Min(1, 1.12 / (1 + 1.75 / Math.Pow(l_bdg / s_diag, 1.6)));
                    }
				}
				catch (Exception trueActionException)
				{
					// A logged exception does not change RetVal_b, so the caller sees true with
					// b_eff possibly still 0.
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "b_eff" }, b_eff);

            return RetVal_b;
        }
        /// <summary>
        /// Effective area of a curved face plate, using thicknesses reduced by half the corrosion
        /// addition. The return value comes only from beta_coeff. If C_f1_coeff then fails because
        /// beta is 0, the method still returns true with both areas left at 0. A_eff scales the net
        /// flange area tf × bf by C_f1 × √(rf × C_ref) / b1; the bracket-supported area blends the
        /// full and effective areas according to sr.
        /// </summary>
        public bool A_eff_CurvedFacePlate(int FacePlateType, double bf, double rf, double tf_gr, double tw_gr,
                                          double sw, double sr, double tcorr,
                                          out double A_eff, out double A_eff_BracketSupported)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "FacePlateType", "bf", "rf", "tf_gr", "tw_gr", "sw", "sr", "tcorr" },
                                                                        FacePlateType, bf, rf, tf_gr, tw_gr, sw, sr, tcorr);

            A_eff = 0;
            A_eff_BracketSupported = 0;
            double beta = 0;
            double b1 = 0;
            double effRatio = 0;
            double C_f1 = 0;
            double C_ref = 0;
            double tf = 0;
            double tw = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_A_Eff_CurvedFacePlateEffectiveAreaOfCurvedFacePlateAndAttachedPlatingPSM_Executed = true;
            try
            {
                // Only half of tcorr is deducted from each thickness; tf and tw are the values
                // handed to beta_coeff as net thicknesses.
                tf = tf_gr - (double) 0.5*tcorr;
                tw = tw_gr - (double) 0.5*tcorr;
            }
			catch (Exception preActionException)
			{
				_PreActionExceptionLog(preActionException);
			}
            RetVal_b = beta_coeff(FacePlateType, bf, rf, tf, tw, sw, out beta, out b1);
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    // C_ref matches the thickness beta_coeff used under its root: tf for most
				    // types, and the smaller of tf and tw for type 2.
				    C_ref = tf;
				    if (FacePlateType == 2)
				        C_ref = Math.Min(tf, tw);

				    if (C_f1_coeff(FacePlateType, beta, out C_f1))
				    {
				        effRatio = C_f1*Math.Sqrt(rf*C_ref)/b1;
				        A_eff = effRatio*tf*bf;
                        
				        // These three steps give tf·bf·(3·rf·tf + effRatio·sr²)/(3·rf·tf + sr²).
				        // With sr = 0 the result is the full area tf·bf; as sr grows it tends to
				        // A_eff, and when sr² equals 3·rf·tf it is the mean of the two.
				        A_eff_BracketSupported = 3*rf*tf + effRatio*Math.Pow(sr, 2);
				        A_eff_BracketSupported = A_eff_BracketSupported/(3*rf*tf + Math.Pow(sr,2));
				        A_eff_BracketSupported = A_eff_BracketSupported*(tf*bf);
				    }
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "A_eff", "A_eff_BracketSupported" }, A_eff, A_eff_BracketSupported );

            return RetVal_b;
        }

        /// <summary>
        /// Coefficient C_f1 as a function of beta, in three forms: one for face plate types 1 and
        /// 2, one for type 3, and one for any other value. Returns false with Cf1 = 0 when beta is
        /// exactly 0, where each denominator would be 0 because sinh 0 = sin 0 = 0.
        /// </summary>
        private bool C_f1_coeff(int FacePlateType, double beta, out double Cf1)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "FacePlateType", "beta" }, FacePlateType, beta);

            Cf1 = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_C_F1_CoeffCoefficientCf1PSM_Executed = true;
            RetVal_b = beta != 0;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    if (FacePlateType == 1 ||
				        FacePlateType == 2)
				    {
				        // As beta grows the hyperbolic terms dominate, and this form tends to
				        // 0.643.
				        Cf1 = 0.643*(Math.Sinh(beta)*Math.Cosh(beta) + Math.Sin(beta)*Math.Cos(beta));
				        Cf1 = Cf1/(Math.Pow(Math.Sinh(beta), 2) + Math.Pow(Math.Sin(beta), 2));
				    }
				    else if (FacePlateType == 3)
				    {
				        // For large beta this form tends to 0.78.
				        Cf1 = 0.78*(Math.Sinh(beta) + Math.Sin(beta));
				        Cf1 = Cf1*(Math.Cosh(beta) - Math.Cos(beta));
				        Cf1 = Cf1/(Math.Pow(Math.Sinh(beta), 2) + Math.Pow(Math.Sin(beta), 2));
				    }
				    else
				    {
				        // Any FacePlateType other than 1, 2 or 3 lands here; for large beta this
				        // form tends to 1.56.
				        Cf1 = 1.56*(Math.Cosh(beta) - Math.Cos(beta));
				        Cf1 = Cf1/(Math.Sinh(beta) + Math.Sin(beta));
				    }
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "Cf1" }, Cf1);

            return RetVal_b;
        }

        /// <summary>
        /// Returns false, leaving beta and b1 at 0, unless rf × tf_net is positive. b1 is half the
        /// flange breadth less the web for type 1, the whole breadth for type 2, and sw less the
        /// web for every other type. Example, type 1 with bf = 200, tw_net = 10, rf = 400, tf_net =
        /// 16: b1 = 95 and √(400 × 16) = 80. So beta = 1.285 × 95 / 80 ≈ 1.53.
        /// </summary>
        private bool beta_coeff(int FacePlateType, double bf, double rf, double tf_net, double tw_net, double sw,
                                out double beta, out double b1)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "FacePlateType", "bf", "rf", "tf_net", "tw_net", "sw" }, FacePlateType, bf, rf, tf_net, tw_net, sw);

            beta = 0;
            b1 = 0;
            double t = 0;
     
            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_Beta_CoeffCoefficientBetaPSM_Executed = true;
            try
            {
                // t defaults to tf_net, and only type 2 replaces it with the thinner of flange and
                // web.
                t = tf_net;
            }
			catch (Exception preActionException)
			{
				_PreActionExceptionLog(preActionException);
			}
            RetVal_b = rf * tf_net > 0;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    if (FacePlateType == 1)
				        b1 = 0.5*(bf - tw_net);
				    else if (FacePlateType == 2)
				    {
				        b1 = bf;
				        t = Math.Min(tf_net, tw_net);
				    }
				    else
				        b1 = sw - tw_net;

				    beta = 1.285*b1/Math.Sqrt(rf*t);
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "beta", "b1" }, beta, b1);

            return RetVal_b;
        }

        /// <summary>
        /// Net elastic shear area: d_shr comes from ShearDepth_stiffener, which always returns
        /// true, so this method does too. Ashr = d_shr × t_w / 100. Example: h_stf = 300, t_p = 12,
        /// fi_w = 90 gives d_shr = 312, and t_w = 10 then gives Ashr = 31.2.
        /// </summary>
        public bool NetShearArea_stiffener(double h_stf, double t_w, double t_p, double fi_w,
                                           out double Ashr, out double d_shr)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "t_w", "t_p", "fi_w" }, h_stf, t_w, t_p, fi_w);

            Ashr = 0;
            d_shr = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetShearArea_StiffenerNetElasticShearAreaOfStiffeners_Executed = true;
            RetVal_b = ShearDepth_stiffener(h_stf, t_p, fi_w, out d_shr);
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    Ashr = d_shr*t_w/100;
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "Ashr", "d_shr" }, Ashr, d_shr);

            return RetVal_b;
        }

        /// <summary>
        /// Shear depth is (h_stf + tp_net) × sin fi_w, with fi_w given in degrees and converted to
        /// radians. Always returns true. fi_w = 90 keeps the full depth and fi_w = 30 halves it;
        /// there is no range check, so a negative angle gives a negative depth.
        /// </summary>
        private bool ShearDepth_stiffener(double h_stf, double tp_net, double fi_w, out double d_shr)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "tp_net", "fi_w" }, h_stf, tp_net, fi_w);

            d_shr = 0;
            double rad = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_ShearDepth_StiffenerEffectiveShearDepthOfStiffeners_Executed = true;
            RetVal_b = true;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    rad = fi_w*Math.PI/180;
				    d_shr = (h_stf + tp_net)*Math.Sin(rad);
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "d_shr" }, d_shr);

            return RetVal_b;
        }

        /// <summary>
        /// Plastic shear area is taken equal to the net elastic shear area from
        /// NetShearArea_stiffener, whose d_shr output is discarded. Returns whatever
        /// NetShearArea_stiffener returns.
        /// </summary>
        public bool PlasticShearArea_stiffener(double h_stf, double t_w, double t_p, double fi_w, out double Ashr_pl)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "t_w", "t_p", "fi_w" }, h_stf, t_w, t_p, fi_w);

            Ashr_pl = 0;
            double d_shr = 0;
            double Ashr = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_PlasticShearArea_StiffenerEffectiveNetPlasticShearAreaOfStiffeners_Executed = true;
            RetVal_b = NetShearArea_stiffener(h_stf, t_w, t_p, fi_w, out Ashr, out d_shr);
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    Ashr_pl = Ashr;
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "Ashr_pl" }, Ashr_pl);

            return RetVal_b;
        }

		/// <summary>
		/// Net plastic section modulus of a stiffener. Returns false with Z_pl = 0 when fi_w
		/// exceeds 90 degrees. A web term is added to a flange term weighted by 2γ − 1, with γ
		/// taken from Zpl_gamma_beta. Example: hw = 300, tw = 10, tp = 12 gives a web term of 300 ×
		/// 10 × 312 / 2000 = 468. With γ = 1 the flange term enters at full weight.
		/// </summary>
		public bool Z_pl_stiffener(ProfileType profileType, bool bMidspanTrippingBracket, double hw, double tw, 
                                   double bf, double tf, double bf_ctr, double hf_ctr, double Af, double tp, double fi_w, double l_bdg,
                                   out double Z_pl)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                                                 new string[] { "profileType", "bMidspanTrippingBracket", "hw", "tw", "bf", 
                                                     "tf", "bf_ctr", "hf_ctr", "Af", "tp", "fi_w", "l_bdg" },
                                                 profileType, bMidspanTrippingBracket, hw, tw, bf, tf, bf_ctr, hf_ctr, Af, tp, fi_w, l_bdg);

            Z_pl = 0;
            double gamma = 0;
            double beta = 0;
            double rad = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_Z_Pl_StiffenerEffectiveNetPlasticSectionModulusOfStiffeners_Executed = true;
            RetVal_b = fi_w <= 90;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    rad = fi_w*Math.PI/180;
				    // The helper's return value is ignored (it always returns true), and only
				    // gamma is used from it.
				    Zpl_gamma_beta(profileType, bMidspanTrippingBracket, l_bdg, tw, tf, bf, hf_ctr, out beta, out gamma);
				    // Below 75 degrees the lever arms are projected with sin fi_w, and the flange
				    // offset bf_ctr enters through cos fi_w. From 75 to 90 degrees the web is
				    // treated as perpendicular and bf_ctr drops out.
				    if (fi_w < 75)
				    {
				        Z_pl = hw*tw*(hw + tp)*Math.Sin(rad)/2000;
				        Z_pl = Z_pl + (2*gamma - 1)*Af*((hf_ctr + tp/2)*Math.Sin(rad) - bf_ctr*Math.Cos(rad))/1000;
				    }
				    else
				    {
				        Z_pl = hw*tw*(hw + tp)/2000;
				        Z_pl = Z_pl + (2*gamma - 1)*Af*(hf_ctr + tp/2)/1000;
				    }
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "Z_pl" }, Z_pl);

            return RetVal_b;
        }

        /// <summary>
        /// Always returns true. beta is 0.5, giving gamma = (1 + √9)/4 = 1, except for a T profile
        /// without a midspan tripping bracket. There beta comes from the formula and is capped at
        /// 0.5. beta = 0 would give gamma ≈ 0.683, so for non-negative beta gamma lies between
        /// about 0.683 and 1.
        /// </summary>
        private bool Zpl_gamma_beta(ProfileType profileType, bool bMidspanTrippingBracket, double lbdg,
                                   double tw, double tf, double bf, double hf_ctr,
                                   out double beta, out double gamma)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"profileType", "bMidspanTrippingBracket", "lbdg", "tw", "tf","bf","hf_ctr"}, profileType, bMidspanTrippingBracket, lbdg,tw,tf,bf,hf_ctr);

            beta = 0;
            gamma = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_Zpl_Gamma_BetaCoefficientsBetaAndGamma_Executed = true;
            RetVal_b = true;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    beta = 0.5;
				    if (profileType == ProfileType.T && !bMidspanTrippingBracket)
				    {
				        // EffectiveNetPlacticModulusOfStiffener passes the bending span divided by
				        // 1000 as lbdg. Squaring and multiplying by 1e6 therefore gives (tw ×
				        // span)² in the span's own unit.
				        beta = Math.Pow(tw*lbdg, 2)*1e6;
				        beta = beta/(80*bf*bf*tf*hf_ctr);
				        beta = beta + tw/(2*bf);
				        beta = Math.Min(0.5, beta);
				    }
				    gamma = (1 + Math.Sqrt(3 + 12*beta))/4;
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "beta", "gamma" }, beta, gamma);

            return RetVal_b;
        }

		/// <summary>
		/// Derives net scantlings from gross ones by deducting the plate, web and flange corrosion
		/// additions, with one branch per profile type. Always returns true. A profile type outside
		/// the listed ones, such as Unspecified, gets only tp and tw; the other outputs and Af stay
		/// 0. bf_ctr is 0 for FB, HP, T and BULBFLATSP, and (bf − tw)/2 for the other flanged
		/// types.
		/// </summary>
		public bool GetNetParameters(ProfileType profileType, double h_stf, double tw_gr, double bf_gr, double tf_gr,
                                     double de_gr, double tp_gr, double tc_plate, double tc_web, double tc_flange,
									 out double hw, out double tw, out double bf, out double tf, out double bf_ctr, 
                                     out double hf_ctr, out double Af, out double tp)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"profileType", "h_stf", "tw_gr", "bf_gr", "tf_gr", "de_gr", "tp_gr", "tc_plate", "tc_web", "tc_flange" }, 
                                                                        profileType, h_stf, tw_gr, bf_gr, tf_gr, de_gr, tp_gr, tc_plate, tc_web, tc_flange);

			hw = 0;
			tw = 0;
			bf = 0;
			tf = 0;
			bf_ctr = 0;
			hf_ctr = 0;
			Af = 0;
			tp = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GetNetParametersDerivedNetStiffenerParameters_Executed = true;
            RetVal_b = true;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    // tp and tw are set before the branch, so every profile type gets them,
				    // including unlisted ones.
				    tp = tp_gr - tc_plate;
				    tw = tw_gr - tc_web;

				    if (profileType == ProfileType.FB)
				    {
				        // FB has no flange: the web height is the full stiffener height and all
				        // flange values are 0, so Af ends at 0.
				        hw = h_stf;
				        tf = 0;
				        bf = 0;
				        bf_ctr = 0;
				        hf_ctr = 0;
				    }
				    else if (profileType == ProfileType.HP)
				    {
				        tf = tf_gr - tc_flange;
				        hw = h_stf - tf;
				        // Flange breadth is reduced by tc_web, not tc_flange, here and in the
				        // following flanged branches.
				        bf = bf_gr - tc_web;
				        bf_ctr = 0;
				        hf_ctr = hw + (double) 0.5*tf;
				    }
				    else if (profileType == ProfileType.T || profileType == ProfileType.L)
				    {
				        // Example: h_stf = 300, tf_gr = 15, tc_flange = 1.5 gives tf = 13.5, hw =
				        // 286.5 and hf_ctr = 293.25.
				        tf = tf_gr - tc_flange;
				        hw = h_stf - tf;
				        bf = bf_gr - tc_web;
				        bf_ctr = profileType == ProfileType.T ? 0 : (double) 0.5*(bf - tw);
				        hf_ctr = hw + (double) 0.5*tf;
				    }
				    else if (profileType == ProfileType.UC)
				    {
				        // Here hw keeps the full h_stf, and the flange centre sits de below it,
				        // less half the flange thickness. EffectiveNetPlacticModulusOfStiffener
				        // passes de_gr = 12.
				        double de = de_gr;
				        hw = h_stf;
				        tf = tf_gr - tc_flange;
				        bf = bf_gr - tc_web;
				        bf_ctr = (double) 0.5*(bf - tw);
				        hf_ctr = hw - de - (double) 0.5*tf;
				    }
				    else if (profileType == ProfileType.PN || 
                             profileType == ProfileType.PART2BL || 
                             profileType == ProfileType.BULBFLAT || profileType == ProfileType.BULBFLATSP)
				    {
				        // Bulb sections are replaced by equivalent flanged dimensions. The height
				        // passed in is h_stf adjusted by half the flange and half the plate
				        // corrosion addition, and the thickness is the net tw computed above. The
				        // return value of EquivalentBulbDimensions_OK is not checked, and its
				        // outputs overwrite hw, tw, bf and tf.
				        double zbTB = h_stf - tc_flange / 2 + tc_plate / 2;
				        double tzbTB = tw;
				        EquivalentBulbDimensions_OK(zbTB, tzbTB, out hw, out tw, out bf, out tf);
				        bf_ctr = (double) 0.5*(bf - tw);
				        hf_ctr = hw + (double) 0.5*tf;
				        // BULBFLATSP keeps the equivalent flange dimensions but with no offset
				        // from the web.
				        if (profileType == ProfileType.BULBFLATSP)
				            bf_ctr = 0;
				    }
				    // Computed after every branch, so it uses the final net bf and tf.
				    Af = bf*tf;
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "hw", "tw", "bf", "tf", "bf_ctr", "hf_ctr", "Af", "tp" }, 
                    hw, tw, bf, tf, bf_ctr, hf_ctr, Af, tp);

            return RetVal_b;
        }


        /// <summary>
        /// Effective breadth of plating attached to a stiffener. Always returns true. Plating on
        /// both sides gives min(200 l, s) and one side gives min(100 l, s/2); a net plate thickness
        /// below 8 further caps the result at 600. Example: l = 2, s = 800 gives min(400, 800) =
        /// 400 on both sides, and min(200, 400) = 200 on one side.
        /// </summary>
        public bool b_eff_LSM(bool platingBothSides, double l, double s, double t_p_net, out double b_eff)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"platingBothSides", "l", "s", "t_p_net"}, platingBothSides, l, s, t_p_net);

            b_eff = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_B_Eff_LSMEffectiveBreadthOfAttachedPlatingStiffeners_Executed = true;
            RetVal_b = true;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    if (platingBothSides)
				        b_eff = Math.Min(200*l, s);
				    else b_eff = Math.Min(100*l, (double) 0.5*s);

				    if (t_p_net < 8) b_eff = Math.Min(b_eff, 600);
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "b_eff" }, b_eff);

            return RetVal_b;
        }

        /// <summary>
        /// Effective web height of a primary supporting member. Always returns true. When hw1 to
        /// hw4 sum to a positive value, h_eff is the smallest of hw, hw3 + hw4 and hw1 + hw2 + hw4;
        /// otherwise it is hw. Example: hw = 1000, hw1 = 200, hw2 = 300, hw3 = 400, hw4 = 100 gives
        /// min(1000, 500, 600) = 500.
        /// </summary>
        public bool h_eff_PSM(double hw, double hw1, double hw2, double hw3, double hw4, out double h_eff)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                                   new string[] { "hw",  "hw1", "hw2", "hw3", "hw4" }, 
                                      hw,   hw1,   hw2,   hw3,   hw4);

            h_eff = 0;
            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_H_Eff_PSMEffectiveWebHeightPSM_Executed = true;
            RetVal_b = true;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    if (hw1 + hw2 + hw3 + hw4 > 0)
				    {
				        h_eff = hw;
				        h_eff = Math.Min(h_eff, hw3 + hw4);
				        h_eff = Math.Min(h_eff, hw1 + hw2 + hw4);
				    }
				    else
				        h_eff = hw;
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "h_eff" }, h_eff);

            return RetVal_b;
        }

        /// <summary>
        /// Net shear area of a primary supporting member. Returns false with Ashr = 0 unless h_eff
        /// is positive. Flange and web lose tc_st, while the plate loses the mean of tc_pl and
        /// tc_st. A positive teta adds a flange contribution to the web area. Otherwise the web
        /// area spans h_eff plus the net flange and plate thickness, reduced by sin fi_w when fi_w
        /// is under 75 degrees.
        /// </summary>
        public bool NetShearArea_PSM(double h_eff, double tw_gr, double bf_gr, double tf_gr,
                                     double tp_gr, double tc_pl, double tc_st, double fi_w,
                                     double teta,
                                     out double Ashr)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                                              new string[] {
                                                  "h_eff", "tw_gr",  "bf_gr", "tf_gr",
                                                  "tp_gr", "tc_pl",  "tc_st", "fi_w",  "teta"
                                              },
                                              h_eff, tw_gr, bf_gr, tf_gr,
                                              tp_gr, tc_pl, tc_st, fi_w,  teta);

            Ashr = 0;
            double tf_net = 0;
            double tw_net = 0;
            double tp_net = 0;
            double A_fl = 0;
            double rad = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetShearArea_PSMNetEffectiveShearAreaOfPSM_Executed = true;
            RetVal_b = h_eff > 0;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    tf_net = tf_gr - tc_st;
				    tw_net = tw_gr - tc_st;
				    tp_net = tp_gr - (double) 0.5*(tc_pl + tc_st);
				    // The flange term uses gross breadth with net thickness and scales it by sin
				    // 2θ · sin θ. At teta = 45 that factor is 1 × 0.707; at 90 it is 0.
				    if (teta > 0)
				    {
				        A_fl = (double) 0.01*bf_gr*tf_net;
				        rad = teta*Math.PI/180;
				        Ashr = (double) 0.01*h_eff*tw_net + (double) 1.3*A_fl*Math.Sin(2*rad)*Math.Sin(rad);
				    }
				    else
				    {
				        // Example: tw_net = 10, h_eff = 800, tf_net = 15, tp_net = 12 gives 0.01 ×
				        // 10 × 827 = 82.7. With fi_w = 60 this becomes about 71.6.
				        Ashr = (double) 0.01*tw_net*(h_eff + tf_net + tp_net);
				        if (fi_w < 75)
				        {
				            rad = fi_w*Math.PI/180;
				            Ashr = Ashr*Math.Sin(rad);
				        }
				    }
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "Ashr" }, Ashr);

            return RetVal_b;
        }

        #endregion

        #region Common service methods

        /// <summary>
        /// Maps a stiffener type code to a ProfileType through the category returned by
        /// PrUtils.GetStiffenerType, with some codes picked out within a category. Always returns
        /// true. A category with no branch leaves Unspecified.
        /// </summary>
        public bool StiffenerTypeToProfileType(int stiffenerType, out ProfileType profileType)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"stiffenerType"}, stiffenerType);

            profileType = ProfileType.Unspecified;
            StiffenerTypeEnum type = StiffenerTypeEnum.Unknown;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_StiffenerTypeToProfileType_Executed = true;
            RetVal_b = true;
			if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
				try
				{
				    profileType = ProfileType.Unspecified;
				    type = PrUtils.GetStiffenerType(stiffenerType);

				    if (type == StiffenerTypeEnum.Flat)
				        profileType = ProfileType.FB;
				    else if (type == StiffenerTypeEnum.HollandProfile)
				        profileType = ProfileType.HP;
				    else if (type == StiffenerTypeEnum.Profile)
				    {
				        // Within the Profile category, code 36 is treated as UC and every other
				        // code maps to T.
				        if (stiffenerType == 36)
				            profileType = ProfileType.UC;
				        else
				            profileType = ProfileType.T;
				    }
				    else if (type == StiffenerTypeEnum.Angle)
				        profileType = ProfileType.L;
				    else if (type == StiffenerTypeEnum.Channel)
				        profileType = ProfileType.UC;
				    else if (type == StiffenerTypeEnum.Bulb)
				    {
				        // Bulb codes 20 and 26 get their own types, 21 and 28 map to BULBFLATSP,
				        // and any other bulb code maps to BULBFLAT. This choice decides how
				        // GetNetParameters places the equivalent flange.
				        if (stiffenerType == 20)
				            profileType = ProfileType.PN;
				        else if (stiffenerType == 26)
				            profileType = ProfileType.PART2BL;
				        else if (stiffenerType == 21 ||
				                 stiffenerType == 28)
				            profileType = ProfileType.BULBFLATSP;
				        else
				            profileType = ProfileType.BULBFLAT;
				    }
				}
				catch (Exception trueActionException)
				{
					_TrueActionExceptionLog(trueActionException);
				}
            }
            else if (!RetVal_b)
            {
				if (TRACE_b)
                     _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "profileType" }, profileType);

            return RetVal_b;
        }
        /// <summary>
        /// Net plastic section modulus for a PrStiffener, built by chaining four steps with
        /// &amp;&amp;: profile mapping, effective flange dimensions, net parameters and
        /// Z_pl_stiffener. The first false stops the chain and leaves Z_pl at 0. This method has no
        /// try block of its own, so an exception from a property access on prStiffener is not
        /// caught here.
        /// </summary>
        public bool EffectiveNetPlacticModulusOfStiffener(PrStiffener prStiffener, out double Z_pl)
        {
            bool RetVal_b = false;

            if (rts != null && rts.ExhaustiveEvaluation)
                ;
            bool TRACE_b = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Trace);
            if (TRACE_b)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"prStiffener"}, prStiffener);

            Z_pl = 0;
            ProfileType prof = ProfileType.Unspecified;
            double hw = 0;
            double tw = 0;
            double bf_gr = 0;
            double bf = 0;
            double tf_gr = 0;
            double tf = 0;
            double bf_ctr = 0;
            double hf_ctr = 0;
            double Af = 0;
            double tp = 0;

            OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveNetPlacticModulusOfStiffener_Executed = true;

            // de_gr is fixed at 12 and the midspan tripping bracket flag is false. The bending
            // span is divided by 1000 before reaching Z_pl_stiffener, whose helper squares it and
            // multiplies by 1e6.
            RetVal_b =
                StiffenerTypeToProfileType(prStiffener.Stiffener.Properties.StType, out prof) &&
                EffectiveFlangeDimensions(prStiffener, out bf_gr, out tf_gr) &&
                GetNetParameters(prof, prStiffener.Height, prStiffener.WebThickness, bf_gr, tf_gr, 12,
                                 prStiffener.PlateGrossThickness, prStiffener.CorrosionAdditionPlate, prStiffener.CorrosionAdditionWeb, prStiffener.CorrosionAdditionFlange,
                                 out hw, out tw, out bf, out tf, out bf_ctr, out hf_ctr, out Af, out tp) &&
                Z_pl_stiffener(prof, false, hw, tw, bf, tf, bf_ctr, hf_ctr, Af, tp, prStiffener.AngleBetweenWebAndPlate, prStiffener.EffectiveBendingSpan / 1000.0, out Z_pl);
            if (RetVal_b)
            {
                if (TRACE_b)
                    _TrueLog();
            }
            else if (!RetVal_b)
            {
                if (TRACE_b)
                    _FalseLog();

                RetVal_b = false;
            }

            if (TRACE_b)
                rts.ExitPredicate(new string[] { "Z_pl" }, Z_pl);

            return RetVal_b;
        }

        #endregion
    }
}
