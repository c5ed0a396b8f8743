/*
 * Computes rule results for the partial class AllRuleBases: a force from gravity and iMTOW, three
 * fixed gamma factors, several piecewise-linear factors over XdL in [0,1], and the MWV, QWV and
 * QWH results built from those factors. Every method is a boolean predicate with the same shape.
 * It resets its outputs, then range-checks inputs and counts how many messages the checks append
 * to uMessageLog. Only when that count is zero does it run its formula, inside a second try block.
 * MWV, QWV and QWH call the factor rules and the MELVENIX c0/cv rules through short-circuiting &&
 * chains, so a failing earlier rule stops the later ones. When the shared rts runtime is in
 * Explain mode, each method brackets its work with EnterPredicate and ExitPredicate and records
 * the gate result with _TrueLog or _FalseLog.
 */
using System;
using System.Reflection;
using GALDALOR.Common;
using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Gates only on OBBEBEX_Gravity succeeding, then sets oFEstat to 0.75 times gravity times
        /// iMTOW when iIsLanding and 0.5 times otherwise; with dGrav 9.81 and iMTOW 4000 that is
        /// 29430 when landing and 19620 otherwise.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_7_3_FEstat_Helicopter(int iMode, bool iIsLanding, double iMTOW, out double oFEstat, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            // _E_ gates all explain tracing and is false whenever rts is null, so the rule
            // computes the same results without a runtime service.
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            // Records entry with input names and values in matching order; the ExitPredicate call
            // before the return closes this frame and is reached on both the true and false paths.
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iIsLanding","iMTOW","uMessageLog"}, new Object[]{iMode,iIsLanding,iMTOW,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            // Out parameters are assigned before any try block so they have defined values on
            // every path, including when the pre-action block throws; these zeros are what callers
            // see after a failed gate.
            oFEstat = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iQuitErr = 0;
            double dGrav = 0;
            #endregion
            
            #region Transpiler variable settings.
            // Set on every entry, before any check, so it records that the rule was reached, not
            // that it succeeded.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_7_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_7_3_FEstat_Helicopter_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oFEstat = 0;
                // Snapshot of the log length; oNumErr later becomes the number of messages
                // appended after this point, so any message a check adds counts as an error.
                iErrStart = uMessageLog.Count;
            }
            catch (Exception e)
            {
                // Exceptions here, such as a null uMessageLog, are logged and swallowed; oNumErr
                // keeps its value of 0, so the gate below can still pass.
                _PreActionExceptionLog(e);
            }
            
            // No check has run yet, so oNumErr is 0 and the gate depends on OBBEBEX_Gravity alone;
            // if it returns false the formula is skipped and oFEstat stays 0.
            _RetVal_ = (oNumErr <= 0 && OBBEBEX_Gravity(out dGrav));
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    // MTOW is checked after the gate has already passed, so a rejected MTOW leaves
                    // oFEstat at 0 and oNumErr positive while the method still returns true;
                    // callers need to test oNumErr as well as the return value.
                    OBBEBEX_Check_Parameter_NotStrictWithin("MTOW", iMTOW, 0.0, 1e99, out iQuitErr, uMessageLog);
                
                    // Counting happens before the verbose information entry is added, so that
                    // entry is never counted as an error.
                    oNumErr = uMessageLog.Count - iErrStart;
                    if ( oNumErr <= 0 )
                    {
                        if ( iIsLanding )
                        {
                            oFEstat = 0.75 * dGrav * iMTOW;                        
                        }
                        else
                        {
                            oFEstat = 0.5 * dGrav * iMTOW;
                        }
                        
                        if ( iMode == (int)CalcModeType.Verbose )
                        {
                            // Appends an information entry naming the rule clause and its output,
                            // only in Verbose mode.
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [7.3];FEstat" );
                        }
                    }                    
                }
                catch (Exception e)
                {
                    // An exception in the formula is logged without changing _RetVal_, so the
                    // method still returns true with whatever outputs were set before the throw.
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    // Records the failed gate in Explain mode; the outputs keep their zero
                    // defaults from above.
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            // Reports the output names and final values to the runtime, pairing with the
            // EnterPredicate call at the start.
            if (_E_) { rts.ExitPredicate(new string[]{"oFEstat","oNumErr"}, new Object[]{oFEstat,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Has no inputs to validate, so the gate passes and the three outputs are fixed constants
        /// chosen by iIsDamaged: 1.15 for all three when damaged, otherwise 1.05, 1.25 and 1.15.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_1_1_2_Gamma(int iMode, bool iIsDamaged, out double oGammaFStat, out double oGammaFDyn, out double oGammaM, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iIsDamaged","uMessageLog"}, new Object[]{iMode,iIsDamaged,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            oGammaFStat = 0.0;
            oGammaFDyn = 0.0;
            oGammaM = 0.0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_1_1_2_Gamma_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oGammaFStat = 0.0;
                oGammaFDyn = 0.0;  
                oGammaM = 0.0;  
                iErrStart = uMessageLog.Count;
                // Taken right after the snapshot with no check in between, so this is 0 and the
                // gate below passes.
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            _RetVal_ = (oNumErr <= 0);
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    // The damaged and intact cases differ only in oGammaFStat and oGammaFDyn;
                    // oGammaM is 1.15 either way.
                    if ( iIsDamaged )
                    {
                        oGammaFStat = 1.15;
                        oGammaFDyn = 1.15;
                        oGammaM = 1.15;
                    }
                    else
                    {
                        oGammaFStat = 1.05;
                        oGammaFDyn = 1.25;
                        oGammaM = 1.15;
                    }
                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [1.1.2];GammaFStat;GammaFDyn;GammaM" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"oGammaFStat","oGammaFDyn","oGammaM","oNumErr"}, new Object[]{oGammaFStat,oGammaFDyn,oGammaM,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Maps iXdL onto a piecewise-linear oCMSL whose pieces meet at the breakpoints: 1.25 at 0,
        /// flat 1.15 from 0.25 to 0.5, 1.33 at 0.75 and 1.40 at 1.0.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CMSL(int iMode, double iXdL, out double oCMSL, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","uMessageLog"}, new Object[]{iMode,iXdL,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            oCMSL = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CMSL_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oCMSL = 0;
                
                iErrStart = uMessageLog.Count;
                // XdL is the only input; its check must run before the gate because the branches
                // below cover only [0,1].
                OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0.0, 1.0, out iErr, uMessageLog);
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            _RetVal_ = (oNumErr <= 0);
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    // The four ranges are half-open except the last, which includes 1.0, so
                    // together they cover [0,1] exactly; a value outside matches no branch and
                    // leaves oCMSL at 0.
                    if ( 0.0 <= iXdL && iXdL < 0.25 )
                    {
                        // Falls from 1.25 at 0 to 1.15 at 0.25; at XdL 0.1 this gives 1.25 - 0.04
                        // = 1.21.
                        oCMSL = 1.25 - 0.4 * iXdL;
                    }
                    else if ( 0.25 <= iXdL && iXdL < 0.5 )
                    {
                        oCMSL = 1.15;
                    }
                    else if ( 0.5 <= iXdL && iXdL < 0.75 )
                    {
                        // At 0.5 this gives 0.79 + 0.36 = 1.15, continuous with the flat piece; at
                        // 0.6 it is 1.222.
                        oCMSL = 0.79 + 0.72 * iXdL;
                    }
                    else if ( 0.75 <= iXdL && iXdL <= 1.0 )
                    {
                        // At 0.75 this gives 1.12 + 0.21 = 1.33, the same as where the previous
                        // piece ends, and it reaches 1.40 at 1.0.
                        oCMSL = 1.12 + 0.28 * iXdL;
                    }
                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.1.7];CMSL" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"oCMSL","oNumErr"}, new Object[]{oCMSL,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Maps iXdL onto a piecewise-linear oCQSL over seven ranges: 1.0 at 0, flat 1.25 from 0.1
        /// to 0.3, down to 1.0 at 0.45, flat to 0.5, up to 1.25 at 0.65, flat to 0.75, and back
        /// down to 1.0 at 1.0.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CQSL(int iMode, double iXdL, out double oCQSL, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","uMessageLog"}, new Object[]{iMode,iXdL,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            oCQSL = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CQSL_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oCQSL = 0;
                
                iErrStart = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0.0, 1.0, out iErr, uMessageLog);
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            _RetVal_ = (oNumErr <= 0);
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    if ( 0.0 <= iXdL && iXdL < 0.1 )
                    {
                        // Rises with slope 2.5, reaching 1.25 at 0.1 to meet the flat piece.
                        oCQSL = 1.0 + 2.5 * iXdL;
                    }
                    else if ( 0.1 <= iXdL && iXdL < 0.3 )
                    {
                        oCQSL = 1.25;
                    }
                    else if ( 0.3 <= iXdL && iXdL < 0.45 )
                    {
                        // 1.0/0.6 is the slope 5/3; at 0.3 this gives 1.75 - 0.5 = 1.25 and at
                        // 0.45 it gives 1.0, so both ends match the neighbouring pieces.
                        oCQSL = 1.75 - 1.0/0.6 * iXdL;
                    }
                    else if ( 0.45 <= iXdL && iXdL < 0.5 )
                    {
                        oCQSL = 1.0;
                    }
                    else if ( 0.5 <= iXdL && iXdL < 0.65 )
                    {
                        // At 0.5 this gives 1/6 + 5/6 = 1.0, and at 0.65 about 0.1667 + 1.0833 =
                        // 1.25.
                        oCQSL = 1.0/6.0 + 5.0/3.0 * iXdL;
                    }
                    else if ( 0.65 <= iXdL && iXdL < 0.75 )
                    {
                        oCQSL = 1.25;
                    }
                    else if ( 0.75 <= iXdL && iXdL <= 1.0 )
                    {
                        // Falls from 1.25 at 0.75 to 1.0 at 1.0, with 1.0 included.
                        oCQSL = 2.0 - iXdL;
                    }
                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.1.7];CQSL" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"oCQSL","oNumErr"}, new Object[]{oCQSL,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Returns a hogging factor that scales with sqrt(iCB) and a sagging factor that does not
        /// and stays negative over [0,1]; with CB 0.64 (sqrt 0.8) and XdL 0.2, okMhogg is 2.25 *
        /// 0.8 * 0.2 = 0.36 and okMsagg is -0.02 - 0.49 = -0.51.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kM(int iMode, double iXdL, double iCB, out double okMhogg, out double okMsagg, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","iCB","uMessageLog"}, new Object[]{iMode,iXdL,iCB,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            okMhogg = 0;
            okMsagg = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_KM_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                okMhogg = 0.0;
                okMsagg = 0.0;
                
                iErrStart = uMessageLog.Count;
                // xdL is range-checked here with OBBEBEX_Check_Parameter, while the other rules use
                // the NotStrictWithin variant.
                OBBEBEX_Check_Parameter("XdL", iXdL, 0.0, 1.0, out iErr, uMessageLog);
                // CB feeds Math.Sqrt below, where a negative value would make every okMhogg piece
                // NaN, so it is range-checked before the gate.
                OBBEBEX_Check_Parameter_StrictWithin("CB", iCB, 0.0, 1e99, out iErr, uMessageLog);
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            _RetVal_ = (oNumErr <= 0);
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    // The pieces are continuous: at 0.4 both hogging forms give 0.9*sqrt(CB) and
                    // both sagging forms give -1.0, and the last piece starts from those same
                    // values at 0.6.
                    if ( 0.0 <= iXdL && iXdL < 0.4 )
                    {
                        okMhogg = 2.25 * Math.Sqrt(iCB) * iXdL;
                        okMsagg = -0.02 - 2.45 * iXdL;
                    }
                    else if ( 0.4 <= iXdL && iXdL < 0.6 )
                    {
                        okMhogg = 0.9 * Math.Sqrt(iCB);
                        okMsagg = -1.0;
                    }
                    else if ( 0.6 <= iXdL && iXdL <= 1.0 )
                    {
                        // Hogging falls to 0 at XdL 1.0 because 0.9 - 2.25 * 0.4 = 0, while
                        // sagging rises to -1.0 + 0.95 = -0.05.
                        okMhogg = (0.9 - 2.25 * (iXdL - 0.6)) * Math.Sqrt(iCB);
                        okMsagg = -1.0 + 2.375 * (iXdL - 0.6);
                    }
                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.5] Tab.2;kM" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"okMhogg","okMsagg","oNumErr"}, new Object[]{okMhogg,okMsagg,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Returns positive and negative factors over seven ranges of iXdL, some pieces scaled by
        /// sqrt(iCB) and some not; the pieces join at every breakpoint, and from 0.45 to 0.5 both
        /// are plus or minus 0.45 whatever CB is.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kQ(int iMode, double iXdL, double iCB, out double okQpos, out double okQneg, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","iCB","uMessageLog"}, new Object[]{iMode,iXdL,iCB,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            okQpos = 0;
            okQneg = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_KQ_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                okQpos = 0.0;
                okQneg = 0.0;
                
                iErrStart = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0.0, 1.0, out iErr, uMessageLog);
                // As in kM, CB is checked before the gate because several pieces below take its
                // square root.
                OBBEBEX_Check_Parameter_StrictWithin("CB", iCB, 0.0, 1e99, out iErr, uMessageLog);
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            _RetVal_ = (oNumErr <= 0);
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    if ( 0.0 <= iXdL && iXdL < 0.1 )
                    {
                        // At 0.1 this reaches 0.88*sqrt(CB) and okQneg reaches -0.95, matching the
                        // flat piece that follows.
                        okQpos = 8.8 * Math.Sqrt(iCB) * iXdL;
                        okQneg = -0.1 - 8.5 * iXdL;
                    }
                    else if ( 0.1 <= iXdL && iXdL < 0.3 )
                    {
                        okQpos = 0.88 * Math.Sqrt(iCB);
                        okQneg = -0.95;
                    }
                    else if ( 0.3 <= iXdL && iXdL < 0.45 )
                    {
                        // 5.866666666666666 equals 2.64 / 0.45, so the CB term falls from
                        // 0.88*sqrt(CB) at 0.3 to 0 at 0.45 while -0.9 + 3*XdL rises from 0 to
                        // 0.45; the piece thus joins both neighbours.
                        okQpos = 2.64 * Math.Sqrt(iCB) - 0.9 - iXdL * (5.866666666666666 * Math.Sqrt(iCB) - 3.0);
                        // Runs from -0.95 at 0.3 to -0.45 at 0.45.
                        okQneg =  -1.95 + 10.0/3.0 * iXdL;                                                
                    }
                    else if ( 0.45 <= iXdL && iXdL < 0.5 )
                    {
                        okQpos = 0.45;
                        okQneg = -0.45;
                    }
                    else if ( 0.5 <= iXdL && iXdL < 0.65 )
                    {
                        // 61/15 and 19/12 make this run from 0.45 at 0.5 to 1.06 at 0.65.
                        okQpos = 61.0/15.0 * iXdL - 19.0/12.0;
                        // 16.0/2.5 is 6.4; at 0.5 the CB terms cancel, leaving -0.45, and at 0.65
                        // the result is -0.96*sqrt(CB), matching the next piece.
                        okQneg = -1.95 - iXdL * (16.0/2.5 * Math.Sqrt(iCB) - 3.0) + 3.2 * Math.Sqrt(iCB);
                    }
                    else if ( 0.65 <= iXdL && iXdL < 0.75 )
                    {
                        okQpos = 1.06;
                        okQneg = -0.96 * Math.Sqrt(iCB);
                    }
                    else if ( 0.75 <= iXdL && iXdL <= 1.0 )
                    {
                        // Goes from 1.06 at 0.75 down to 0.20 at 1.0, while okQneg goes from
                        // -0.96*sqrt(CB) to 0.
                        okQpos = 3.64 - 3.44 * iXdL;
                        okQneg = -3.84 * Math.Sqrt(iCB) * (1.0 - iXdL);
                    }
                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.5] Tab.3;kQ" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"okQpos","okQneg","oNumErr"}, new Object[]{okQpos,okQneg,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Obtains c0 and cv from the MELVENIX rules and the kM pair from this class, then scales
        /// both kM factors by 0.00024 * L * L * B * sqrt(CB) * c0 * cv; oMWVhogg uses the hogging
        /// factor and oMWVsagg the sagging one.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_1_MWV(int iMode, double iL, double iB, double iCB, double iV0, double iXdL, string iRSA, bool iIsFlooded, out double oMWVhogg, out double oMWVsagg, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iB","iCB","iV0","iXdL","iRSA","iIsFlooded","uMessageLog"}, new Object[]{iMode,iL,iB,iCB,iV0,iXdL,iRSA,iIsFlooded,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            oMWVhogg = 0;
            oMWVsagg = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            double dC0 = 0;
            double dCv = 0;
            double dMWVpos = 0;
            double dMWVneg = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_1_MWV_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oMWVhogg = 0;
                oMWVsagg = 0;
                
                iErrStart = uMessageLog.Count;
                // Only L and B are checked locally; CB and XdL are checked by kM once the chain
                // below reaches it.
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0.0, 1e99, out iErr, uMessageLog); 
                OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0.0, 1e99, out iErr, uMessageLog); 
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            // The && chain short-circuits left to right through the local checks, c0, cv and kM,
            // each call overwriting oNumErr, so a false return carries the count from the rule
            // that stopped it; kM writes its hogging and sagging factors into dMWVpos and dMWVneg.
            _RetVal_ = (oNumErr <= 0 && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode,iL,iRSA, out dC0,out oNumErr,uMessageLog) && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cv(iMode,iL,iV0, out dCv,out oNumErr,uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kM(iMode, iXdL, iCB, out dMWVpos, out dMWVneg, out oNumErr, uMessageLog));
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    if ( iIsFlooded )
                    {
                        // Replaces the cv computed by the chain after it has run, so the cv rule
                        // and its checks on iV0 still have to pass even when flooded.
                        dCv = 1.0;
                        if ( iMode == (int)CalcModeType.Verbose )
                        {
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [1.3];MWVf" );
                        }
                    }
                    
                    // Quadratic in L and linear in B: doubling L quadruples both results, and
                    // doubling B doubles them.
                    oMWVhogg = 0.00024 * iL * iL * iB * Math.Sqrt(iCB) * dC0 * dCv * dMWVpos;
                    oMWVsagg = 0.00024 * iL * iL * iB * Math.Sqrt(iCB) * dC0 * dCv * dMWVneg;
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.1];MWV" );
                    }                                    
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"oMWVhogg","oMWVsagg","oNumErr"}, new Object[]{oMWVhogg,oMWVsagg,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Same structure as MWV but uses the kQ pair and a scale of 0.001 * L * B * sqrt(CB) * c0
        /// * cv, giving oQWVpos from the positive factor and oQWVneg from the negative one.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_2_QWV(int iMode, double iL, double iB, double iCB, double iV0, double iXdL, string iRSA, bool iIsFlooded, out double oQWVpos, out double oQWVneg, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iB","iCB","iV0","iXdL","iRSA","iIsFlooded","uMessageLog"}, new Object[]{iMode,iL,iB,iCB,iV0,iXdL,iRSA,iIsFlooded,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            oQWVpos = 0;
            oQWVneg = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            double dC0 = 0;
            double dCv = 0;
            double dkQpos = 0;
            double dkQneg = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_2_QWV_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oQWVpos = 0;
                oQWVneg = 0;
                
                iErrStart = uMessageLog.Count;
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0.0, 1e99, out iErr, uMessageLog); 
                OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0.0, 1e99, out iErr, uMessageLog); 
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            // Same short-circuit order as MWV with kQ last; a failure in c0 or cv leaves dkQpos
            // and dkQneg at 0 and the outputs at 0.
            _RetVal_ = (oNumErr <= 0 && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode,iL,iRSA, out dC0,out oNumErr,uMessageLog) && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cv(iMode,iL,iV0, out dCv,out oNumErr,uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kQ(iMode, iXdL, iCB, out dkQpos, out dkQneg, out oNumErr, uMessageLog));
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    if ( iIsFlooded )
                    {
                        // As in MWV, flooding overrides cv only after the cv rule has succeeded.
                        dCv = 1.0;
                        if ( iMode == (int)CalcModeType.Verbose )
                        {
                            uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.2];QWVf" );
                        }
                    }                    
                    
                    // Linear in L, unlike MWV; with L 100, B 15, CB 0.64 and c0 * cv * kQpos equal
                    // to 1 this is 0.001 * 100 * 15 * 0.8 = 1.2.
                    oQWVpos = 0.001 * iL * iB * Math.Sqrt(iCB) * dC0 * dCv * dkQpos;
                    oQWVneg = 0.001 * iL * iB * Math.Sqrt(iCB) * dC0 * dCv * dkQneg;
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.2];QWV" );
                    }                                      
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"oQWVpos","oQWVneg","oNumErr"}, new Object[]{oQWVpos,oQWVneg,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Maps iXdL onto okQH over seven ranges: 0.4 at 0 rising to 1.0 at 0.1, flat to 0.3, down
        /// to 0.5 at 0.4, flat to 0.6, up to 1.0 at 0.7, flat to 0.8, then down to 0.15 at 1.0.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kQH(int iMode, double iXdL, out double okQH, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iXdL","uMessageLog"}, new Object[]{iMode,iXdL,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            okQH = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_KQH_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                okQH = 0.0;
                
                iErrStart = uMessageLog.Count;
                OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0.0, 1.0, out iErr, uMessageLog);
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            _RetVal_ = (oNumErr <= 0);
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    if ( 0.0 <= iXdL && iXdL < 0.1 )
                    {                    
                        // At 0.05 this gives 0.4 + 0.3 = 0.7.
                        okQH = 0.4 + 6.0 * iXdL;
                    }
                    else if ( 0.1 <= iXdL && iXdL < 0.3 )
                    {
                        okQH = 1.0;
                    }
                    else if ( 0.3 <= iXdL && iXdL < 0.4 )
                    {
                        // At XdL 0.35 this gives 1.0 - 0.25 = 0.75.
                        okQH = 1.0 - 5.0 * (iXdL - 0.3);
                    }
                    else if ( 0.4 <= iXdL && iXdL < 0.6 )
                    {
                        okQH = 0.5;
                    }
                    else if ( 0.6 <= iXdL && iXdL < 0.7 )
                    {
                        // Rises from 0.5 at 0.6 to 1.0 at 0.7, meeting the flat piece.
                        okQH = 0.5 + 5.0 * (iXdL - 0.6);
                    }
                    else if ( 0.7 <= iXdL && iXdL < 0.8 )
                    {
                        okQH = 1.0;
                    }
                    else if ( 0.8 <= iXdL && iXdL <= 1.0 )
                    {
                        // At 1.0 this gives 1.0 - 4.25 * 0.2 = 0.15, the only piece that includes
                        // its upper end.
                        okQH = 1.0 - 4.25 * (iXdL - 0.8);
                    }
                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.5] Tab.5;kQH" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"okQH","oNumErr"}, new Object[]{okQH,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
        
        /// <summary>
        /// Multiplies the QWHmax result by the kQH factor at iXdL; with QWHmax 200 and XdL 0.35,
        /// kQH is 0.75 and oQWH is 150.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWH(int iMode, double iL, double iB, double iT, string iRSA, double iXdL, out double oQWH, out int oNumErr, MessageLog uMessageLog)
        {
            #region Boiler Plate
            bool _RetVal_ = false;
            
            bool _N_ = (rts != null && rts.ExhaustiveEvaluation);
            bool _E_ = (rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Explain));
            if (_E_)
            	rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iB","iT","iRSA","iXdL","uMessageLog"}, new Object[]{iMode,iL,iB,iT,iRSA,iXdL,uMessageLog});
            #endregion
            
            #region Initial argument value settings.
            oQWH = 0;
            oNumErr = 0;
            #endregion
            #region Local variable declarations.
            int iErrStart = 0;
            int iErr = 0;
            double dC0 = 0;
            double dQWHmax = 0;
            double dkQH = 0;
            #endregion
            
            #region Transpiler variable settings.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWH_Executed=true;
            #endregion
            
            try
            {
                oNumErr = 0;
                oQWH = 0;
                
                iErrStart = uMessageLog.Count;
                // L, B and T are checked here before the chain; iXdL is checked later by kQH.
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0.0, 1e99, out iErr, uMessageLog); 
                OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0.0, 1e99, out iErr, uMessageLog); 
                OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0.0, 1e99, out iErr, uMessageLog); 
                oNumErr = uMessageLog.Count - iErrStart;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            
            // Short-circuits through c0, then kQH, then QWHmax; each call overwrites oNumErr, and
            // a failure stops the later calls, leaving dkQH or dQWHmax at 0.
            _RetVal_ = (oNumErr <= 0 && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode,iL,iRSA, out dC0,out oNumErr,uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_kQH(iMode,iXdL, out dkQH,out oNumErr,uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWHmax(iMode,iL,iB,iT,iRSA,iXdL, out dQWHmax, out oNumErr, uMessageLog));
            if ( _RetVal_ )
            {
                if (_E_) { _TrueLog(); }
                
                try
                {                
                    // Both factors come from the chain; the product is only formed after all three
                    // rules returned true.
                    oQWH = dQWHmax * dkQH;                    
                    if ( iMode == (int)CalcModeType.Verbose )
                    {
                        // Added after the chain, so in Verbose mode this entry follows any entries
                        // logged by c0, kQH and QWHmax.
                        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [3.2.2.3];QWH" );
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (!_RetVal_)
                {
                    if (_E_) { _FalseLog(); }
                    _RetVal_ = false;
                }
            }
                    
            #region Boiler Plate
            if (_E_) { rts.ExitPredicate(new string[]{"oQWH","oNumErr"}, new Object[]{oQWH,oNumErr}); };
            
            
            return _RetVal_;
            #endregion
        }
    }
}
