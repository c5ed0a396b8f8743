/*
 * Evaluates decision tables that, for an integer load-case code LC, either compute fyz from the
 * sign of y and from z, Tlc and a fyb term, or compute pW piecewise over bands of z measured from
 * TLC. Each method returns true only when LC belongs to its own group and a row matches, and
 * returns false with the out value left at 0.0 otherwise. Every method follows the same frame:
 * decide whether to trace through the shared rts object, set its own _Tablerule_Executed field,
 * evaluate inside a try, then log the outcome and the output. The pW methods split LC 0 to 21 into
 * groups of two or four codes, and the fyz methods reuse the groups 10-13, 14-17 and 18-21.
 */
namespace Scripting
{
    using System;
    using System.Reflection;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Runtime;

    public partial class AllRuleBases {















        /// <summary>
        /// Picks one of two linear formulas in z/Tlc and fyb1 from the LC pair and the sign of y,
        /// and writes it to fyz. LC 10-11 and 12-13 swap formulas when y changes sign. Any other LC
        /// gives false with fyz = 0.0.
        /// </summary>
        private bool fyz_BSP_OK(int LC, double y, double z, double Tlc, double fyb1, out double fyz) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // The && short-circuit means rts is read only when it is non-null. Tracing happens
            // only at the clsG service level, and the same flag guards both the enter and exit
            // calls, so every EnterPredicate gets a matching ExitPredicate.
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            // The name and value arrays are parallel, so their order must match the parameter list
            // if a parameter is added or renamed.
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","y","z","Tlc","fyb1"}, new object[] {LC,y,z,Tlc,fyb1});
            // The out parameter must be assigned before any return. 0.0 is what callers see
            // whenever no row matches.
            fyz = 0.0;
            bool _OKtableresult = false;
            // Set before evaluation, so the field reads true after any call, including one that
            // returns false or catches an exception.
            Fyz_BSP_OK_Tablerule_Executed = true;
            try{
                // Starts as a match, and every branch with no row resets it to false, so a new row
                // only needs its own assignment.
                _OKtableresult = true;
                // y equal to zero falls in this branch, not the negative one.
                if (y >= 0.0) {
                    if (LC == 10 || LC == 11) {
                        // For example, z = 6, Tlc = 12, fyb1 = 0.2 gives 2*0.5 + 0.5 + 0.5 = 2.0.
                        // A Tlc of zero does not throw, because double division yields infinity or
                        // NaN, and that value is returned with true.
                        fyz = 2*z/Tlc+2.5*fyb1+0.5;
                    } else if (LC == 12 || LC == 13) {
                        // 2.0/3 is double division. Written as 2/3, integer division would make
                        // the first term 0. With the numbers above this gives 0.333 + 0.1 + 0.5 =
                        // 0.933.
                        fyz = 2.0/3*z/Tlc+0.5*fyb1+0.5;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (y < 0.0) {
                    if (LC == 10 || LC == 11) {
                        fyz = 2.0/3*z/Tlc+0.5*fyb1+0.5;
                    } else if (LC == 12 || LC == 13) {
                        fyz = 2*z/Tlc+2.5*fyb1+0.5;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // Reached only when y is NaN, since every comparison with NaN is false.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                // The exception is logged and not rethrown, so the method still returns, with the
                // result flag holding whatever value it had when the failure happened.
                _PreActionExceptionLog(ex);
            }
            // Copies the table result into the returned flag. The trace branches below only log
            // and do not change it.
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            // Reports fyz even on a false result, where it is still 0.0.
            if (_trace) rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz});
            return qb_ok;
        }

        /// <summary>
        /// Same frame as fyz_BSP_OK for the LC pairs 18-19 and 20-21, with larger coefficients and
        /// a constant of 2.2 in both formulas.
        /// </summary>
        private bool fyz_OSA_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","y","z","Tlc","fyb"}, new object[] {LC,y,z,Tlc,fyb});
            fyz = 0.0;
            bool _OKtableresult = false;
            Fyz_OSA_OK_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (y >= 0.0) {
                    if (LC == 18 || LC == 19) {
                        // For example, z = Tlc and fyb = 0 gives 5.5 + 2.2 = 7.7, against 0.9 +
                        // 2.2 = 3.1 from the other formula.
                        fyz = 5.5*z/Tlc+5.3*fyb+2.2;
                    } else if (LC == 20 || LC == 21) {
                        fyz = 0.9*z/Tlc+0.4*fyb+2.2;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (y < 0.0) {
                    if (LC == 18 || LC == 19) {
                        fyz = 0.9*z/Tlc+0.4*fyb+2.2;
                    } else if (LC == 20 || LC == 21) {
                        fyz = 5.5*z/Tlc+5.3*fyb+2.2;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // Only a NaN y gets here.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz});
            return qb_ok;
        }

        /// <summary>
        /// Same frame for the LC pairs 14-15 and 16-17. The smaller of its two formulas has no fyb
        /// term.
        /// </summary>
        private bool fyz_OST_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","y","z","Tlc","fyb"}, new object[] {LC,y,z,Tlc,fyb});
            fyz = 0.0;
            bool _OKtableresult = false;
            Fyz_OST_OK_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (y >= 0.0) {
                    if (LC == 14 || LC == 15) {
                        // For example, z = 3, Tlc = 6, fyb = 0.2 gives 2.5 + 0.7 + 1.5 = 4.7.
                        fyz = 5*z/Tlc+3.5*fyb+1.5;
                    } else if (LC == 16 || LC == 17) {
                        // fyb has no effect in this row, so z = 3, Tlc = 6 gives 0.75 + 1.5 = 2.25
                        // for any fyb.
                        fyz = 1.5*z/Tlc+1.5;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (y < 0.0) {
                    // For negative y, LC 14-15 use the formula without fyb.
                    if (LC == 14 || LC == 15) {
                        fyz = 1.5*z/Tlc+1.5;
                    } else if (LC == 16 || LC == 17) {
                        fyz = 5*z/Tlc+3.5*fyb+1.5;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // Only a NaN y gets here.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz});
            return qb_ok;
        }

        /// <summary>
        /// Uses the same LC pairs, sign rule and formulas as fyz_BSP_OK. It differs only in the
        /// _Tablerule_Executed field it sets, so a change to one table does not carry over to the
        /// other.
        /// </summary>
        private bool fyzFatigue_BSP_OK(int LC, double y, double z, double Tlc, double fyb1, out double fyz) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","y","z","Tlc","fyb1"}, new object[] {LC,y,z,Tlc,fyb1});
            fyz = 0.0;
            bool _OKtableresult = false;
            // Set before evaluation, so it is true even when LC is outside 10-13.
            FyzFatigue_BSP_OK_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (y >= 0.0) {
                    if (LC == 10 || LC == 11) {
                        fyz = 2*z/Tlc+2.5*fyb1+0.5;
                    } else if (LC == 12 || LC == 13) {
                        fyz = 2.0/3*z/Tlc+0.5*fyb1+0.5;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (y < 0.0) {
                    if (LC == 10 || LC == 11) {
                        fyz = 2.0/3*z/Tlc+0.5*fyb1+0.5;
                    } else if (LC == 12 || LC == 13) {
                        fyz = 2*z/Tlc+2.5*fyb1+0.5;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // Only a NaN y gets here.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz});
            return qb_ok;
        }

        /// <summary>
        /// Fatigue table for the LC pairs 14-15 and 16-17. Both formulas keep a fyb term and share
        /// the constant 1.7, unlike fyz_OST_OK.
        /// </summary>
        private bool fyzFatigue_OST_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","y","z","Tlc","fyb"}, new object[] {LC,y,z,Tlc,fyb});
            fyz = 0.0;
            bool _OKtableresult = false;
            FyzFatigue_OST_OK_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (y >= 0.0) {
                    if (LC == 14 || LC == 15) {
                        // For example, z = 3, Tlc = 6, fyb = 0.2 gives 2.5 + 0.66 + 1.7 = 4.86.
                        fyz = 5*z/Tlc+3.3*fyb+1.7;
                    } else if (LC == 16 || LC == 17) {
                        // With the same numbers this gives 0.5 + 0.06 + 1.7 = 2.26.
                        fyz = z/Tlc+0.3*fyb+1.7;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (y < 0.0) {
                    if (LC == 14 || LC == 15) {
                        fyz = z/Tlc+0.3*fyb+1.7;
                    } else if (LC == 16 || LC == 17) {
                        fyz = 5*z/Tlc+3.3*fyb+1.7;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // Only a NaN y gets here.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"fyz"}, new object[] {fyz});
            return qb_ok;
        }

        /// <summary>
        /// Computes pW for LC 10 to 13 over three bands of z: at or below TLC, from TLC up to
        /// hW+TLC, and above that, where pW is 0. Even codes bound the lower band below by +PBSP
        /// and odd codes by -PBSP.
        /// </summary>
        public bool pW_BSP_OK(int LC, double z, double TLC, double hW, double PBSP, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PBSP","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PBSP,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_BSP_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                // LC 10 and 12 have identical rows, as do LC 11 and 13. Only the sign of PBSP
                // differs between each even code and the next odd code.
                if (LC == 10) {
                    // z equal to TLC belongs to this band, and z equal to hW+TLC to the next one.
                    if (z <= TLC) {
                        // Below TLC the term rho*g*(z-TLC) is at most zero for positive rho*g. For
                        // example, rho = 1, g = 10, TLC = 10, z = 8 gives -20, so PBSP = 15 yields
                        // 15.
                        pW = Math.Max(PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        // pW falls linearly from PWWL as z rises. For example, z = 12 with the
                        // numbers above and PWWL = 30 gives 30 - 20 = 10. pW is not forced to 0 at
                        // the upper edge, so it can jump to 0 when z passes hW+TLC.
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        // Only reached when z, TLC or hW is NaN, because otherwise one of the
                        // three bands always holds.
                        _OKtableresult = false;
                    }
                } else if (LC == 11) {
                    if (z <= TLC) {
                        // The negative bound makes the earlier example give Math.Max(-15, -20) =
                        // -15.
                        pW = Math.Max(-PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 12) {
                    if (z <= TLC) {
                        pW = Math.Max(PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 13) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 10-13 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Same three bands as pW_BSP_OK for LC 6 to 9, bounded by PBSR. LC 6 and 8 use +PBSR, and
        /// LC 7 and 9 use -PBSR.
        /// </summary>
        public bool pW_BSR_OK(int LC, double z, double TLC, double hW, double PBSR, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PBSR","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PBSR,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_BSR_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 6) {
                    if (z <= TLC) {
                        // For example, rho = 1, g = 10, TLC = 10, z = 9 gives -10, so PBSR = 4
                        // yields 4, and LC 7 would yield -4.
                        pW = Math.Max(PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 7) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 8) {
                    if (z <= TLC) {
                        pW = Math.Max(PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 9) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 6-9 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Same three bands for LC 4 and 5, bounded by PFS. Here the lower code uses the negative
        /// bound and the higher code uses the positive one, the reverse of the BSP, BSR, OSA and
        /// OST tables.
        /// </summary>
        public bool pW_FSM_OK(int LC, double z, double TLC, double hW, double PFS, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PFS","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PFS,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_FSM_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 4) {
                    if (z <= TLC) {
                        // For example, rho = 1, g = 10, TLC = 10, z = 9, PFS = 4 gives
                        // Math.Max(-4, -10) = -4.
                        pW = Math.Max(-PFS, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 5) {
                    if (z <= TLC) {
                        pW = Math.Max(PFS, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 4-5 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Same three bands for LC 2 and 3, bounded by PHS. LC 2 takes -PHS and LC 3 takes +PHS.
        /// </summary>
        public bool pW_HSA_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PHS","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PHS,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_HSA_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 2) {
                    if (z <= TLC) {
                        pW = Math.Max(-PHS, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 3) {
                    if (z <= TLC) {
                        pW = Math.Max(PHS, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 2-3 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Same rows as pW_HSA_OK for LC 0 and 1. It takes the same PHS input and sets its own
        /// _Tablerule_Executed field.
        /// </summary>
        public bool pW_HSM_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PHS","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PHS,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_HSM_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 0) {
                    if (z <= TLC) {
                        pW = Math.Max(-PHS, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 1) {
                    if (z <= TLC) {
                        pW = Math.Max(PHS, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 0-1 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Same three bands for LC 18 to 21, bounded by POSA. The even codes 18 and 20 use +POSA,
        /// and the odd codes 19 and 21 use -POSA.
        /// </summary>
        public bool pW_OSA_OK(int LC, double z, double TLC, double hW, double POSA, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","POSA","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,POSA,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_OSA_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 18) {
                    if (z <= TLC) {
                        pW = Math.Max(POSA, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 19) {
                    if (z <= TLC) {
                        pW = Math.Max(-POSA, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 20) {
                    if (z <= TLC) {
                        pW = Math.Max(POSA, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 21) {
                    if (z <= TLC) {
                        pW = Math.Max(-POSA, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 18-21 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Same three bands for LC 14 to 17, bounded by POST. The even codes 14 and 16 use +POST,
        /// and the odd codes 15 and 17 use -POST.
        /// </summary>
        public bool pW_OST_OK(int LC, double z, double TLC, double hW, double POST, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","POST","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,POST,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PW_OST_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 14) {
                    if (z <= TLC) {
                        pW = Math.Max(POST, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 15) {
                    if (z <= TLC) {
                        pW = Math.Max(-POST, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 16) {
                    if (z <= TLC) {
                        pW = Math.Max(POST, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 17) {
                    if (z <= TLC) {
                        pW = Math.Max(-POST, rho*g*(z-TLC));
                    } else if (TLC < z && z <= hW+TLC) {
                        pW = PWWL-rho*g*(z-TLC);
                    } else if (z > hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 14-17 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Fatigue form of pW_BSP_OK for LC 10 to 13. The lower band is unchanged, but the middle
        /// band reaches 2*hW+TLC and its slope is halved.
        /// </summary>
        public bool pWFatigue_BSP_OK(int LC, double z, double TLC, double hW, double PBSP, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PBSP","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PBSP,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PWFatigue_BSP_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 10) {
                    if (z <= TLC) {
                        pW = Math.Max(PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        // For example, rho = 1, g = 10, TLC = 10, z = 12, PWWL = 30 gives 30 -
                        // 0.5*20 = 20, where pW_BSP_OK gives 10.
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 11) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 12) {
                    if (z <= TLC) {
                        pW = Math.Max(PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 13) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSP, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 10-13 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }

        /// <summary>
        /// Fatigue form of pW_BSR_OK for LC 6 to 9, with the middle band widened to 2*hW+TLC and
        /// the slope halved. The signs of PBSR follow pW_BSR_OK.
        /// </summary>
        public bool pWFatigue_BSR_OK(int LC, double z, double TLC, double hW, double PBSR, double rho, double g, double PWWL, out double pW) {
            bool qb_ok = false;
            bool _verbose = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.clsG);
            if (_trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"LC","z","TLC","hW","PBSR","rho","g","PWWL"}, new object[] {LC,z,TLC,hW,PBSR,rho,g,PWWL});
            pW = 0.0;
            bool _OKtableresult = false;
            PWFatigue_BSR_Tablerule_Executed = true;
            try{
                _OKtableresult = true;
                if (LC == 6) {
                    if (z <= TLC) {
                        pW = Math.Max(PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        // For example, rho = 1, g = 10, TLC = 10, z = 11, PWWL = 12 gives 12 - 5 =
                        // 7.
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 7) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 8) {
                    if (z <= TLC) {
                        pW = Math.Max(PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else if (LC == 9) {
                    if (z <= TLC) {
                        pW = Math.Max(-PBSR, rho*g*(z-TLC));
                    } else if (TLC < z && z <= 2*hW+TLC) {
                        pW = PWWL-0.5*rho*g*(z-TLC);
                    } else if (z > 2*hW+TLC) {
                        pW = 0.0;
                    } else {
                        _OKtableresult = false;
                    }
                } else {
                    // LC outside 6-9 gives false with pW = 0.0.
                    _OKtableresult = false;
                }
            }
            catch(Exception ex) {
                _PreActionExceptionLog(ex);
            }
            qb_ok = _OKtableresult;
            if (qb_ok) {
                if (_trace) _TrueLog();
            } else if (!qb_ok) {
                if (_trace) _FalseLog();
                qb_ok = false;
            }
            if (_trace) rts.ExitPredicate(new string[] {"pW"}, new object[] {pW});
            return qb_ok;
        }
    }
}
