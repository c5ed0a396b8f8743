/*
 * Computes load quantities for a Ship model as boolean rule predicates that hand their results
 * back through out parameters. Most predicates set their own executed flag and record entry,
 * outcome and exit values through rts when its ServiceLevel is RecordLogging. They then check
 * their prerequisites in one short-circuited condition and catch exceptions from their steps,
 * passing them to _PreActionExceptionLog or _TrueActionExceptionLog instead of rethrowing. Results
 * chain upward: Mst_OK feeds Mst_p_OK and then Mst_p_max_OK, while fqpos_max_OK and fqneg_max_OK
 * feed the buckling factors. Five wrappers call a Sub1 variant and fall back to a Sub2 variant.
 */
#pragma warning disable 642
#pragma warning disable 162  // Unreachable code
using System;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.ShipRules.PanelCalcComponent;
using System.Reflection;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Finds the largest absolute MwtLC value by sampling MwtLC_OK every 0.5, in the units of
        /// the length from Lbp_OK, starting at 0. Example: _L_ = 3 samples x = 0, 0.5, 1, 1.5, 2
        /// and 2.5; x = 3 is never sampled because the loop test is strict. Because the maximum
        /// starts at 0 and absolute values are taken, the result is never negative.
        /// </summary>
        public bool MwtLC_max_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwtLC_max)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            // Logging is on only when rts exists and its ServiceLevel is RecordLogging; this one
            // flag gates the entry, outcome and exit records further down.
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" } , new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            MwtLC_max = 0.0;
            double _x_ = 0.0, _deltL_ = 0.0, _MwtLC_ = 0.0, _L_ = 0.0 ;
            // The executed flag is set on every call before any prerequisite is checked, so it
            // records that the predicate was reached even when it later returns false.
            HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = true;
            // Initialisation sits in its own try; an exception here goes to _PreActionExceptionLog
            // and the method still goes on to call Lbp_OK.
            try {
                _x_ = ((double) (0));
                _deltL_ = ((double) (0.5));
                MwtLC_max = 0d;
            } catch (Exception _Exc) {
                _PreActionExceptionLog(_Exc);
            }

            // If Lbp_OK fails the loop is skipped and MwtLC_max stays at 0.
            RetVal = Lbp_OK(shipHM, out _L_);
            // _TrueLog is written before the computing steps run, so the log shows a true outcome
            // even if those steps then throw.
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {

                    // With _L_ of zero or below the body never runs and the result stays 0.
                    while (_x_ < _L_) {

                        MwtLC_OK(shipHM, HSRCommon, _x_, rlsdef, HSRDesignLoads, assessment, out _MwtLC_)
                        ;
                        
                        MwtLC_max = System.Math.Max(MwtLC_max, System.Math.Abs(_MwtLC_))
                        ;
                        _x_ += _deltL_;
                    }

                } catch (Exception _Exc) {
                    // An exception in any iteration ends the loop; MwtLC_max keeps the maximum of
                    // the samples taken so far and the method still returns true.
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                // On the false path only the outcome is logged; the out value keeps its initial 0.
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                // The exit record carries only the output value and is written on both the true
                // and the false path.
                rts.ExitPredicate(new string [] { "MwtLC_max" } , new object [] { MwtLC_max });
            }
            return RetVal;
        }

        /// <summary>
        /// Sub1 runs first; Sub2 runs only when Sub1 fails or exhaustive evaluation is on. In the
        /// exhaustive case Sub2's output is dropped when Sub1 succeeded. The result is true if
        /// either of them succeeded.
        /// </summary>
        public bool MwvLC_FA_OK(Ship shipHM, RLOADS lo, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, DNVRV5LoadingCondition loadingCondition, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((rts != null ? rts.ServiceLevel == RuntimeServiceLevel.RecordLogging : false));
            // MwvLC is first set by Sub1 and is overwritten only by a successful Sub2 after a Sub1
            // failure, so when both fail the caller sees Sub1's value.
            RetVal = MwvLC_FA_OK_Sub1(shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog, out MwvLC);
            if (((!RetVal) || isExhaustiveEval0)) {
                if (MwvLC_FA_OK_Sub2(shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog, out var MwvLC2) && !RetVal) { MwvLC = MwvLC2; RetVal = true; }
            }
            return RetVal;
        }

        /// <summary>
        /// Produces a hogging and a sagging value for ships flagged IsContainerWithS11A. It passes
        /// flare attributes from the Csis ship data and a relative position into
        /// OBBEBEX_Pt5_Ch2_Sec3_2_2_3. When fp_OK and x_OK succeed but the ship is not flagged, the
        /// method returns true with outputs of 1.0E+99 and -1.0E+99.
        /// </summary>
        public bool MwvLC_FA_S11A_OK(Ship shipHM, RLOADS lo, RLOAD_SCENARIO rlsdef, DNVRV5LoadingCondition loadingCondition, out double oMwvh, out double oMwvs)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "lo", "rlsdef", "loadingCondition" } , new object [] { shipHM, lo, rlsdef, loadingCondition });
            }
            oMwvh = 0.0;
            oMwvs = 0.0;
            double _Mwvs_ = 0.0, _Mwvh_ = 0.0;
            int _it11_ = 0;
            double _x_pos_ = 0.0, _xPrimePos_ = 0.0;
            HSRCommonType _HSRCommon_ = null;
            HSRDesignLoadsType _HSRDesignLoads_ = null;
            double _fp_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = true;
            try {
                // The sentinels set hogging very large and sagging very large negative. They
                // survive whenever the S11A branch is skipped, or when it throws before the copies
                // at its end.
                oMwvh = 1.0E+99;
                oMwvs = -1.0E+99;
                // fp_OK receives freshly built HSRCommonType and HSRDesignLoadsType objects, since
                // this method takes neither from its caller. Together with the fixed Longterm and
                // Calculate54 arguments, _fp_ is therefore independent of any caller's loads or
                // assessment.
                _HSRCommon_ = (new HSRCommonType());
                _HSRDesignLoads_ = (new HSRDesignLoadsType());
            } catch (Exception _Exc) {
                _PreActionExceptionLog(_Exc);
            }

            // The && short-circuits: x_OK runs only after fp_OK succeeds, and _x_pos_ stays 0
            // otherwise.
            RetVal = fp_OK(shipHM, _HSRCommon_, rlsdef, _HSRDesignLoads_, AssessmentType.Longterm, fpEnum.Calculate54, out _fp_) && x_OK(shipHM, lo.dist_AP, out _x_pos_);
            if (RetVal)
            {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    if (shipHM.ApplicableRules.IsContainerWithS11A) {
                        // The position is divided by MainDimensions.L; for example _x_pos_ = 120
                        // with L = 200 gives 0.6. An L of zero yields an infinite or NaN ratio
                        // rather than an exception, because this is double division.
                        _xPrimePos_ = _x_pos_ / shipHM.MainDimensions.L;
                        // The deck height argument is mZDeckFP divided by 1000, so it enters the
                        // call scaled down by a thousand; for example 25000 becomes 25.
                        OBBEBEX_Pt5_Ch2_Sec3_2_2_3(0, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, (shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000.0), _xPrimePos_, AssessmentType.Longterm, _fp_, out _Mwvh_, out _Mwvs_, out _it11_, null)
                        ;
                        
                        // The outputs are copied only after the call returns, so an exception
                        // inside it leaves both sentinels in place.
                        oMwvh = _Mwvh_;
                        oMwvs = _Mwvs_;
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "oMwvh", "oMwvs" } , new object [] { oMwvh, oMwvs });
            }
            return RetVal;
        }

        /// <summary>
        /// Takes the stored MaxStaticTorsionalMoment when input is required, and otherwise computes
        /// 20 · B · sqrt(n · m) from the container count and container mass. RetVal is set to true
        /// without any prerequisite, so this predicate never returns false; a failure while reading
        /// the ship data only leaves Mst at 0.
        /// </summary>
        public bool Mst_OK(Ship shipHM, out double Mst)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM" } , new object [] { shipHM });
            }
            Mst = 0.0;
            double _B_ = 0.0, _mass_20ft_ = 0.0, _mass_20ft_h_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = true;
            RetVal = true;
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    // Only the InputReqired setting takes the stored value; every other
                    // TorsionalMomentCalcEnum value falls through to the formula.
                    if ((shipHM.ApplicableRules.MaxTorsionalMomentInput == TorsionalMomentCalcEnum.InputReqired)) {
                        
                        Mst = shipHM.ApplicableRules.MaxStaticTorsionalMoment;
                    } else {
                        
                        _B_ = shipHM.MainDimensions.B;
                        int _n_ = shipHM.ApplicableRules.MaxNumberOf20ftContainer;
                        _mass_20ft_ = shipHM.ApplicableRules.MassOf20ftContainer;
                        // _n_ is an int, but it is multiplied by a double, so the product is
                        // computed in double arithmetic and cannot overflow the way an int product
                        // could.
                        _mass_20ft_h_ = ((_n_ * _mass_20ft_));
                        // Example: B = 40 and n · m = 10000 give 20 · 40 · 100 = 80000. A zero
                        // count or mass gives 0, and a negative product makes Math.Sqrt return
                        // NaN, which then becomes Mst.
                        Mst = ((20.0 * _B_ * System.Math.Sqrt(_mass_20ft_h_)));
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "Mst" } , new object [] { Mst });
            }
            return RetVal;
        }

        /// <summary>
        /// Scales Mst_OK's result by 3, or by 1 when HasLargeDeckOpening is set. Since Mst_OK
        /// always returns true, so does this method. Example: Mst = 80000 gives 240000, or 80000
        /// with a large deck opening.
        /// </summary>
        public bool Mst_p_OK(Ship shipHM, out double Mst_p)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM" } , new object [] { shipHM });
            }
            Mst_p = 0.0;
            double _Mst_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = true;
            RetVal = Mst_OK(shipHM, out _Mst_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    // The factor 3 is assigned first and then overwritten in the
                    // large-deck-opening case, so these two assignments must stay in this order.
                    Mst_p = 3.0 * _Mst_;
                    
                    if (shipHM.ApplicableRules.HasLargeDeckOpening) {
                        
                        Mst_p = 1.0 * _Mst_;
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "Mst_p" } , new object [] { Mst_p });
            }
            return RetVal;
        }

        /// <summary>
        /// Returns the absolute value of Mst_p_OK's result. Mst_p_OK takes no position, so no
        /// search along the ship is made here; for example -240000 becomes 240000. It returns true
        /// whenever Mst_p_OK does, which is on every call.
        /// </summary>
        public bool Mst_p_max_OK(Ship shipHM, out double Mst_p_max)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM" } , new object [] { shipHM });
            }
            Mst_p_max = 0.0;
            double _abs_Mst_p_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = true;
            RetVal = Mst_p_OK(shipHM, out _abs_Mst_p_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    Mst_p_max = System.Math.Abs(_abs_Mst_p_);
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "Mst_p_max" } , new object [] { Mst_p_max });
            }
            return RetVal;
        }

        /// <summary>
        /// Below a relative position of 0.6, returns fqpos_OK's value at x_pos. From 0.6 up, it
        /// builds a piecewise curve from fqpos_OK at the fixed relative positions 0.6, 0.7 and
        /// 0.85, with the last two multiplied by 1.2, and the curve reaches 0 at 1.0. From 1.0
        /// onward the result is 0.
        /// </summary>
        private bool fqpos_max_OK(Ship shipHM, double x_pos, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fqpos_max)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "x_pos", "rlsdef", "assessment" } , new object [] { shipHM, x_pos, rlsdef, assessment });
            }
            fqpos_max = 0.0;
            double _xPrime_pos_ = 0.0, _L_ = 0.0, _Lbp_ = 0.0, _xPos_L2_ = 0.0, _xPos_L3_ = 0.0, _xPos_L4_ = 0.0, _val3_ = 0.0, _val2_ = 0.0, _val1_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = true;
            // L and Lbp are read before x_OK. A null ship throws here into _PreActionExceptionLog
            // and leaves both at 0, after which x_OK is still called.
            try {
                _L_ = shipHM.MainDimensions.L;
                _Lbp_ = shipHM.MainDimensions.Lbp;
                fqpos_max = 0d;
            } catch (Exception _Exc) {
                _PreActionExceptionLog(_Exc);
            }

            // If x_OK fails, fqpos_max stays 0 and fqpos_OK is never called.
            RetVal = x_OK(shipHM, x_pos, out _xPrime_pos_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    // Example: x_OK giving 130 with L = 200 yields 0.65, which selects the 0.6 to
                    // 0.7 segment below.
                    _xPrime_pos_ = _xPrime_pos_ / _L_;
                    
                    if ((_xPrime_pos_ < 0.6)) {
                        fqpos_OK(shipHM, x_pos, rlsdef, assessment, out fqpos_max);
                    } else {
                        
                        // The sample positions are Lbp − L + k·L for k = 0.6, 0.7 and 0.85, and
                        // they go to fqpos_OK where x_pos would go. Example: L = 200 and Lbp = 195
                        // give 115, 135 and 165.
                        _xPos_L2_ = (_Lbp_ - _L_ + (0.6 * _L_));
                        fqpos_OK(shipHM, _xPos_L2_, rlsdef, assessment, out _val1_);
                        _xPos_L3_ = (_Lbp_ - _L_ + (0.7 * _L_));
                        fqpos_OK(shipHM, _xPos_L3_, rlsdef, assessment, out _val2_);
                        // Only the 0.7 and 0.85 samples are raised by 1.2. The 0.6 sample is used
                        // as returned, so at 0.6 both branches rest on unscaled fqpos_OK values.
                        _val2_ = (_val2_ * 1.2);
                        _xPos_L4_ = (_Lbp_ - _L_ + (0.85 * _L_));
                        fqpos_OK(shipHM, _xPos_L4_, rlsdef, assessment, out _val3_);
                        _val3_ = (_val3_ * 1.2);
                        
                        // InterpolateValue_OK gets the segment end points: (0.6, val1)–(0.7,
                        // val2), (0.7, val2)–(0.85, val3) and (0.85, val3)–(1.0, 0), with 0 from
                        // 1.0 on. All three samples are computed before the segment is chosen,
                        // even though each segment uses only two of them.
                        if ((_xPrime_pos_ < 0.7)) {
                            double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                            _x1_ = 0.6;
                            _x2_ = 0.7;
                            _y1_ = _val1_;
                            _y2_ = _val2_;
                            _x_ = _xPrime_pos_;
                            InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_0_);
                            
                            fqpos_max = _InterpolatedPoint_0_;
                        } else {
                            // The _false_ flag holds only for 0.85 ≤ x' < 1.0, and the else branch
                            // tests x' < 1.0 again. The final else is therefore reached only for
                            // x' ≥ 1.0 or a NaN ratio, and both give 0.
                            bool _b_IfElseAction_79233_true_ = _xPrime_pos_ < 0.85, _b_IfElseAction_79233_false_ = !_b_IfElseAction_79233_true_ && _xPrime_pos_ < 1.0;
                            if (_b_IfElseAction_79233_true_) {
                                double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                _x1_ = 0.7;
                                _x2_ = 0.85;
                                _y1_ = _val2_;
                                _y2_ = _val3_;
                                _x_ = _xPrime_pos_;
                                InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_1_);
                                
                                fqpos_max = _InterpolatedPoint_1_;
                            } else {
                                bool _b_IfElseAction_80037_true_ = _b_IfElseAction_79233_false_ && _xPrime_pos_ < 1.0;
                                if (_b_IfElseAction_80037_true_) {
                                    double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                    _x1_ = 0.85;
                                    _x2_ = 1.0;
                                    _y1_ = _val3_;
                                    _y2_ = 0.0;
                                    _x_ = _xPrime_pos_;
                                    InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_2_);
                                    
                                    fqpos_max = _InterpolatedPoint_2_;
                                } else {
                                    
                                    fqpos_max = 0.0;
                                }
                            }
                        }
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "fqpos_max" } , new object [] { fqpos_max });
            }
            return RetVal;
        }

        /// <summary>
        /// Follows the same scheme as fqpos_max_OK with fqneg_OK in place of fqpos_OK. The
        /// breakpoints 0.6, 0.7, 0.85 and 1.0, the 1.2 factor on the 0.7 and 0.85 samples, and the
        /// 0 from 1.0 onward are all the same.
        /// </summary>
        private bool fqneg_max_OK(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fqneg_max)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "x_dist", "rlsdef", "assessment" } , new object [] { shipHM, x_dist, rlsdef, assessment });
            }
            fqneg_max = 0.0;
            double _xPrime_dist_ = 0.0, _L_ = 0.0, _Lbp_ = 0.0, _xDist_L2_ = 0.0, _xDist_L3_ = 0.0, _xDist_L4_ = 0.0, _val3_ = 0.0, _val2_ = 0.0, _val1_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = true;
            try {
                _L_ = shipHM.MainDimensions.L;
                _Lbp_ = shipHM.MainDimensions.Lbp;
                fqneg_max = 0d;
            } catch (Exception _Exc) {
                _PreActionExceptionLog(_Exc);
            }

            // x_dist is converted by x_OK and divided by L as in fqpos_max_OK; a failure here
            // leaves fqneg_max at 0 and calls no fqneg_OK.
            RetVal = x_OK(shipHM, x_dist, out _xPrime_dist_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    _xPrime_dist_ = _xPrime_dist_ / _L_;
                    
                    if ((_xPrime_dist_ < 0.6)) {
                        fqneg_OK(shipHM, x_dist, rlsdef, assessment, out fqneg_max);
                    } else {
                        
                        // Example with L = 200 and Lbp = 195: the samples are taken at 115, 135
                        // and 165, and the last two are multiplied by 1.2 after fqneg_OK returns.
                        _xDist_L2_ = (_Lbp_ - _L_ + (0.6 * _L_));
                        fqneg_OK(shipHM, _xDist_L2_, rlsdef, assessment, out _val1_);
                        _xDist_L3_ = (_Lbp_ - _L_ + (0.7 * _L_));
                        fqneg_OK(shipHM, _xDist_L3_, rlsdef, assessment, out _val2_);
                        _val2_ = (_val2_ * 1.2);
                        _xDist_L4_ = (_Lbp_ - _L_ + (0.85 * _L_));
                        fqneg_OK(shipHM, _xDist_L4_, rlsdef, assessment, out _val3_);
                        _val3_ = (_val3_ * 1.2);
                        
                        if ((_xPrime_dist_ < 0.7)) {
                            double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                            _x1_ = 0.6;
                            _x2_ = 0.7;
                            _y1_ = _val1_;
                            _y2_ = _val2_;
                            _x_ = _xPrime_dist_;
                            InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_0_);
                            
                            fqneg_max = _InterpolatedPoint_0_;
                        } else {
                            // The final else, which yields 0, is reached only when x' ≥ 1.0 or the
                            // ratio is NaN.
                            bool _b_IfElseAction_80001_true_ = _xPrime_dist_ < 0.85, _b_IfElseAction_80001_false_ = !_b_IfElseAction_80001_true_ && _xPrime_dist_ < 1.0;
                            if (_b_IfElseAction_80001_true_) {
                                double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                _x1_ = 0.7;
                                _x2_ = 0.85;
                                _y1_ = _val2_;
                                _y2_ = _val3_;
                                _x_ = _xPrime_dist_;
                                InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_1_);
                                
                                fqneg_max = _InterpolatedPoint_1_;
                            } else {
                                bool _b_IfElseAction_80113_true_ = _b_IfElseAction_80001_false_ && _xPrime_dist_ < 1.0;
                                if (_b_IfElseAction_80113_true_) {
                                    double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                    _x1_ = 0.85;
                                    _x2_ = 1.0;
                                    _y1_ = _val3_;
                                    _y2_ = 0.0;
                                    _x_ = _xPrime_dist_;
                                    InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_2_);
                                    
                                    fqneg_max = _InterpolatedPoint_2_;
                                } else {
                                    
                                    fqneg_max = 0.0;
                                }
                            }
                        }
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "fqneg_max" } , new object [] { fqneg_max });
            }
            return RetVal;
        }

        /// <summary>
        /// Returns fqpos unchanged unless HasLargeFlare is set; in that case it moves toward the
        /// fqpos_max_OK value according to C_AV, held in _val2_, and C_AF, held in _val3_. All four
        /// prerequisites must succeed, in order, or both outputs stay 0.
        /// </summary>
        public bool fqpos_buckling_OK(Ship shipHM, double dist_AP, CSRHSagHogEnum saghogVBM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fqpos, out double fqpos_buckling)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "dist_AP", "saghogVBM", "rlsdef", "assessment" } , new object [] { shipHM, dist_AP, saghogVBM, rlsdef, assessment });
            }
            fqpos = 0.0;
            fqpos_buckling = 0.0;
            double _fqposmax_ = 0.0, _xPrime_v_wdf_bckl_ = 0.0, _val2_ = 0.0, _val3_ = 0.0, _xPrime_pos_operationl_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;
            // Because of the short-circuit, a failure of fqpos_max_OK skips fqpos_OK, so fqpos
            // itself is also reported as 0 in that case.
            RetVal = fqpos_max_OK(shipHM, dist_AP, rlsdef, assessment, out _fqposmax_) && fqpos_OK(shipHM, dist_AP, rlsdef, assessment, out fqpos) && C_AV_OK(shipHM, out _val2_) && C_AF_OK(shipHM, out _val3_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    // This is the default for ships without large flare, and it is kept in the hog
                    // cases that fall outside the C_AV band.
                    fqpos_buckling = fqpos;
                    
                    if (shipHM.GeneralShipData.HasLargeFlare) {
                        
                        // In the hog case, C_AV matters only while C_AF < 0.5. C_AV inside (0.28,
                        // 0.32) is interpolated between the points (0.28, fqpos) and (0.32,
                        // fqpos_max), and C_AV ≥ 0.32 takes fqpos_max. A lower C_AV, or C_AF ≥
                        // 0.5, keeps fqpos.
                        if ((saghogVBM == CSRHSagHogEnum.Hog)) {
                            
                            if ((_val3_ < 0.5)) {
                                
                                if ((_val2_ > 0.28 && _val2_ < 0.32)) {
                                    double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                    _x1_ = 0.28;
                                    _x2_ = 0.32;
                                    _y1_ = fqpos;
                                    _y2_ = _fqposmax_;
                                    _x_ = _val2_;
                                    InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_0_);
                                    
                                    fqpos_buckling = _InterpolatedPoint_0_;
                                } else {
                                    
                                    if ((_val2_ >= 0.32)) {
                                        
                                        fqpos_buckling = _fqposmax_;
                                    } else {
                                        
                                        fqpos_buckling = fqpos;
                                    }
                                }
                            } else {
                                
                                fqpos_buckling = fqpos;
                            }
                        } else {
                            
                            // Every sagHog value other than Hog lands here. Two candidates are
                            // built and the larger one is taken. The first follows C_AF,
                            // interpolated over 0.4 to 0.5 and taking fqpos_max from 0.5 up. The
                            // second follows C_AV over 0.28 to 0.32, and only while C_AF < 0.5.
                            _xPrime_v_wdf_bckl_ = fqpos;
                            
                            if ((_val3_ > 0.4 && _val3_ < 0.50)) {
                                double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                _x1_ = 0.4;
                                _x2_ = 0.5;
                                _y1_ = fqpos;
                                _y2_ = _fqposmax_;
                                _x_ = _val3_;
                                InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_1_);
                                
                                _xPrime_v_wdf_bckl_ = _InterpolatedPoint_1_;
                            } else {
                                
                                if ((_val3_ >= 0.5)) {
                                    
                                    _xPrime_v_wdf_bckl_ = _fqposmax_;
                                } else {
                                    
                                    _xPrime_v_wdf_bckl_ = fqpos;
                                }
                            }
                            
                            // Example: C_AF = 0.55 makes the first candidate fqpos_max, while this
                            // one stays fqpos because the C_AV test is skipped. With C_AF = 0.3
                            // and C_AV = 0.25, both candidates stay fqpos.
                            _xPrime_pos_operationl_ = fqpos;
                            
                            if ((_val3_ < 0.5)) {
                                
                                if ((_val2_ > 0.28 && _val2_ < 0.32)) {
                                    double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                    _x1_ = 0.28;
                                    _x2_ = 0.32;
                                    _y1_ = fqpos;
                                    _y2_ = _fqposmax_;
                                    _x_ = _val2_;
                                    InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_2_);
                                    
                                    _xPrime_pos_operationl_ = _InterpolatedPoint_2_;
                                } else {
                                    
                                    if ((_val2_ >= 0.32)) {
                                        
                                        _xPrime_pos_operationl_ = _fqposmax_;
                                    }
                                }
                            }
                            
                            fqpos_buckling = System.Math.Max(_xPrime_v_wdf_bckl_, _xPrime_pos_operationl_);
                        }
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "fqpos", "fqpos_buckling" } , new object [] { fqpos, fqpos_buckling });
            }
            return RetVal;
        }

        /// <summary>
        /// Applies the same decision tree as fqpos_buckling_OK to the values from fqneg_max_OK and
        /// fqneg_OK, with the same bands: C_AV over 0.28 to 0.32 and C_AF over 0.4 to 0.5.
        /// </summary>
        public bool fqneg_buckling_OK(Ship shipHM, double x_dist, CSRHSagHogEnum saghogVBM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fqneg, out double fqneg_buckling)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "x_dist", "saghogVBM", "rlsdef", "assessment" } , new object [] { shipHM, x_dist, saghogVBM, rlsdef, assessment });
            }
            fqneg = 0.0;
            fqneg_buckling = 0.0;
            double _fqnegmax_ = 0.0, _xPrime_v_wdf_bckl_ = 0.0, _C_AV_ = 0.0, _C_AF_ = 0.0, _xPrime_neg_operationl_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;
            // A failure of fqneg_max_OK skips fqneg_OK, so fqneg is also reported as 0; C_AV_OK
            // and C_AF_OK run only after both succeed.
            RetVal = fqneg_max_OK(shipHM, x_dist, rlsdef, assessment, out _fqnegmax_) && fqneg_OK(shipHM, x_dist, rlsdef, assessment, out fqneg) && C_AV_OK(shipHM, out _C_AV_) && C_AF_OK(shipHM, out _C_AF_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    fqneg_buckling = fqneg;
                    
                    if (shipHM.GeneralShipData.HasLargeFlare) {
                        
                        // Hog example: C_AF = 0.45 with C_AV = 0.35 gives fqneg_max. C_AV = 0.30
                        // lies inside the band and is interpolated between fqneg and fqneg_max.
                        if ((saghogVBM == CSRHSagHogEnum.Hog)) {
                            
                            if ((_C_AF_ < 0.5)) {
                                
                                if ((_C_AV_ > 0.28 && _C_AV_ < 0.32)) {
                                    double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                    _x1_ = 0.28;
                                    _x2_ = 0.32;
                                    _y1_ = fqneg;
                                    _y2_ = _fqnegmax_;
                                    _x_ = _C_AV_;
                                    InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_0_);
                                    
                                    fqneg_buckling = _InterpolatedPoint_0_;
                                } else {
                                    
                                    if ((_C_AV_ >= 0.32)) {
                                        
                                        fqneg_buckling = _fqnegmax_;
                                    } else {
                                        
                                        fqneg_buckling = fqneg;
                                    }
                                }
                            } else {
                                
                                fqneg_buckling = fqneg;
                            }
                        } else {
                            
                            // In the non-hog case the larger of the two candidates is taken.
                            // Example: C_AF = 0.45 interpolates the first candidate, and C_AV =
                            // 0.33 then sets the second to fqneg_max.
                            _xPrime_v_wdf_bckl_ = fqneg;
                            
                            if ((_C_AF_ > 0.4 && _C_AF_ < 0.50)) {
                                double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                _x1_ = 0.4;
                                _x2_ = 0.5;
                                _y1_ = fqneg;
                                _y2_ = _fqnegmax_;
                                _x_ = _C_AF_;
                                InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_1_);
                                
                                _xPrime_v_wdf_bckl_ = _InterpolatedPoint_1_;
                            } else {
                                
                                if ((_C_AF_ >= 0.5)) {
                                    
                                    _xPrime_v_wdf_bckl_ = _fqnegmax_;
                                } else {
                                    
                                    _xPrime_v_wdf_bckl_ = fqneg;
                                }
                            }
                            
                            _xPrime_neg_operationl_ = fqneg;
                            
                            if ((_C_AF_ < 0.5)) {
                                
                                if ((_C_AV_ > 0.28 && _C_AV_ < 0.32)) {
                                    double _x1_ = 0.0, _x2_ = 0.0, _y1_ = 0.0, _y2_ = 0.0, _x_ = 0.0 ;
                                    _x1_ = 0.28;
                                    _x2_ = 0.32;
                                    _y1_ = fqneg;
                                    _y2_ = _fqnegmax_;
                                    _x_ = _C_AV_;
                                    InterpolateValue_OK(_x1_, _x2_, _y1_, _y2_, _x_, out double _InterpolatedPoint_2_);
                                    
                                    _xPrime_neg_operationl_ = _InterpolatedPoint_2_;
                                } else {
                                    
                                    if ((_C_AV_ >= 0.32)) {
                                        
                                        _xPrime_neg_operationl_ = _fqnegmax_;
                                    }
                                }
                            }
                            
                            fqneg_buckling = System.Math.Max(_xPrime_v_wdf_bckl_, _xPrime_neg_operationl_);
                        }
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "fqneg", "fqneg_buckling" } , new object [] { fqneg, fqneg_buckling });
            }
            return RetVal;
        }

        /// <summary>
        /// Builds one HullGirderLoad from the given values and appends it to hullGirderLoadsList,
        /// which the caller keeps, so the list is the only output. RetVal is set to true before any
        /// work, so the method returns true even when Add throws; a null list, for instance, raises
        /// a NullReferenceException that is only logged.
        /// </summary>
        public bool addHullGirderLoadToList(double xPos, string loadScenario, string loadCondition, string loadCase, string loadName, double loadValue, ListHullGirderLoad hullGirderLoadsList)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "xPos", "loadScenario", "loadCondition", "loadCase", "loadName", "loadValue", "hullGirderLoadsList" } , new object [] { xPos, loadScenario, loadCondition, loadCase, loadName, loadValue, hullGirderLoadsList });
            }
            HullGirderLoad _hullGirderLoad_ = null ;
            HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = true;
            RetVal = true;
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    // The object is filled in before Add, so an exception while setting a property
                    // leaves the list unchanged.
                    _hullGirderLoad_ = (new HullGirderLoad());
                    _hullGirderLoad_.XPos = xPos;
                    _hullGirderLoad_.LoadScenario = loadScenario;
                    _hullGirderLoad_.LoadCondition = loadCondition;
                    _hullGirderLoad_.LoadCase = loadCase;
                    _hullGirderLoad_.LoadName = loadName;
                    _hullGirderLoad_.LoadValue = loadValue;
                    hullGirderLoadsList.Add(_hullGirderLoad_)
                    ;
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                // The exit record has empty arrays because the method's only effect is on the
                // list.
                rts.ExitPredicate(new string [] { } , new object [] { });
            }
            return RetVal;
        }

        /// <summary>
        /// Returns 0.76 for AssessmentType.Longterm and 0.85 for every other assessment, and it
        /// always returns true.
        /// </summary>
        public bool f_R_OK(AssessmentType assessment, bool isFPSO, out double f_R)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "assessment", "isFPSO" } , new object [] { assessment, isFPSO });
            }
            f_R = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = true;
            RetVal = true;
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    if ((assessment == AssessmentType.Longterm)) {
                        
                        f_R = 0.76;
                    } else {
                        
                        f_R = 0.85;
                    }
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "f_R" } , new object [] { f_R });
            }
            return RetVal;
        }

        public bool Cw_OK(Ship shipHM, double Lref, AssessmentType assessment, out double Cw)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((rts != null ? rts.ServiceLevel == RuntimeServiceLevel.RecordLogging : false));
            // Same Sub1-then-Sub2 order as MwvLC_FA_OK. With exhaustive evaluation on, Sub2 also
            // runs after a Sub1 success, but Cw comes from Sub2 only when Sub1 failed.
            RetVal = Cw_OK_Sub1(shipHM, Lref, assessment, out Cw);
            if (((!RetVal) || isExhaustiveEval0)) {
                bool RetVal2 = Cw_OK_Sub2(shipHM, Lref, assessment, out double Cw2);
                if (!RetVal) { Cw = Cw2; }
                RetVal = RetVal2 || RetVal;
            }
            return RetVal;
        }

        /// <summary>
        /// Sub1 runs first and Sub2 runs on failure or in exhaustive mode. Sub2's value and success
        /// are taken together only when Sub1 failed, so when both fail fx keeps Sub1's value. Cw_OK
        /// differs here: it takes Sub2's value whenever Sub1 failed.
        /// </summary>
        public bool fx_shipOperationFactor_OK(Ship shipHM, double Lref, AssessmentType assessment, out double fx)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((rts != null ? rts.ServiceLevel == RuntimeServiceLevel.RecordLogging : false));
            RetVal = fx_shipOperationFactor_OK_Sub1(shipHM, Lref, assessment, out fx);
            if (((!RetVal) || isExhaustiveEval0)) {
                if (fx_shipOperationFactor_OK_Sub2(shipHM, Lref, assessment, out var fx2) && !RetVal) { fx = fx2; RetVal = true; }
            }
            return RetVal;
        }

        public bool xPrime_vwsf_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, AssessmentType assessment, double dist_AP, CSRHSagHogEnum sagHog, out double xPrime_vwsf)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((rts != null ? rts.ServiceLevel == RuntimeServiceLevel.RecordLogging : false));
            // Sub1 first, then Sub2 on failure or exhaustive evaluation; Sub2's output replaces
            // xPrime_vwsf only when Sub1 failed.
            RetVal = xPrime_vwsf_OK_Sub1(shipHM, rlsdef, assessment, dist_AP, sagHog, out xPrime_vwsf);
            if (((!RetVal) || isExhaustiveEval0)) {
                bool RetVal2 = xPrime_vwsf_OK_Sub2(shipHM, rlsdef, assessment, dist_AP, sagHog, out double xPrime2);
                // When both variants fail, xPrime_vwsf carries Sub2's output, whereas
                // xPrime_vwbm_OK keeps Sub1's output in that case.
                if (!RetVal) { xPrime_vwsf = xPrime2; }
                RetVal = RetVal2 || RetVal;
            }
            return RetVal;
        }

        public bool xPrime_vwbm_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double xPrime_vwbm)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((rts != null ? rts.ServiceLevel == RuntimeServiceLevel.RecordLogging : false));
            // Sub1 first, then Sub2 on failure or exhaustive evaluation; Sub2's output replaces
            // xPrime_vwbm only when Sub1 failed.
            RetVal = xPrime_vwbm_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, out xPrime_vwbm);
            if (((!RetVal) || isExhaustiveEval0)) {
                // The replacement and the true result are taken together, so when both variants
                // fail, xPrime_vwbm keeps what Sub1 left in it.
                if (xPrime_vwbm_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, out var xPrime_vwbm2) && !RetVal) { xPrime_vwbm = xPrime_vwbm2; RetVal = true; }
            }
            return RetVal;
        }

        /// <summary>
        /// Maps x/L linearly so that -0.05 becomes 0 and 1.07 becomes 1. Example: x/L = 0.5 gives
        /// 0.55 / 1.12 ≈ 0.491. Both L_OK and x_OK must succeed, or the result stays 0.
        /// </summary>
        public bool xPrime_wtm_OK(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, out double xPrime_wtm)
        {
            bool RetVal = false;
            bool isExhaustiveEval0 = (rts == null ? false : rts.ExhaustiveEvaluation);
            bool isLogging0 = ((object)rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogging);
            if (isLogging0)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "dist_AP", "rlsdef" } , new object [] { shipHM, dist_AP, rlsdef });
            }
            xPrime_wtm = 0.0;
            double _L_ = 0.0, _xPrime_wtm_min_ = 0.0, _xPrime_wtm_max_ = 0.0, _x_ = 0.0 ;
            HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = true;
            try {
                // The range bounds are fixed numbers set before the prerequisites run, and they do
                // not depend on the ship.
                _xPrime_wtm_min_ = ((double) (-0.05));
                _xPrime_wtm_max_ = ((double) (1.07));
            } catch (Exception _Exc) {
                _PreActionExceptionLog(_Exc);
            }

            // The divisor comes from L_OK rather than from MainDimensions.L, which fqpos_max_OK
            // uses. If L_OK fails, x_OK is not called.
            RetVal = L_OK(shipHM, out _L_) && x_OK(shipHM, dist_AP, out _x_);
            if (RetVal) {
                if (isLogging0) {
                    _TrueLog();
                }
                try {
                    
                    // Nothing clamps the result: x/L = 1.1 gives 1.15 / 1.12 ≈ 1.027, and
                    // positions forward of -0.05 fall below 0. An L of zero gives an infinite or
                    // NaN value instead of an exception, because this is double division.
                    xPrime_wtm = (((_x_ / _L_) - _xPrime_wtm_min_) / (_xPrime_wtm_max_ - _xPrime_wtm_min_));
                } catch (Exception _Exc) {
                    _TrueActionExceptionLog(_Exc);
                }
            } else if (!RetVal) {
                if (isLogging0) {
                    _FalseLog();
                }
                RetVal = false;
            }
            if (isLogging0) {
                rts.ExitPredicate(new string [] { "xPrime_wtm" } , new object [] { xPrime_wtm });
            }
            return RetVal;
        }

    }
}
