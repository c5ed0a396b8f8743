using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /* bool Ka_OSA_Jan2017_OK_Tablerule() */
        public bool ka_OSA_Jan2017_OK(int LC, double y, double fxl, double fyb, double fT, double ka1, double ka2, double ka3, out double ka){
			// Reports true only when LC is 18, 19, 20 or 21 and y and fxl fall in a band;
			// otherwise it reports false with ka = 0.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			// Tracing happens only when a runtime service exists and runs at trace level;
			// otherwise rts may be null and is never dereferenced.
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				// Parameter names here must stay in the same order as the argument list that
				// follows, or the trace pairs names with the wrong values.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","y","fxl","fyb","fT","ka1","ka2","ka3"},
				  LC,y,fxl,fyb,fT,ka1,ka2,ka3);
			}
		    // ka is an out parameter, so it is set before the try. Callers get 0 whenever no row
		    // matches or an exception occurs before assignment.
		    ka = 0;
			bool _result_of_test = false;
			// The executed flag is set before evaluation, so it marks the rule as attempted even
			// when the result is false.
			Ka_OSA_Jan2017_OK_Tablerule_Executed=true;
			try{
              // The flag starts true and each unmatched branch clears it. An exception thrown
              // after this line leaves it true with ka at whatever was last assigned.
              _result_of_test=true;
              // A NaN y passes neither y >= 0 nor y < 0 and reaches the final else, so the rule
              // reports false with ka left at 0.
              if ((y>=0)) {
                  // The fxl bands are tested in order, so a value on a shared bound such as 0.275
                  // goes to the lower band. A NaN fxl matches no band and makes the rule report
                  // false.
                  if ((fxl<=0.275)) {
                      // For y >= 0, load cases 18/19 and 20/21 take the formulas that y < 0 gives
                      // to the other pair, so the table is mirrored across the sign of y.
                      if ((LC==18 || LC==19 )) {
                          // In this band, load cases 18/19 use only ka3, capped at 1.05; ka1 and
                          // ka2 are not read here.
                          ka = Math.Min(ka3,1.05);
                      } else if  ((LC==20 || LC==21 )) {
                          // With fT=1.0, fyb=0.5 and fxl=0.15 the cosine argument is 0, so ka = 1
                          // + 4*0.25*0.5 + 1.2*0.5 = 2.1.
                          ka = 1.0+4*(fT-0.75)*fyb+1.2*fyb*Math.Cos(0.5*Math.PI*(5*fxl-0.75));
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.275<fxl && fxl<=0.35)) {
                      if ((LC==18 || LC==19 )) {
                          ka = Math.Min(ka1,1.05);
                      } else if  ((LC==20 || LC==21 )) {
                          ka = 1.0+4*(fT-0.75)*fyb+1.2*fyb*Math.Cos(0.5*Math.PI*(5*fxl-0.75));
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.35<fxl && fxl<=0.65)) {
                      if ((LC==18 || LC==19 )) {
                          ka = Math.Min(ka1,1.05);
                      } else if  ((LC==20 || LC==21 )) {
                          ka = ka2;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.65<fxl && fxl<=0.7)) {
                      if ((LC==18 || LC==19 )) {
                          ka = Math.Min(ka1,1.05);
                      } else if  ((LC==20 || LC==21 )) {
                          // At fxl = 0.65 the quadratic term is zero, so this band starts from
                          // ka2, the same value the band below gives. At fxl = 0.7 with fyb = 1 it
                          // adds 36*0.0025 = 0.09.
                          ka = ka2+36*Math.Pow(fxl-0.65,2.0)*fyb;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((fxl>0.7)) {
                      if ((LC==18 || LC==19 )) {
                          // Past fxl = 0.7 the cosine term drives ka away from ka1. With fT = 1.0
                          // the factor 1.9*fT - 2.05 is -0.15.
                          ka = ka1+(1.9*fT-2.05)*fyb*Math.Cos((Math.PI*(fxl-0.4))/0.6);
                      } else if  ((LC==20 || LC==21 )) {
                          ka = ka2+36*Math.Pow(fxl-0.65,2.0)*fyb;
                      } else {
                          _result_of_test=false;
                      }
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((y<0.0)) {
                  if ((fxl<=0.275)) {
                      if ((LC==18 || LC==19 )) {
                          ka = 1.0+4*(fT-0.75)*fyb+1.2*fyb*Math.Cos(0.5*Math.PI*(5*fxl-0.75));
                      } else if  ((LC==20 || LC==21 )) {
                          ka = Math.Min(ka3,1.05);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.275<fxl && fxl<=0.35)) {
                      if ((LC==18 || LC==19 )) {
                          ka = 1.0+4*(fT-0.75)*fyb+1.2*fyb*Math.Cos(0.5*Math.PI*(5*fxl-0.75));
                      } else if  ((LC==20 || LC==21 )) {
                          ka = Math.Min(ka1,1.05);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.35<fxl && fxl<=0.65)) {
                      if ((LC==18 || LC==19 )) {
                          ka = ka2;
                      } else if  ((LC==20 || LC==21 )) {
                          ka = Math.Min(ka1,1.05);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.65<fxl && fxl<=0.7)) {
                      if ((LC==18 || LC==19 )) {
                          ka = ka2+36*Math.Pow(fxl-0.65,2.0)*fyb;
                      } else if  ((LC==20 || LC==21 )) {
                          ka = Math.Min(ka1,1.05);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((fxl>0.7)) {
                      if ((LC==18 || LC==19 )) {
                          ka = ka2+36*Math.Pow(fxl-0.65,2.0)*fyb;
                      } else if  ((LC==20 || LC==21 )) {
                          ka = ka1+(1.9*fT-2.05)*fyb*Math.Cos((Math.PI*(fxl-0.4))/0.6);
                      } else {
                          _result_of_test=false;
                      }
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				// The exception is logged and not rethrown, so callers see only the returned flag
				// and ka.
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				// The exit trace reports ka even on a false result, where it is 0 or a partial
				// value.
				rts.ExitPredicate(new string[] {"ka"}, ka);
			}

			// No post action or postcondition.
            return _result;
        }

        /* bool Ka_OST_OK_Tablerule() */
        private bool ka_OST_OK(int LC, double y, double fxl, double fyb, double fT, out double ka){
			// Reports true only for LC 14 to 17, with the same y mirror between the two case pairs
			// as the other OST rule.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","y","fxl","fyb","fT"},
				  LC,y,fxl,fyb,fT);
			}
		    ka = 0;
			bool _result_of_test = false;
			Ka_OST_OK_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((y>=0)) {
                  // fxl = 0.2 satisfies both this band and the next; this band wins. Both give 1.0
                  // there, since 1 - 5*0.2 = 0.
                  if ((fxl<=0.2)) {
                      if ((LC==14 || LC==15 )) {
                          // With fyb = 0 and fxl = 0, ka = 1 + 3.5 = 4.5. It falls linearly to 1.0
                          // at fxl = 0.2.
                          ka = 1.0+3.5*(1.0- fyb)*(1.0-5*fxl);
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0+(3.5-(4*fT-0.5)*fyb)*(1.0-5*fxl);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.2<=fxl && fxl<=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0;
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((fxl>=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0;
                      } else if  ((LC==16 || LC==17 )) {
                          // At fxl = 0.8 the factor 5*fxl - 4 is 0, giving 1.0. With fT = 0.5, fyb
                          // = 1 and fxl = 1.0, ka = 1 + 4*0.5*1*1 = 3.0.
                          ka = 1.0+4*(1.0- fT)*fyb*(5*fxl-4);
                      } else {
                          _result_of_test=false;
                      }
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((y<0.0)) {
                  if ((fxl<=0.2)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0+(3.5-(4*fT-0.5)*fyb)*(1.0-5*fxl);
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0+3.5*(1.0- fyb)*(1.0-5*fxl);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.2<=fxl && fxl<=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0;
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((fxl>=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0+4*(1.0- fT)*fyb*(5*fxl-4);
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0;
                      } else {
                          _result_of_test=false;
                      }
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"ka"}, ka);
			}

			// No post action or postcondition.
            return _result;
        }

        /* bool KaFatigue_FSM_OK_Tablerule() */
        private bool kaFatigue_FSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka){
			// Only LC 4 and 5 are accepted; y is not an input, so both sides use the same factor.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","fxl","fyb","fT","Cb"},
				  LC,fxl,fyb,fT,Cb);
			}
		    ka = 0;
			bool _result_of_test = false;
			KaFatigue_FSM_OK_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              // The bands here are half-open, [0, 0.2), [0.2, 0.9) and [0.9, ...), so each fxl
              // value matches exactly one band.
              if ((fxl<0.2)) {
                  if ((LC==4 || LC==5 )) {
                      ka = 1.0+(3.5-2*fT)*(1.0-5*fxl)*(1.0- fyb);
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((0.2<=fxl && fxl<0.9)) {
                  if ((LC==4 || LC==5 )) {
                      ka = 1.0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((fxl>=0.9)) {
                  if ((LC==4 || LC==5 )) {
                      // At fxl = 0.9 this gives 1.0, matching the middle band. With fyb = 0 and
                      // fxl = 1.0, ka = 1 + 15*0.1 = 2.5.
                      ka = 1.0+15*(1.0- fyb)*(fxl-0.9);
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"ka"}, ka);
			}

			// No post action or postcondition.
            return _result;
        }

        /* bool KaFatigue_HSM_OK_Tablerule() */
        private bool kaFatigue_HSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka){
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","fxl","fyb","fT","Cb"},
				  LC,fxl,fyb,fT,Cb);
			}
		    ka = 0;
			bool _result_of_test = false;
			KaFatigue_HSM_OK_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((fxl<0.2)) {
                  // Only LC 0 and 1 are accepted.
                  if ((LC==0 || LC==1 )) {
                      // At fxl = 0.2 the fT and fyb terms cancel, so ka = 1.0, continuous with the
                      // middle band.
                      ka = 1.0+3*fT-(1.0+fT)*fyb+(5*(1.0+fT)*fyb-15*fT)*fxl;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((0.2<=fxl && fxl<0.6)) {
                  if ((LC==0 || LC==1 )) {
                      ka = 1.0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((fxl>=0.6)) {
                  if ((LC==0 || LC==1 )) {
                      // The leading (fxl - 0.6) term makes ka = 1.0 at fxl = 0.6. The last term
                      // grows quadratically as fxl increases.
                      ka = 1.0+(fxl-0.6)*((13.5-3.5*fT)*fyb+(14.5*fT-17.0)+40*(1.0- fyb)*(fxl-0.6));
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"ka"}, ka);
			}

			// No post action or postcondition.
            return _result;
        }

        /* bool KaFatigue_OST_OK_Tablerule() */
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
        private bool kaFatigue_OST_OK(int LC, double y, double fxl, double fyb, double fT, out double ka){
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","y","fxl","fyb","fT"},
				  LC,y,fxl,fyb,fT);
			}
		    ka = 0;
			bool _result_of_test = false;
			KaFatigue_OST_OK_Tablerule_Executed=true;
			try{
              // The fatigue OST table uses the same y mirror as ka_OST_OK but with different
              // end-zone formulas.
              _result_of_test=true;
              if ((y>=0)) {
                  if ((fxl<=0.2)) {
                      if ((LC==14 || LC==15 )) {
                          // At fxl = 0.2 the bracket becomes 3.5 - 2*fT + 2*fT - 3.5 = 0, so ka =
                          // 1.0, continuous with the middle band.
                          ka = 1.0+(3.5-2*fT+(10*fT-17.5)*fxl)*(1.0- fyb);
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0+(3.5-2*fT-1.5*fyb)+(10*fT-17.5+7.5*fyb)*fxl;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.2<=fxl && fxl<=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0;
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((fxl>=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0;
                      } else if  ((LC==16 || LC==17 )) {
                          // With fT = 0.5, fyb = 1 and fxl = 1.0, ka = 1 + 2*0.5*1*1 = 2.0, half
                          // the end rise of ka_OST_OK.
                          ka = 1.0+2*(1.0- fT)*(5*fxl-4)*fyb;
                      } else {
                          _result_of_test=false;
                      }
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((y<0.0)) {
                  if ((fxl<=0.2)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0+(3.5-2*fT-1.5*fyb)+(10*fT-17.5+7.5*fyb)*fxl;
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0+(3.5-2*fT+(10*fT-17.5)*fxl)*(1.0- fyb);
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((0.2<=fxl && fxl<=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0;
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0;
                      } else {
                          _result_of_test=false;
                      }
                  } else if  ((fxl>=0.8)) {
                      if ((LC==14 || LC==15 )) {
                          ka = 1.0+2*(1.0- fT)*(5*fxl-4)*fyb;
                      } else if  ((LC==16 || LC==17 )) {
                          ka = 1.0;
                      } else {
                          _result_of_test=false;
                      }
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"ka"}, ka);
			}

			// No post action or postcondition.
            return _result;
        }
#endif

        /* bool PWFatigue_BSP_Tablerule() */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        public bool pWFatigue_BSP_OK(int LC, double z, double TLC, double hW, double PBSP, double rho, double g, double PWWL, out double pW){
			// Only LC 10 to 13 are accepted; odd cases use -PBSP as the floor below TLC, and even
			// cases use +PBSP.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","z","TLC","hW","PBSP","rho","g","PWWL"},
				  LC,z,TLC,hW,PBSP,rho,g,PWWL);
			}
		    pW = 0;
			bool _result_of_test = false;
			PWFatigue_BSP_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((LC==10)) {
                  // For z at or below TLC, rho*g*(z - TLC) is zero or negative, so the Max keeps
                  // the larger of that and the floor. With rho = 1.025, g = 9.81, TLC = 10, z = 8
                  // and PBSP = 15, the hydrostatic term is about -20.1 and pW = 15.
                  if ((z<=TLC)) {
                      pW = Math.Max(PBSP,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      // Above 2*hW + TLC, pW is zero whatever PWWL is.
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==11)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-PBSP,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==12)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(PBSP,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==13)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-PBSP,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"pW"}, pW);
			}

			// No post action or postcondition.
            return _result;
        }
#endif

        /* bool PWFatigue_BSR_Tablerule() */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        public bool pWFatigue_BSR_OK(int LC, double z, double TLC, double hW, double PBSR, double rho, double g, double PWWL, out double pW){
			// Only LC 6 to 9 are accepted; LC 7 and 9 use -PBSR as the floor.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","z","TLC","hW","PBSR","rho","g","PWWL"},
				  LC,z,TLC,hW,PBSR,rho,g,PWWL);
			}
		    pW = 0;
			bool _result_of_test = false;
			PWFatigue_BSR_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((LC==6)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(PBSR,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==7)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-PBSR,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==8)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(PBSR,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==9)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-PBSR,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"pW"}, pW);
			}

			// No post action or postcondition.
            return _result;
        }
#endif

        /* bool PWFatigue_FSM_Tablerule() */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        public bool pWFatigue_FSM_OK(int LC, double z, double TLC, double hW, double PFS, double rho, double g, double PWWL, out double pW){
			// Only LC 4 and 5 are accepted. The sign is reversed relative to the other pW rules:
			// LC 4 uses -PFS and LC 5 uses +PFS.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","z","TLC","hW","PFS","rho","g","PWWL"},
				  LC,z,TLC,hW,PFS,rho,g,PWWL);
			}
		    pW = 0;
			bool _result_of_test = false;
			PWFatigue_FSM_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((LC==4)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-PFS,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==5)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(PFS,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"pW"}, pW);
			}

			// No post action or postcondition.
            return _result;
        }
#endif

        /* bool PWFatigue_HSM_Tablerule() */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        public bool pWFatigue_HSM_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW){
			// Only LC 0 and 1 are accepted; LC 0 uses -PHS and LC 1 uses +PHS.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","z","TLC","hW","PHS","rho","g","PWWL"},
				  LC,z,TLC,hW,PHS,rho,g,PWWL);
			}
		    pW = 0;
			bool _result_of_test = false;
			PWFatigue_HSM_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((LC==0)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-PHS,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==1)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(PHS,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"pW"}, pW);
			}

			// No post action or postcondition.
            return _result;
        }
#endif

        /* bool PWFatigue_OST_Tablerule() */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
        public bool pWFatigue_OST_OK(int LC, double z, double TLC, double hW, double POST, double rho, double g, double PWWL, out double pW){
			// Only LC 14 to 17 are accepted; LC 15 and 17 use -POST as the floor.
			bool _result = false;
			
			if (this.rts != null && this.rts.ExhaustiveEvaluation) {
			}
			bool _logEnabledAndInTrace = (this.rts != null
				&& this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelTrace);
			
			if(_logEnabledAndInTrace) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
				  new string[] {"LC","z","TLC","hW","POST","rho","g","PWWL"},
				  LC,z,TLC,hW,POST,rho,g,PWWL);
			}
		    pW = 0;
			bool _result_of_test = false;
			PWFatigue_OST_Tablerule_Executed=true;
			try{
              _result_of_test=true;
              if ((LC==14)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(POST,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==15)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-POST,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==16)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(POST,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else if  ((LC==17)) {
                  if ((z<=TLC)) {
                      pW = Math.Max(-POST,rho*g*(z-TLC));
                  } else if  ((TLC<z && z<=2*hW+TLC)) {
                      pW = PWWL-0.5*rho*g*(z-TLC);
                  } else if  ((z>2*hW+TLC)) {
                      pW = 0;
                  } else {
                      _result_of_test=false;
                  }
              } else {
                  _result_of_test=false;
              }
			} catch(Exception __exception__) {
				_PreActionExceptionLog(__exception__);
			}

			// Handle the test result
            _result=_result_of_test;

			if (_result) {
				if (_logEnabledAndInTrace){
					_TrueLog();
				}
			} else if (!_result) {
				if (_logEnabledAndInTrace) {
					_FalseLog();
				}
				_result=false;
			}

			if (_logEnabledAndInTrace) {
				rts.ExitPredicate(new string[] {"pW"}, pW);
			}

			// No post action or postcondition.
            return _result;
        }
#endif
    } // class
} // namespace
