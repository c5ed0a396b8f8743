namespace Scripting {
    using System;
    
    
    /// <summary>
    /// Rule base class AllRuleBases. Contains both exposed methods and the full rule base with addditional internal predicates and actions.
    /// </summary>
    /// <seealso cref="GALDALOR.BRIX.Rules.Tasks.TaskLibraryProviders.RulesPackageWithTaskLibraryProvider"/>
    /// <seealso cref="GALDALOR.BRIX.Rules.Tasks.TaskLibraryProviders.RulesPackageTaskLibraryBaseClass"/>
    public partial class AllRuleBases {
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'f_FB'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.3.3'.
        /// </summary>
        public bool fFB(double xR, RuleInterfaces.CSRH.BowImpact BIMP) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "xR",
                            "BIMP"}, new object[] {
                            xR,
                            BIMP});
            }
            double f_FB = 0;
            double X = 0;
            HSR_Ch4_Sc5_33_BowImpactPressure_FFB_Executed = true;
            try {
                X = (xR / BIMP.L);
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    // PsiFB_x_
                    f_FB = 0.55;
                    
                    // PsiFBy_x_
                    if ((X > 0.9)) {
                        f_FB = ((4 * (X - 0.9)) 
                                    + 0.55);
                        
                        // PsiFBz_x_
                        if ((X > 0.9875)) {
                            f_FB = ((8 * (X - 0.9875)) 
                                        + 0.9);
                            
                            // PsiFB_x_2_0.9875_0.9
                            if ((X > 1)) {
                                f_FB = 1;
                            }
                        }
                    }
                    BIMP.f_FB = f_FB;
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'c_FB'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.3.4'.
        /// </summary>
        public bool cFB(RuleInterfaces.CSRH.BowImpact BIMP) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "BIMP"}, new object[] {
                            BIMP});
            }
            double T_0 = 0;
            HSR_Ch4_Sc5_33_BowImpactPressure_CFB_Executed = true;
            try {
                T_0 = (BIMP.T_SC + BIMP.h_0);
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = (BIMP.h_fb > 0);
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    BIMP.c_FB = 0;
                    if ((T_0 >= BIMP.T_bal)) {
                        BIMP.c_FB = 1;
                    }
                    
                    // CPsi
                    if ((T_0 >= BIMP.T_SC)) {
                        BIMP.c_FB = System.Math.Sqrt((1 + System.Math.Pow(System.Math.Cos(((1.5707963267948966 * (BIMP.h_fb - (2 * BIMP.h_0))) 
                                            / BIMP.h_fb)), 2)));
                    }
                    
                    // CPsi_Zero
                    if ((BIMP.h_0 > BIMP.h_fb)) {
                        BIMP.c_FB = 0;
                    }
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'Vim'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.3.2'.
        /// </summary>
        public bool Vim(RuleInterfaces.CSRH.BowImpact BIMP) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "BIMP"}, new object[] {
                            BIMP});
            }
            double V_perp = 0;
            double theta = 0;
            HSR_Ch4_Sc5_33_BowImpactPressure_Vim_Executed = true;
            try {
                // VWLMin 'Limiting design speed perpendicular to the ice edge'
                V_perp = System.Math.Max(10, (0.75 * BIMP.V));
                
                // AlfaMin
                theta = System.Math.Max(35, BIMP.alfa_wl);
                theta = ((System.Math.PI * theta) 
                            / 180);
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                // VimCalc
                try {
                    BIMP.V_im = (((0.514 * V_perp) 
                                * System.Math.Sin(theta)) 
                                + System.Math.Sqrt(BIMP.L));
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'isBowImpactApplicable'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-CSRH-Part1Ch10Sec1-External-Dynamic-Load'.
        /// </summary>
        public bool isBowImpactApplicable(GALDALOR.Nauticus.Hull.Model.Ship ship, double XPositionInmm) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "ship",
                            "XPositionInmm"}, new object[] {
                            ship,
                            XPositionInmm});
            }
            CSRH_Pt1_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed = true;
            result = ((XPositionInmm / 1000) 
                        > (ship.MainDimensions.Lbp 
                        - (0.1 * ship.MainDimensions.L)));
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 't_net_BowImpact_OK'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-CSRH-Pt1Ch10Sec1-BowImpactAssessmentOfSideShellPlatingAndStiffeners-2.2.1'.
        /// </summary>
        public bool t_net_BowImpact_OK(double alpha_p, double b, double P_FB, double C_a, double R_eH, out double t) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "alpha_p",
                            "b",
                            "P_FB",
                            "C_a",
                            "R_eH"}, new object[] {
                            alpha_p,
                            b,
                            P_FB,
                            C_a,
                            R_eH});
            }
            t = 0;
            CSRH_Pt1_Ch10_Sec1_BowImpact_T_Net_BowImpact_OKSideShellPlateThicknessForBowImpact_Executed = true;
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    t = (((0.0158 * alpha_p) 
                                * b) 
                                * System.Math.Sqrt((P_FB / (C_a * R_eH))));
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "t"}, new object[] {
                            t});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'Z_pl_BowImpact_OK'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-CSRH-Pt1Ch10Sec1-BowImpactAssessmentOfSideShellPlatingAndStiffeners-2.2.2'.
        /// </summary>
        public bool Z_pl_BowImpact_OK(double P_FB, double s, double l_bdg, double f_bdg, double C_s, double R_eH, out double Z_pl) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "P_FB",
                            "s",
                            "l_bdg",
                            "f_bdg",
                            "C_s",
                            "R_eH"}, new object[] {
                            P_FB,
                            s,
                            l_bdg,
                            f_bdg,
                            C_s,
                            R_eH});
            }
            Z_pl = 0;
            CSRH_Pt1_Ch10_Sec1_BowImpact_Z_Pl_BowImpact_OKSideShellStiffenersPlasticSectModBowImpact_Executed = true;
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    Z_pl = ((((P_FB 
                                * s) 
                                * l_bdg) 
                                * l_bdg) 
                                / ((f_bdg 
                                * C_s) 
                                * R_eH));
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "Z_pl"}, new object[] {
                            Z_pl});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 't_w_BowImpact_OK'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-CSRH-Pt1Ch10Sec1-BowImpactAssessmentOfSideShellPlatingAndStiffeners-2.3.3'.
        /// </summary>
        public bool t_w_BowImpact_OK(double P_FB, double s, double l_shr, double d_shr, double C_t, double tau_eH, out double t_w) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "P_FB",
                            "s",
                            "l_shr",
                            "d_shr",
                            "C_t",
                            "tau_eH"}, new object[] {
                            P_FB,
                            s,
                            l_shr,
                            d_shr,
                            C_t,
                            tau_eH});
            }
            t_w = 0;
            CSRH_Pt1_Ch10_Sec1_BowImpact_T_W_BowImpact_OKSideShellStiffenersNetWebThicknessBowImpact_Executed = true;
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    t_w = (((P_FB 
                                * s) 
                                * l_shr) 
                                / (((2 * d_shr) 
                                * C_t) 
                                * tau_eH));
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "t_w"}, new object[] {
                            t_w});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'f_bdg_ForePart_OK'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-CSRH-Pt1Ch10Sec1-BowImpactAssessmentOfSideShellPlatingAndStiffeners-2.2.2'.
        /// </summary>
        public bool f_bdg_ForePart_OK(double n_s, out double f_bdg) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "n_s"}, new object[] {
                            n_s});
            }
            f_bdg = 0;
            CSRH_Pt1_Ch10_Sec1_BowImpact_F_Bdg_ForePart_OKBendingMomentFactorForePart_Executed = true;
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    f_bdg = (8 * (1 + (n_s / 2)));
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "f_bdg"}, new object[] {
                            f_bdg});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_totalLoad_W_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.3.1'.
        /// </summary>
        public bool CS_totalLoad_W_Ok(double P1, double small_s1, double Capt_S1, double P2, double small_s2, double Capt_S2, double phi_w1_degrees, double phi_w2_degrees, out double W) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "P1",
                            "small_s1",
                            "Capt_S1",
                            "P2",
                            "small_s2",
                            "Capt_S2",
                            "phi_w1_degrees",
                            "phi_w2_degrees"}, new object[] {
                            P1,
                            small_s1,
                            Capt_S1,
                            P2,
                            small_s2,
                            Capt_S2,
                            phi_w1_degrees,
                            phi_w2_degrees});
            }
            W = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TotalLoad_W_Ok_Executed = true;
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    W = ((((System.Math.Abs(P1) 
                                * small_s1) 
                                * (Capt_S1 - (small_s1 / 2000))) 
                                + ((System.Math.Abs(P2) 
                                * small_s2) 
                                * (Capt_S2 - (small_s2 / 2000)))));
                    W = (W / 1000);
                    W = (W / 2);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "W"}, new object[] {
                            W});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_Alpha_a_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.2.2'.
        /// </summary>
        public bool CS_Alpha_a_Ok(double small_s1, double Capt_S1, double small_s2, double Capt_S2, out double Alpha_a) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "small_s1",
                            "Capt_S1",
                            "small_s2",
                            "Capt_S2"}, new object[] {
                            small_s1,
                            Capt_S1,
                            small_s2,
                            Capt_S2});
            }
            double s = 0;
            double c = 0;
            Alpha_a = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Alpha_A_Ok_Executed = true;
            try {
                s = ((small_s1 + small_s2) / 2);
                c = ((Capt_S1 + Capt_S2) / 2);
                Alpha_a = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = (c > 0);
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    Alpha_a = ((s / 1000) 
                                / c);
                    Alpha_a = System.Math.Min(Alpha_a, 0.25);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "Alpha_a"}, new object[] {
                            Alpha_a});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_W1_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.3.5'.
        /// </summary>
        public bool CS_W1_Ok(bool IsConnected, bool IsSymmetrical, RuleInterfaces.CSRH.EnumSlotType SlotType, double W, double Alpha_a, double A1, double Aw, double ld, double lc, out double fc, out double W1) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "IsConnected",
                            "IsSymmetrical",
                            "SlotType",
                            "W",
                            "Alpha_a",
                            "A1",
                            "Aw",
                            "ld",
                            "lc"}, new object[] {
                            IsConnected,
                            IsSymmetrical,
                            SlotType,
                            W,
                            Alpha_a,
                            A1,
                            Aw,
                            ld,
                            lc});
            }
            double lc_limit = 0;
            double a_w = 0;
            fc = 0;
            W1 = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W1_Ok_Executed = true;
            try {
                lc_limit = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = ((CS_ls_Ok(SlotType, ld, lc, out lc_limit) 
                        && ConnectionStrength_fc_ok(IsSymmetrical, Aw, lc_limit, out fc)) 
                        || (IsConnected == false));
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    if (IsConnected) {
                        a_w = (((4 * fc) 
                                    * Aw) 
                                    + A1);
                        if ((a_w == 0)) {
                            W1 = W;
                        }
                        else {
                            W1 = (W 
                                        * (Alpha_a 
                                        + (A1 / a_w)));
                        }
                    }
                    else {
                        W1 = W;
                    }
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "fc",
                            "W1"}, new object[] {
                            fc,
                            W1});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_f1_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.6.1-Unsymmetrical-Effective-Width-f1'.
        /// </summary>
        public bool CS_f1_Ok(bool IsSymmetrical, double w, out double f1) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "IsSymmetrical",
                            "w"}, new object[] {
                            IsSymmetrical,
                            w});
            }
            f1 = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_F1_Ok_Executed = true;
            try {
                f1 = 1;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    if (IsSymmetrical) {
                        f1 = 1;
                    }
                    else {
                        if ((w > 0)) {
                            f1 = System.Math.Min((140 / w), 1);
                        }
                    }
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "f1"}, new object[] {
                            f1});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_W2_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.3.6'.
        /// </summary>
        public bool CS_W2_Ok(bool IsConnected, bool IsSymmetrical, RuleInterfaces.CSRH.EnumSlotType SlotType, double W, double Alpha_a, double A1, double Aw, double ld, double lc, out double W2) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "IsConnected",
                            "IsSymmetrical",
                            "SlotType",
                            "W",
                            "Alpha_a",
                            "A1",
                            "Aw",
                            "ld",
                            "lc"}, new object[] {
                            IsConnected,
                            IsSymmetrical,
                            SlotType,
                            W,
                            Alpha_a,
                            A1,
                            Aw,
                            ld,
                            lc});
            }
            double f_c = 0;
            double l_c_limit = 0;
            W2 = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W2_Ok_Executed = true;
            try {
                f_c = 0;
                l_c_limit = 0;
                W2 = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = (CS_ls_Ok(SlotType, ld, lc, out l_c_limit) 
                        && ConnectionStrength_fc_ok(IsSymmetrical, Aw, l_c_limit, out f_c));
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    if (IsConnected) {
                        if ((((4 * f_c) 
                                    * Aw) 
                                    + A1)
                                    == 0) {
                            W2 = 0;
                        }
                        else {
                            W2 = (W 
                                        * ((1 
                                        - Alpha_a) 
                                        - (A1 
                                            / (((4 * f_c) * Aw) + A1))));
                        }
                    }
                    else {
                        W2 = 0;
                    }
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "W2"}, new object[] {
                            W2});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_SigmaW_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.1'.
        /// </summary>
        public bool CS_SigmaW_Ok(double W2, double Aw, out double SigmaW) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "W2",
                            "Aw"}, new object[] {
                            W2,
                            Aw});
            }
            SigmaW = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaW_Ok_Executed = true;
            try {
                SigmaW = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = (Aw != 0);
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    SigmaW = ((10 * W2) / Aw);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "SigmaW"}, new object[] {
                            SigmaW});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_SigmaWc_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.2'.
        /// </summary>
        public bool CS_SigmaWc_Ok(double W2, double Awc, out double SigmaWc) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "W2",
                            "Awc"}, new object[] {
                            W2,
                            Awc});
            }
            SigmaWc = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaWc_Ok_Executed = true;
            try {
                SigmaWc = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = (Awc != 0);
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    SigmaWc = ((10 * W2) 
                                / Awc);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "SigmaWc"}, new object[] {
                            SigmaWc});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_TauW_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.3'.
        /// </summary>
        public bool CS_TauW_Ok(double W1, double A1, out double TauW) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "W1",
                            "A1"}, new object[] {
                            W1,
                            A1});
            }
            TauW = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TauW_Ok_Executed = true;
            try {
                TauW = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = (A1 != 0);
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    TauW = ((10 * W1) 
                                / A1);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "TauW"}, new object[] {
                            TauW});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_A1_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.4'.
        /// </summary>
        public bool CS_A1_Ok(RuleInterfaces.CSRH.EnumSlotType SlotType, double A1d, double A1c, out double A1) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "SlotType",
                            "A1d",
                            "A1c"}, new object[] {
                            SlotType,
                            A1d,
                            A1c});
            }
            A1 = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1_Ok_Executed = true;
            try {
                A1 = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    if (((SlotType == RuleInterfaces.CSRH.EnumSlotType.BTO) 
                                || (SlotType == RuleInterfaces.CSRH.EnumSlotType.BTOToUnknown))) {
                        A1 = (2 * A1d);
                    }
                    else {
                        if (((SlotType == RuleInterfaces.CSRH.EnumSlotType.T) 
                                    || (SlotType == RuleInterfaces.CSRH.EnumSlotType.UnknownToT))) {
                            A1 = (2 * A1c);
                        }
                        else {
                            A1 = (A1d + A1c);
                        }
                    }
                    
                    // A1Min_0
                    if ((A1 < 0)) {
                        A1 = 0;
                    }
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "A1"}, new object[] {
                            A1});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_A1d_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.5.1'.
        /// </summary>
        public bool CS_A1d_Ok(double ld, double tw, out double A1d) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "ld",
                            "tw"}, new object[] {
                            ld,
                            tw});
            }
            A1d = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1d_Ok_Executed = true;
            try {
                A1d = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    A1d = System.Math.Max(((ld * tw) 
                                    / 100), 0);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "A1d"}, new object[] {
                            A1d});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_A1c_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.5.2'.
        /// </summary>
        public bool CS_A1c_Ok(bool IsSymmetrical, double w, double lc, double tc, double tw, double tw_adj, out double A1c, out double f1) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "IsSymmetrical",
                            "w",
                            "lc",
                            "tc",
                            "tw",
                            "tw_adj"}, new object[] {
                            IsSymmetrical,
                            w,
                            lc,
                            tc,
                            tw,
                            tw_adj});
            }
            A1c = 0;
            f1 = 0;
            double temp = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1c_Ok_Executed = true;
            try {
                f1 = 0;
                A1c = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = CS_f1_Ok(IsSymmetrical, w, out f1);
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    temp = System.Math.Min(tc, tw);
                    A1c = System.Math.Max(((((f1 * lc) 
                                        * temp) 
                                        / 100)), 0);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "A1c",
                            "f1"}, new object[] {
                            A1c,
                            f1});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'CS_ls_Ok'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt3Ch6.Sc7.4.5'.
        /// </summary>
        public bool CS_ls_Ok(RuleInterfaces.CSRH.EnumSlotType SlotType, double ld, double lc, out double ls) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "SlotType",
                            "ld",
                            "lc"}, new object[] {
                            SlotType,
                            ld,
                            lc});
            }
            ls = 0;
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Ls_Ok_Executed = true;
            try {
                ls = 0;
            }
            catch (System.Exception exception) {
                _PreActionExceptionLog(exception);
            }
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    if (((((SlotType == RuleInterfaces.CSRH.EnumSlotType.BTO) 
                                    || (SlotType == RuleInterfaces.CSRH.EnumSlotType.BTS)) 
                                    || (SlotType == RuleInterfaces.CSRH.EnumSlotType.BTOToUnknown)) 
                                    || (SlotType == RuleInterfaces.CSRH.EnumSlotType.BTSToUnknown))) {
                        ls = ld;
                    }
                    else {
                        if (((SlotType == RuleInterfaces.CSRH.EnumSlotType.T) 
                                    || (SlotType == RuleInterfaces.CSRH.EnumSlotType.UnknownToT))) {
                            ls = lc;
                        }
                        else {
                            ls = ((lc + ld) 
                                        / 2);
                        }
                    }
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "ls"}, new object[] {
                            ls});
            }
            return result;
        }
        
        /// <summary>
        /// This method will evaluate the rule base predicate 'MachineryRequiredOutputInkWRule'. The predicate is generated from rule source 'OBBEBEX-RU-SHIP-Pt6Ch6.Sec1.3.7'.
        /// </summary>
        public bool MachineryRequiredOutputInkWRule(GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, bool forUpperIceWaterLine, out double machineryMinPower) {
            bool result = false;
            if ((rts != null)) {
                bool _ = rts.ExhaustiveEvaluation;
            }
            bool _traceEnabled = ((rts != null) 
                        && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService));
            if (_traceEnabled) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipData",
                            "forUpperIceWaterLine"}, new object[] {
                            shipData,
                            forUpperIceWaterLine});
            }
            machineryMinPower = 0;
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec1_BasicIceClass_MachineryRequiredOutputInkWRule_Executed = true;
            result = true;
            if (result) {
                if (_traceEnabled) {
                    _TrueLog();
                }
                try {
                    machineryMinPower = GALDALOR.ShipRules.Common.IceClassRulesMachinery.MachineryRequiredOutputInkW(shipData, forUpperIceWaterLine);
                }
                catch (System.Exception exception) {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if ((result == false)) {
                if (_traceEnabled) {
                    _FalseLog();
                }
                result = false;
            }
            if (_traceEnabled) {
                rts.ExitPredicate(new string[] {
                            "machineryMinPower"}, new object[] {
                            machineryMinPower});
            }
            return result;
        }
    }
    // Package generated from rule source package AllRuleBases
}
