namespace Scripting
{
    public partial class AllRuleBases
    {
        #region HSR_Ch4_Sc5_ExternalPressure
        #region Rule_Algorithms
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool hW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double hW, out double pWWL)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Equation: hW = pWWL / rho_seawater / g
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            // Detailed logging runs only at service level 2. Without a runtime service there is no
            // logging and no exhaustive evaluation.
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // Outputs are zeroed before the guards so that every early break leaves a defined
            // value.
            hW = 0.0;
            pWWL = 0.0;
            double rho_seawater = 0.0;
            double g = 0.0;
            // The executed flag is set on every call, whether or not the predicate succeeds.
            this.HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = true;
            fistIterationForPredicate = true;
            // The do/while(false) runs once. A failing guard breaks out with
            // fistIterationForPredicate still true, so the method returns false and hW keeps its
            // zero default.
            do
            {
                if (!(pWWL_IACS_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL))) break;
                if (!(rho_seawater_OK(HSRCommon, out rho_seawater))) break;
                if (!(g_OK(HSRCommon, out g))) break;
                if (logIsOn) this._TrueLog();
                try
                {
                    // Double division never throws, so a zero rho_seawater or g gives an infinite
                    // or NaN hW that the catch will not see. Example: pWWL = 10.0, rho_seawater =
                    // 1.025 and g = 9.81 give hW ≈ 0.995.
                    hW = pWWL / rho_seawater / g;
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "hW", "pWWL" }, new object[] { hW, pWWL });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool zWaterLine_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double z)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            z = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                // A zero or negative Tlc fails the predicate and leaves z at 0.
                if (!(rlsdef.Tlc > 0.0)) break;
                if (logIsOn) this._TrueLog();
                try
                {
                    z = rlsdef.Tlc;
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "z" }, new object[] { z });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double a)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Table: Table
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            fistIterationForPredicate = CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(shipHM, out a);
            // Sub-cases are tried in order and the first match wins. With ExhaustiveEvaluation on,
            // Sub2 runs anyway, and as an out parameter it always overwrites a, so a then holds
            // Sub2's value rather than Sub1's. The non-short-circuit | keeps a true result from
            // Sub1.
            if (!fistIterationForPredicate | alwaysEvaluateAction)
            {
                fistIterationForPredicate = CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(shipHM, out a) | fistIterationForPredicate;
            }
            return fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool Coefficient_n_OfCh4Sc5_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Table: Table
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            fistIterationForPredicate = Coefficient_n_OfCh4Sc5_OK_Sub1(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n);
            // This is the same dispatch over five sub-cases. Evaluation stops at the first match
            // unless ExhaustiveEvaluation is on. In that case every later sub-case still runs, and
            // the last one's out value is what n returns. The result is true if any sub-case
            // matched.
            if (!fistIterationForPredicate | alwaysEvaluateAction)
            {
                fistIterationForPredicate = Coefficient_n_OfCh4Sc5_OK_Sub2(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n) | fistIterationForPredicate;
            }
            if (!fistIterationForPredicate | alwaysEvaluateAction)
            {
                fistIterationForPredicate = Coefficient_n_OfCh4Sc5_OK_Sub3(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n) | fistIterationForPredicate;
            }
            if (!fistIterationForPredicate | alwaysEvaluateAction)
            {
                fistIterationForPredicate = Coefficient_n_OfCh4Sc5_OK_Sub4(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n) | fistIterationForPredicate;
            }
            if (!fistIterationForPredicate | alwaysEvaluateAction)
            {
                fistIterationForPredicate = Coefficient_n_OfCh4Sc5_OK_Sub5(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n) | fistIterationForPredicate;
            }
            return fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        public bool pExposedDeckDistributedLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isDynamicLoadScenario, bool useEnvelopeAcc, out double xG, out double yG, out double aZ, out double p_dl_s, out double p_dl_d)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Equation: p_d_l_s = MAX (pS, 2.5)
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment", "isDynamicLoadScenario", "useEnvelopeAcc" }, new object[] { shipHM, HSRCommon, level1Pos, rlsdef, HSRDesignLoads, assessment, isDynamicLoadScenario, useEnvelopeAcc });
            xG = 0.0;
            yG = 0.0;
            aZ = 0.0;
            p_dl_s = 0.0;
            p_dl_d = 0.0;
            double aZenv = 0.0;
            double g = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                if (!(IsDistributedLoad_OK(HSRDesignLoads))) break;
                // p_dl_s can be 0 for positions outside the listed set that have no designer
                // pressure, which also makes p_dl_d 0.
                if (!(pStaticPressure_OK(HSRDesignLoads, level1Pos, out p_dl_s))) break;
                if (!(xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG))) break;
                if (!(yG_DistributedLoad_OK(HSRDesignLoads, out yG))) break;
                if (!(aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ))) break;
                // The envelope acceleration must succeed even when useEnvelopeAcc is false or the
                // scenario is static, because every guard has to pass before any pressure is set.
                if (!(aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZenv))) break;
                if (!(g_OK(HSRCommon, out g))) break;
                if (logIsOn) this._TrueLog();
                try
                {
                    if (isDynamicLoadScenario)
                    {
                        if (useEnvelopeAcc)
                        {
                            p_dl_d = aZenv / g * p_dl_s;
                            // aZ is replaced by the envelope value so the reported acceleration
                            // matches the one used for p_dl_d.
                            aZ = aZenv;
                        }
                        else
                        {
                            // Example: aZ = 4.905, g = 9.81 and p_dl_s = 10.0 give p_dl_d = 5.0,
                            // half the static pressure.
                            p_dl_d = aZ / g * p_dl_s;
                        }
                    }
                    else
                    {
                        // Static scenarios carry no dynamic part, but aZ is still reported as
                        // computed.
                        p_dl_d = 0.0;
                    }
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "xG", "yG", "aZ", "p_dl_s", "p_dl_d" }, new object[] { xG, yG, aZ, p_dl_s, p_dl_d });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool pStaticPressure_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, out double pS)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Equation: pS = MAX (hS, 2,5)

            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads", "level1Pos" }, new object[] { HSRDesignLoads, level1Pos });
            pS = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;
            fistIterationForPredicate = true;
            // No guard precedes the calculation, so this predicate always returns true.
            do
            {
                if (logIsOn) this._TrueLog();
                try
                {
                    // Listed positions get the 2.5 floor even when the designer gives no pressure.
                    // Any other position needs a positive designer value to get a pressure at all.
                    if ((HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck > 0.0 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)107 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)119 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)120 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)121 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)122 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)137 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)142 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)146 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)147 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)148 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)113 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)117 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)118 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)143 || level1Pos == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)153))
                    {
                        // Example: a designer value of 1.8 gives 2.5, and 4.0 is kept as 4.0.
                        pS = System.Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, 2.5);
                    }
                    else
                    {
                        // An unlisted position with no positive designer value gets no static
                        // pressure.
                        pS = 0.0;
                    }
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "pS" }, new object[] { pS });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        public bool F_ExposedDeckUnitLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Equation: F = P_ulv + P_ulclas
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            F = 0.0;
            double P_ulclas = 0.0;
            double P_ulv = 0.0;
            double mU = 0.0;
            double g = 0.0;
            double xG = 0.0;
            double yG = 0.0;
            double aZ = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                if (!(IsUnitLoad_OK(HSRDesignLoads))) break;
                if (!(mU_OK(HSRDesignLoads, out mU))) break;
                if (!(g_OK(HSRCommon, out g))) break;
                // The unit load uses the same centre-of-gravity lookups as the distributed load
                // for its acceleration point.
                if (!(xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG))) break;
                if (!(yG_DistributedLoad_OK(HSRDesignLoads, out yG))) break;
                if (!(aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ))) break;
                if (logIsOn) this._TrueLog();
                try
                {
                    // Example: mU = 2.0, g = 9.81 and aZ = 3.0 give P_ulclas = 19.62, P_ulv = 6.0
                    // and F = 25.62.
                    P_ulclas = mU * g;
                    P_ulv = mU * aZ;
                    // F is the static weight plus the vertical inertia force. A zero mU gives F =
                    // 0 with the predicate still true.
                    F = P_ulclas + P_ulv;
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "F" }, new object[] { F });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool mU_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double mU)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            mU = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                if (logIsOn) this._TrueLog();
                try
                {
                    // There is no range check, so zero or negative masses pass straight through to
                    // F.
                    mU = HSRDesignLoads.mU;
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "mU" }, new object[] { mU });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool CoefficientForPressureOnExposedDecks_OK(double z_dk, double z_fdk, double pDmin, out double chi)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "z_dk", "z_fdk", "pDmin" }, new object[] { z_dk, z_fdk, pDmin });
            chi = 0.0;
            double n = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                if (logIsOn) this._TrueLog();
                try
                {
                    // pDmin must be positive because the far branch divides by it. Otherwise chi
                    // is forced to 0.
                    if (pDmin > 0.0)
                    {
                        // When z_fdk is not positive, chi keeps its initial 0 even with a positive
                        // pDmin.
                        if (z_fdk > 0.0)
                        {
                            // Decks at or below z_fdk keep chi = 1, the full pressure.
                            chi = 1;
                            if ((z_dk - z_fdk) > 0.0)
                            {
                                // Example: z_dk - z_fdk = 4.6 gives n = 2 and chi = 0.75^2 =
                                // 0.5625.
                                n = (z_dk - z_fdk) / 2.3;
                                if (n < 3)
                                {
                                    chi = System.Math.Pow(0.75, n);
                                }
                                else
                                {
                                    // From n = 3 upward, chi * pDmin equals 2.5, so the scaled
                                    // pressure settles at 2.5. For example, pDmin = 10 gives chi =
                                    // 0.25.
                                    chi = 2.5 / pDmin;
                                }
                            }
                        }
                    }
                    else
                    {
                        chi = 0.0;
                    }
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "chi" }, new object[] { chi });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool L2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double L2)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Equation: L2 = MAX (LaL_Ch4Sc4Strength, 110)

            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            L2 = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                if (logIsOn) this._TrueLog();
                try
                {
                    // Lengths below 110 are raised to 110. For example, L = 85 gives 110, while L
                    // = 130 stays 130.
                    L2 = System.Math.Max(shipHM.MainDimensions.L, 110);
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "L2" }, new object[] { L2 });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool pAmin_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double pAmin)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Equation: 25 + L/10Pa
            //         Equation: 12,5+L/20kN/m2
            //         Equation: pAmin = 50 kN pAmin = 2,5kN/m2
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, level1Pos, HSRDesignLoads });
            pAmin = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                if (logIsOn) this._TrueLog();
                try
                {
                    // Branch order matters. An unprotected front bulkhead on the first tier is
                    // tested before the tier-4 check, and anything not caught by these two
                    // branches falls to the length-based minimum.
                    if (IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is1stTierOfDeckhouse_OK(HSRDesignLoads))
                    {
                        if (shipHM.MainDimensions.L > 250)
                        {
                            // This caps the formula: 25 + 250/10 = 50, so the value is continuous
                            // at L = 250.
                            pAmin = 50;
                        }
                        else
                        {
                            // Example: L = 120 gives 25 + 12 = 37.
                            pAmin = 25 + shipHM.MainDimensions.L / 10;
                        }
                    }
                    else if (Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoads))
                    {
                        // From the fourth tier up, only front bulkheads get 12.5; all other walls
                        // get 2.5.
                        if (IsFrontBulkhead_OK(level1Pos))
                        {
                            pAmin = 12.5;
                        }
                        else
                        {
                            pAmin = 2.5;
                        }
                    }
                    else if (shipHM.MainDimensions.L > 250)
                    {
                        // 12.5 + 250/20 = 25, so this cap also meets the formula at L = 250.
                        pAmin = 25;
                    }
                    else
                    {
                        // Example: L = 120 gives 12.5 + 6 = 18.5.
                        pAmin = 12.5 + shipHM.MainDimensions.L / 20;
                    }
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "pAmin" }, new object[] { pAmin });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        public bool pSI_LateralPressureForSideOfSupestructure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, bool isFEA, out double pSI)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "isFEA" }, new object[] { shipHM, x_dist, zl, HSRCommon, rlsdef, HSRDesignLoads, isFEA });
            pSI = 0.0;
            double Cw = 0.0;
            double Cb_LC = 0.0;
            double z = 0.0;
            double x = 0.0;
            double fWV_ULS = 0.0;
            double fWV_Ulc = 0.0;
            double Lref = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = true;
            try
            {
                // The factor defaults to 1. Only the two offshore notations below replace it with
                // fWV_ULS.
                fWV_Ulc = 1;
                fWV_ULS = 1;
            }
            catch (System.Exception exc) { this._PreActionExceptionLog(exc); }
            fistIterationForPredicate = true;
            do
            {
                if (!(Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref))) break;
                // Cw is always evaluated with AssessmentType 0, whatever assessment applies
                // elsewhere.
                if (!(Cw_OK(shipHM, Lref, (RuleInterfaces.MELVENIX_RV5.AssessmentType)0, out Cw))) break;
                if (!(Cb_LC_OK(shipHM, rlsdef, out Cb_LC))) break;
                if (!(x_OK(shipHM, x_dist, out x))) break;
                if (!(z_OK(zl, out z))) break;
                // fWV_ULS_OK must succeed for every ship, even though its value is applied only
                // under the offshore notations.
                if (!(fWV_ULS_OK(shipHM, x_dist, rlsdef.loadScenario, out fWV_ULS))) break;
                if (logIsOn) this._TrueLog();
                try
                {
                    if (shipHM.ApplicableRules.IsOffshoreBenignRestictedTransit || shipHM.ApplicableRules.IsOffshoreHarshEnvironment)
                    {
                        fWV_Ulc = fWV_ULS;
                    }
                    // Up to 1.7 * Cw above the draft T, the pressure falls linearly with height.
                    // Above that a flat 2.5 applies. Both are scaled by fWV_Ulc.
                    if (z - shipHM.MainDimensions.T < 1.7 * Cw)
                    {
                        // Example: Cw = 5, Cb_LC = 0.5, z - T = 2 and fWV_Ulc = 1 give 3 * 5 * 1.2
                        // - 4.4 = 13.6.
                        pSI = (3 * Cw * (Cb_LC + 0.7) - 2.2 * (z - shipHM.MainDimensions.T)) * fWV_Ulc;
                    }
                    else
                    {
                        pSI = 2.5 * fWV_Ulc;
                    }
                    // For FEA only negatives are clipped to 0. Other assessments are floored at
                    // 2.5.
                    if (isFEA)
                    {
                        pSI = System.Math.Max(0, pSI);
                    }
                    else
                    {
                        pSI = System.Math.Max(2.5, pSI);
                    }
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "pSI" }, new object[] { pSI });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
        public bool pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double pA)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "zl", "level1Pos", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads });
            pA = 0.0;
            double Cn = 0.0;
            double Cb = 0.0;
            double CoefficientBBasedOnLwlAndCb = 0.0;
            double d_k_d_A = 0.0;
            double c = 0.0;
            double x = 0.0;
            double zw = 0.0;
            double fWV_ULS = 0.0;
            double pminwallhouse = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = true;
            try
            {
                // A designer zw that is zero or negative falls back to zl. Both are divided by
                // 1000 before being compared with T. Example: zw = 0 and zl = 5500 give 5.5.
                zw = (HSRDesignLoads.zw > 0.0) ? HSRDesignLoads.zw / 1000 : zl / 1000;
            }
            catch (System.Exception exc) { this._PreActionExceptionLog(exc); }
            fistIterationForPredicate = true;
            do
            {
                // x must be obtained before CoefficientbOfCh4Sc5_OK, which also needs Cb. A
                // failing step ends the chain before pAmin is reached, leaving pA at 0 and
                // returning false.
                if (!(x_OK(shipHM, x_dist, out x))) break;
                if (!(Coefficient_n_OfCh4Sc5_OK(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out Cn))) break;
                if (!(cOfCh4Sc5ExposedDeck_OK(HSRCommon, HSRDesignLoads, out c))) break;
                if (!(CbOfCh4Sc5ExposedDeck_OK(shipHM, HSRCommon, level1Pos, x_dist, out Cb))) break;
                if (!(CoefficientbOfCh4Sc5_OK(x, shipHM.MainDimensions.L, Cb, out CoefficientBBasedOnLwlAndCb))) break;
                if (!(dOfCh4Sc5ExposedDeck_OK(shipHM, out d_k_d_A))) break;
                if (!(pAmin_OK(shipHM, level1Pos, HSRDesignLoads, out pminwallhouse))) break;
                // The fA_ULS factor is stored in fWV_ULS and multiplies the whole bracket.
                if (!(fA_ULS_OK(shipHM, x_dist, rlsdef.loadScenario, out fWV_ULS))) break;
                if (logIsOn) this._TrueLog();
                try
                {
                    // Example: Cn = 1, c = 1, b = 1, d = 10, zw - T = 4 and a factor of 1 give 6.
                    // With pAmin = 37 the result becomes 37.
                    pA = (Cn * c * ((CoefficientBBasedOnLwlAndCb * d_k_d_A) - (zw - shipHM.MainDimensions.T))) * fWV_ULS;
                    // The minimum is applied after the factor, so a factor below 1 cannot take pA
                    // under pAmin.
                    pA = System.Math.Max(pA, pminwallhouse);
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "pA" }, new object[] { pA });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
        private bool cOfCh4Sc5ExposedDeck_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double c)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "HSRDesignLoads" }, new object[] { HSRCommon, HSRDesignLoads });
            c = 0.0;
            double b1 = 0.0;
            double B1 = 0.0;
            this.HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = true;
            // If reading b1 or B1 throws, both stay 0 and c ends at the 0.475 floor.
            try
            {
                b1 = HSRDesignLoads.b1;
                B1 = HSRDesignLoads.B1;
            }
            catch (System.Exception exc) { this._PreActionExceptionLog(exc); }
            fistIterationForPredicate = true;
            do
            {
                if (logIsOn) this._TrueLog();
                try
                {
                    // This guards the b1 / B1 division. The resulting 0 is then raised by the
                    // 0.475 floor.
                    if (B1 == 0)
                    {
                        c = 0;
                    }
                    else
                    {
                        // Example: b1 = 3 and B1 = 10 give 0.3 + 0.21 = 0.51. b1 = 0 gives 0.3,
                        // which is raised to 0.475.
                        c = 0.3 + 0.7 * b1 / B1;
                    }
                    c = System.Math.Max(c, 0.475);
                    if (HSRDesignLoads.IsExposedPartOfMachineryCasing == 1)
                    {
                        // Exposed parts of a machinery casing get at least 1. The flag must equal
                        // 1 exactly.
                        c = System.Math.Max(c, 1);
                    }
                }
                catch (System.Exception exc) { this._TrueActionExceptionLog(exc); }
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { "c" }, new object[] { c });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
        private bool CbOfCh4Sc5ExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double x_dist, out double Cb)
        {
            // Source: OBBEBEX-RU-HSLC-0103 Complete, Section 4, Pt.3 Ch.3 Sec.5 Ch4Sc5ExternalPressure, Table: Table 14
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            fistIterationForPredicate = CbOfCh4Sc5ExposedDeck_OK_Sub1(shipHM, HSRCommon, level1Pos, x_dist, out Cb);
            // The first matching sub-case wins. Under ExhaustiveEvaluation, Sub2 still runs and
            // its out value replaces Cb.
            if (!fistIterationForPredicate | alwaysEvaluateAction)
            {
                fistIterationForPredicate = CbOfCh4Sc5ExposedDeck_OK_Sub2(shipHM, HSRCommon, level1Pos, x_dist, out Cb) | fistIterationForPredicate;
            }
            return fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
        private bool IsUnprotectedFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "isProtectedFrontBulkhead" }, new object[] { level1Pos, isProtectedFrontBulkhead });
            this.HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                // Both conditions must hold: the position is a front bulkhead, and it is not
                // marked protected.
                if (!(IsFrontBulkhead_OK(level1Pos))) break;
                if (!(!(isProtectedFrontBulkhead))) break;
                if (logIsOn) this._TrueLog();
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { }, new object[] { });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
        private bool Is2ndTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            this.HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                // Only an exact TierNo of 2 qualifies.
                if (!(HSRDesignLoads.TierNo == 2)) break;
                if (logIsOn) this._TrueLog();
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { }, new object[] { });
            return !fistIterationForPredicate;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
        private bool Is3rdTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool fistIterationForPredicate;
            bool alwaysEvaluateAction = (this.rts == null) ? false : this.rts.ExhaustiveEvaluation;
            bool logIsOn = (this.rts != null && this.rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2);
            if (logIsOn) this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            this.HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = true;
            fistIterationForPredicate = true;
            do
            {
                // Only an exact TierNo of 3 qualifies.
                if (!(HSRDesignLoads.TierNo == 3)) break;
                if (logIsOn) this._TrueLog();
                fistIterationForPredicate = false;
            }
            while (false);
            if (fistIterationForPredicate)
            {
                if (logIsOn) this._FalseLog();
            }
            if (logIsOn) this.rts.ExitPredicate(new string[] { }, new object[] { });
            return !fistIterationForPredicate;
        }
#endif
        #endregion
        #endregion
    }
}
