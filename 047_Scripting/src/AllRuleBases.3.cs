namespace Scripting
{
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System;
    using System.Reflection;

    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Vertical factor for load cases 18 to 21 (0x12 to 0x15). The side of y picks which pair
        /// gets the larger coefficients. Returns true only for those cases and a non-NaN y;
        /// otherwise fyz stays 0.
        /// </summary>
        private bool fyz_OSA_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            // Computed once, so that EnterPredicate and the matching ExitPredicate are either both
            // called or both skipped. With rts null nothing is traced.
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb" }, new object[] { LC, y, z, Tlc, fyb });
            }
            // The out value is set before the try, so every false return leaves fyz at 0.
            fyz = 0.0;
            bool flag3 = false;
            // Marked as executed before evaluation, so it reads true even when the load case does
            // not apply.
            this.Fyz_OSA_OK_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                // y of exactly 0, and also -0.0, takes this side, because -0.0 >= 0.0 holds.
                if (y >= 0.0)
                {
                    if ((LC == 0x12) || (LC == 0x13))
                    {
                        // Example: z 5, Tlc 10, fyb 0.2 gives 2.75 + 1.06 + 2.2 = 6.01. A Tlc of 0
                        // yields infinity or NaN rather than an exception, because double division
                        // does not throw, and the method still returns true.
                        fyz = (5.5 * z) / Tlc + 5.3 * fyb + 2.2;
                    }
                    else if ((LC == 0x14) || (LC == 0x15))
                    {
                        // Same inputs give 0.45 + 0.08 + 2.2 = 2.73, the lower of the two
                        // formulas.
                        fyz = (0.9 * z) / Tlc + 0.4 * fyb + 2.2;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (y < 0.0)
                {
                    // The negative side swaps the two formulas between the case pairs, so cases
                    // 18/19 and 20/21 mirror each other across y = 0.
                    if ((LC == 0x12) || (LC == 0x13))
                    {
                        fyz = (0.9 * z) / Tlc + 0.4 * fyb + 2.2;
                    }
                    else if ((LC == 0x14) || (LC == 0x15))
                    {
                        fyz = (5.5 * z) / Tlc + 5.3 * fyb + 2.2;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    // Only a NaN y gets here, since it fails both y >= 0.0 and y < 0.0. The result
                    // is false with fyz at 0.
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                // The exception is only logged. The return value comes from flag3 as it stood when
                // the throw happened.
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                // Traces the output on every path, including the 0 left by a case that did not
                // apply.
                this.rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Vertical factor for load cases 14 to 17 (0x10 and 0x11 are 16 and 17). It mirrors across
        /// y = 0 in the same way as fyz_OSA_OK. Any other LC returns false with fyz 0.
        /// </summary>
        private bool fyz_OST_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb" }, new object[] { LC, y, z, Tlc, fyb });
            }
            fyz = 0.0;
            bool flag3 = false;
            this.Fyz_OST_OK_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (y >= 0.0)
                {
                    if ((LC == 14) || (LC == 15))
                    {
                        // Example: z 5, Tlc 10, fyb 0.2 gives 2.5 + 0.7 + 1.5 = 4.7.
                        fyz = ((5.0 * z) / Tlc) + (3.5 * fyb) + 1.5;
                    }
                    else if ((LC == 0x10) || (LC == 0x11))
                    {
                        // This side has no fyb term. The same inputs give 0.75 + 1.5 = 2.25
                        // whatever fyb is.
                        fyz = ((1.5 * z) / Tlc) + 1.5;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (y < 0.0)
                {
                    // Mirror of the positive side: cases 14/15 take the formula without fyb here,
                    // and 16/17 take the full one.
                    if ((LC == 14) || (LC == 15))
                    {
                        fyz = ((1.5 * z) / Tlc) + 1.5;
                    }
                    else if ((LC == 0x10) || (LC == 0x11))
                    {
                        fyz = ((5.0 * z) / Tlc) + (3.5 * fyb) + 1.5;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Fatigue vertical factor for load cases 10 to 13, driven by fyb1. It uses the same
        /// mirroring across y = 0 as the other fyz rules.
        /// </summary>
        private bool fyzFatigue_BSP_OK(int LC, double y, double z, double Tlc, double fyb1, out double fyz)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb1" }, new object[] { LC, y, z, Tlc, fyb1 });
            }
            fyz = 0.0;
            bool flag3 = false;
            this.FyzFatigue_BSP_OK_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (y >= 0.0)
                {
                    if ((LC == 10) || (LC == 11))
                    {
                        // Example: z 5, Tlc 10, fyb1 0.2 gives 1.0 + 0.5 + 0.5 = 2.0.
                        fyz = ((2.0 * z) / Tlc) + (2.5 * fyb1) + 0.5;
                    }
                    else if ((LC == 12) || (LC == 13))
                    {
                        // 0.6666666666666666 is the double nearest 2/3. The same inputs give about
                        // 0.3333 + 0.1 + 0.5 = 0.9333.
                        fyz = ((0.6666666666666666 * z) / Tlc) + (0.5 * fyb1) + 0.5;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (y < 0.0)
                {
                    if ((LC == 10) || (LC == 11))
                    {
                        fyz = ((0.6666666666666666 * z) / Tlc) + (0.5 * fyb1) + 0.5;
                    }
                    else if ((LC == 12) || (LC == 13))
                    {
                        fyz = ((2.0 * z) / Tlc) + (2.5 * fyb1) + 0.5;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Fatigue vertical factor for load cases 14 to 17. It has the same shape as fyz_OST_OK but
        /// different coefficients, and both sides carry an fyb term.
        /// </summary>
        private bool fyzFatigue_OST_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "z", "Tlc", "fyb" }, new object[] { LC, y, z, Tlc, fyb });
            }
            fyz = 0.0;
            bool flag3 = false;
            this.FyzFatigue_OST_OK_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (y >= 0.0)
                {
                    if ((LC == 14) || (LC == 15))
                    {
                        // Example: z 5, Tlc 10, fyb 0.2 gives 2.5 + 0.66 + 1.7 = 4.86.
                        fyz = ((5.0 * z) / Tlc) + (3.3 * fyb) + 1.7;
                    }
                    else if ((LC == 0x10) || (LC == 0x11))
                    {
                        // The same inputs give 0.5 + 0.06 + 1.7 = 2.26.
                        fyz = (z / Tlc) + (0.3 * fyb) + 1.7;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (y < 0.0)
                {
                    if ((LC == 14) || (LC == 15))
                    {
                        fyz = (z / Tlc) + (0.3 * fyb) + 1.7;
                    }
                    else if ((LC == 0x10) || (LC == 0x11))
                    {
                        fyz = ((5.0 * z) / Tlc) + (3.3 * fyb) + 1.7;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "fyz" }, new object[] { fyz });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Side wave pressure for load cases 10 to 13. At or below the draught, the even cases use
        /// +PBSP and the odd cases use -PBSP. Above the draught all four cases share one linear
        /// band up to TLC + hW and are 0 beyond it. Any other LC returns false with pW 0.
        /// </summary>
        public bool pW_BSP_OK(int LC, double z, double TLC, double hW, double PBSP, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PBSP", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PBSP, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_BSP_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                // Every load case repeats the same three height bands. Only the sign of the case
                // pressure differs between them.
                if (LC == 10)
                {
                    if (z <= TLC)
                    {
                        // At or below the draught, z - TLC is zero or negative, so the hydrostatic
                        // term is never positive. Math.Max keeps the case pressure whenever it
                        // lies above that term. Example: rho 1.025, g 9.81, TLC 10, z 8 and PBSP
                        // 30 give a term of -20.1105, so pW is 30. The result is never below the
                        // hydrostatic term.
                        pW = Math.Max(PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        // Falls linearly from PWWL just above the draught to PWWL - rho*g*hW at z
                        // = TLC + hW. It meets the zero of the next branch only when PWWL equals
                        // rho*g*hW. Example: rho 1.025, g 9.81, hW 3 and PWWL 30.1665 give
                        // 20.11125 one unit above TLC and 0 at the top of the band.
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        // Strictly above TLC + hW the pressure is zero, and the case still counts
                        // as applied.
                        pW = 0.0;
                    }
                    else
                    {
                        // Reached only when z, TLC or hW is NaN, because every comparison with NaN
                        // is false. The case then reports false, with pW left at 0.
                        flag3 = false;
                    }
                }
                else if (LC == 11)
                {
                    if (z <= TLC)
                    {
                        // With the case pressure negated, the result is the less negative of -PBSP
                        // and the hydrostatic term. With rho 1.025, g 9.81, TLC 10 and z 8 that is
                        // -20.1105. At z equal to TLC it is 0 whenever PBSP is zero or more.
                        pW = Math.Max(-PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 12)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 13)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Side wave pressure for load cases 6 to 9. The sign pattern and bands are the same as in
        /// pW_BSP_OK, with PBSR as the case pressure.
        /// </summary>
        public bool pW_BSR_OK(int LC, double z, double TLC, double hW, double PBSR, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PBSR", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PBSR, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_BSR_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 6)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 7)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 8)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 9)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Side wave pressure for load cases 4 and 5. The sign pattern is the reverse of pW_BSP_OK:
        /// the even case takes -PFS and the odd case takes +PFS.
        /// </summary>
        public bool pW_FSM_OK(int LC, double z, double TLC, double hW, double PFS, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PFS", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PFS, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_FSM_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 4)
                {
                    if (z <= TLC)
                    {
                        // Negated for the even case here, unlike the BSP and BSR rules.
                        pW = Math.Max(-PFS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 5)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PFS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
        /// <summary>
        /// Side wave pressure for load cases 2 and 3, with case 2 taking -PHS and case 3 taking
        /// +PHS. The bands are the same as in pW_BSP_OK.
        /// </summary>
        public bool pW_HSA_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PHS", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PHS, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_HSA_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 2)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PHS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 3)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PHS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        /// <summary>
        /// Side wave pressure for load cases 0 and 1. It uses the same sign pattern and PHS input
        /// as pW_HSA_OK, but for different case numbers.
        /// </summary>
        public bool pW_HSM_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PHS", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PHS, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_HSM_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 0)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PHS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 1)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PHS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        /// <summary>
        /// Side wave pressure for load cases 18 to 21. Cases 18 and 20 use +POSA and cases 19 and
        /// 21 use -POSA.
        /// </summary>
        public bool pW_OSA_OK(int LC, double z, double TLC, double hW, double POSA, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "POSA", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, POSA, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_OSA_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                // 0x12, 0x13 and 0x15 are 18, 19 and 21; the case at 20 is written in decimal, so
                // the four cases are consecutive.
                if (LC == 0x12)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(POSA, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 0x13)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-POSA, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 20)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(POSA, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 0x15)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-POSA, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        /// <summary>
        /// Side wave pressure for load cases 14 to 17. Cases 14 and 16 use +POST and cases 15 and
        /// 17 use -POST.
        /// </summary>
        public bool pW_OST_OK(int LC, double z, double TLC, double hW, double POST, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "POST", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, POST, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PW_OST_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 14)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(POST, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 15)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-POST, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 0x10)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(POST, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 0x11)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-POST, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= (hW + TLC)))
                    {
                        pW = PWWL - ((rho * g) * (z - TLC));
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        /// <summary>
        /// Fatigue form of pW_BSP_OK. The case pressure and the band below the draught are
        /// unchanged. Above the draught the band is twice as tall with half the gradient, so both
        /// forms reach zero at their top when PWWL equals rho*g*hW.
        /// </summary>
        public bool pWFatigue_BSP_OK(int LC, double z, double TLC, double hW, double PBSP, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PBSP", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PBSP, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PWFatigue_BSP_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 10)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        // Half the hydrostatic gradient over twice the height. With rho 1.025, g
                        // 9.81, hW 3 and PWWL 30.1665, pW reaches 0 exactly at z = TLC + 6. The
                        // branch at or below the draught keeps the full rho*g gradient.
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 11)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 12)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 13)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSP, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        /// <summary>
        /// Fatigue form of pW_BSR_OK for load cases 6 to 9. It uses the doubled band and halved
        /// gradient of pWFatigue_BSP_OK.
        /// </summary>
        public bool pWFatigue_BSR_OK(int LC, double z, double TLC, double hW, double PBSR, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PBSR", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PBSR, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PWFatigue_BSR_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 6)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 7)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 8)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 9)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PBSR, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        /// <summary>
        /// Fatigue form of pW_FSM_OK for load cases 4 and 5. The even case keeps the negated PFS at
        /// or below the draught.
        /// </summary>
        public bool pWFatigue_FSM_OK(int LC, double z, double TLC, double hW, double PFS, double rho, double g, double PWWL, out double pW)
        {
            bool flag = false;
            bool validData = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
            bool allDiagnostics = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (allDiagnostics)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "z", "TLC", "hW", "PFS", "rho", "g", "PWWL" }, new object[] { LC, z, TLC, hW, PFS, rho, g, PWWL });
            }
            pW = 0.0;
            bool flag3 = false;
            this.PWFatigue_FSM_Tablerule_Executed = true;
            try
            {
                flag3 = true;
                if (LC == 4)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(-PFS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else if (LC == 5)
                {
                    if (z <= TLC)
                    {
                        pW = Math.Max(PFS, (rho * g) * (z - TLC));
                    }
                    else if ((TLC < z) && (z <= ((2.0 * hW) + TLC)))
                    {
                        pW = PWWL - ((0.5 * rho) * g * (z - TLC));
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        flag3 = false;
                    }
                }
                else
                {
                    flag3 = false;
                }
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            flag = flag3;
            if (flag)
            {
                if (allDiagnostics)
                {
                    this._TrueLog();
                }
            }
            else if (!flag)
            {
                if (allDiagnostics)
                {
                    this._FalseLog();
                }
                flag = false;
            }
            if (allDiagnostics)
            {
                this.rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            }
            return flag;
        }
#endif
    }
}
