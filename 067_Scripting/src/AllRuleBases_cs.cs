/*
 * Looks up coefficients from rule tables for hull structure checks: weld factors, unsupported
 * flange length factors, stiffener slenderness coefficients and side corrosion additions. Each
 * method follows the same sequence. It sets its outputs to zero, raises its own table flag on the
 * instance, walks a nested if/else chain to one matching row, and returns true only when a row
 * matched. When the runtime service object rts is attached at FullServices level, each call traces
 * its inputs on entry, then a true or false outcome, and finally its outputs. When no row matches,
 * the method returns false and its out values keep the zeros set at the start, so callers must
 * test the return value before using them.
 */
namespace Scripting
{
    using System.Reflection;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.Model;
    using RuleInterfaces.MELVENIX_RV5;
    
    
    public partial class AllRuleBases
    {
        /// <summary>
        /// Looks up a weld factor in a twelve-row table keyed by No, with one column for
        /// percent70ofspan true and one for false. It returns true when No is 1 to 12. For example,
        /// No = 5 gives 0.25 when percent70ofspan is true and 0.4 when it is false. No = 13 returns
        /// false and leaves fweld at 0, so a caller must check the return value, because 0 is also
        /// what an unmatched call leaves behind.
        /// </summary>
        public bool Welding_fweld_Jul2023_ok(int No, bool percent70ofspan, out double fweld)
        {
            bool _result = false;
            if ((this.rts != null))
            {
                bool _exhaustiveEval = this.rts.ExhaustiveEvaluation;
            }
            // Tracing is on only when a runtime service object is attached and runs at
            // FullServices. A null rts or any lower service level skips every EnterPredicate,
            // _TrueLog, _FalseLog and ExitPredicate call below, so a null rts is allowed and
            // simply makes the lookup silent.
            bool _isLog = ((this.rts != null) 
                        && (this.rts.ServiceLevel == RuntimeServiceLevel.FullServices));
            if (_isLog)
            {
                // Records entry with the method handle and two parallel arrays of parameter names
                // and boxed values. The arrays are matched by position, so if a parameter is added
                // or renamed, both arrays must be kept the same length and in the same order as
                // the method's inputs.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"No", "percent70ofspan"}, new object[] {No, percent70ofspan});
            }
            // C# requires the out parameter to be assigned on every path. Setting it here, before
            // the lookup, means any input with no table row returns false with fweld equal to 0.
            fweld = 0;
            bool _resultFull = false;
            // The instance flag is raised on every call, before the table is consulted and even
            // when no row matches. It therefore records that this table was consulted, not that it
            // produced a value.
            this.TableOBBEBEX_Pt3_Ch13_Welding_Table2_Fweld_Jul2023_Tablerule_Executed = true;
            try
            {
                // _resultFull starts as true and only the fall-through branches set it to false.
                // The return value is therefore true exactly when one of the assignment leaves
                // below was reached.
                _resultFull = true;
                // The rows form an if/else chain on No from 1 to 12, tested in turn. Inside each
                // row, percent70ofspan picks the first value when true and the second when false.
                // Trace No = 3 with percent70ofspan false: the tests for 1 and 2 fail, the third
                // matches, the flag is false, so fweld becomes 0.35. Row 1 gives 0.15 in both
                // columns.
                if ((No == 1))
                {
                    if (percent70ofspan)
                    {
                        fweld = 0.15D;
                    }
                    else
                    {
                        if ((!percent70ofspan))
                        {
                            fweld = 0.15D;
                        }
                        else
                        {
                            _resultFull = false;
                        }
                    }
                }
                else
                {
                    // Row 2 is the first row where the two columns differ: 0.15 when
                    // percent70ofspan holds and 0.25 otherwise. Rows 2 to 7 all give a larger
                    // factor when the flag is false. The gap is 0.1 at rows 2, 3, 4 and 7, 0.15 at
                    // row 5 and 0.2 at row 6.
                    if ((No == 2))
                    {
                        if (percent70ofspan)
                        {
                            fweld = 0.15D;
                        }
                        else
                        {
                            if ((!percent70ofspan))
                            {
                                fweld = 0.25D;
                            }
                            else
                            {
                                _resultFull = false;
                            }
                        }
                    }
                    else
                    {
                        if ((No == 3))
                        {
                            if (percent70ofspan)
                            {
                                fweld = 0.25D;
                            }
                            else
                            {
                                if ((!percent70ofspan))
                                {
                                    fweld = 0.35D;
                                }
                                else
                                {
                                    _resultFull = false;
                                }
                            }
                        }
                        else
                        {
                            if ((No == 4))
                            {
                                if (percent70ofspan)
                                {
                                    fweld = 0.2D;
                                }
                                else
                                {
                                    if ((!percent70ofspan))
                                    {
                                        fweld = 0.3D;
                                    }
                                    else
                                    {
                                        _resultFull = false;
                                    }
                                }
                            }
                            else
                            {
                                if ((No == 5))
                                {
                                    if (percent70ofspan)
                                    {
                                        fweld = 0.25D;
                                    }
                                    else
                                    {
                                        if ((!percent70ofspan))
                                        {
                                            fweld = 0.4D;
                                        }
                                        else
                                        {
                                            _resultFull = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Row 6 has the widest spread in the table. Trace No = 6 with
                                    // percent70ofspan false: every earlier test fails, this one
                                    // matches, the flag is false, so fweld is 0.45. The same row
                                    // gives 0.25 when the flag is true.
                                    if ((No == 6))
                                    {
                                        if (percent70ofspan)
                                        {
                                            fweld = 0.25D;
                                        }
                                        else
                                        {
                                            if ((!percent70ofspan))
                                            {
                                                fweld = 0.45D;
                                            }
                                            else
                                            {
                                                _resultFull = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if ((No == 7))
                                        {
                                            if (percent70ofspan)
                                            {
                                                fweld = 0.25D;
                                            }
                                            else
                                            {
                                                if ((!percent70ofspan))
                                                {
                                                    fweld = 0.35D;
                                                }
                                                else
                                                {
                                                    _resultFull = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // From row 8 through row 12, both columns hold the
                                            // same value, so percent70ofspan no longer changes the
                                            // result. Row 8 gives 0.3, rows 9 and 12 give 0.4, row
                                            // 10 gives 0.45 and row 11 gives 0.25.
                                            if ((No == 8))
                                            {
                                                if (percent70ofspan)
                                                {
                                                    fweld = 0.3D;
                                                }
                                                else
                                                {
                                                    if ((!percent70ofspan))
                                                    {
                                                        fweld = 0.3D;
                                                    }
                                                    else
                                                    {
                                                        _resultFull = false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if ((No == 9))
                                                {
                                                    if (percent70ofspan)
                                                    {
                                                        fweld = 0.4D;
                                                    }
                                                    else
                                                    {
                                                        if ((!percent70ofspan))
                                                        {
                                                            fweld = 0.4D;
                                                        }
                                                        else
                                                        {
                                                            _resultFull = false;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if ((No == 10))
                                                    {
                                                        if (percent70ofspan)
                                                        {
                                                            fweld = 0.45D;
                                                        }
                                                        else
                                                        {
                                                            if ((!percent70ofspan))
                                                            {
                                                                fweld = 0.45D;
                                                            }
                                                            else
                                                            {
                                                                _resultFull = false;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((No == 11))
                                                        {
                                                            if (percent70ofspan)
                                                            {
                                                                fweld = 0.25D;
                                                            }
                                                            else
                                                            {
                                                                if ((!percent70ofspan))
                                                                {
                                                                    fweld = 0.25D;
                                                                }
                                                                else
                                                                {
                                                                    _resultFull = false;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((No == 12))
                                                            {
                                                                if (percent70ofspan)
                                                                {
                                                                    fweld = 0.4D;
                                                                }
                                                                else
                                                                {
                                                                    if ((!percent70ofspan))
                                                                    {
                                                                        fweld = 0.4D;
                                                                    }
                                                                    else
                                                                    {
                                                                        _resultFull = false;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Any No outside 1 to 12 falls through every test to
                                                                // here, including 0, negative numbers and 13 or
                                                                // above. The method then returns false and fweld
                                                                // stays 0.
                                                                _resultFull = false;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exception)
            {
                // The exception is passed to _PreActionExceptionLog and is not rethrown. Control
                // continues to the outcome logging, with _resultFull holding whatever value it had
                // when the exception occurred.
                this._PreActionExceptionLog(exception);
            }
            // The outcome is copied into _result and reported once, as _TrueLog for a matched row
            // or _FalseLog for a miss. Either call happens only when tracing is on.
            _result = _resultFull;
            if (_result)
            {
                if (_isLog)
                {
                    this._TrueLog();
                }
            }
            else
            {
                if ((!_result))
                {
                    if (_isLog)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_isLog)
            {
                // The exit trace is written after the outcome log and carries the out value as it
                // stands, so a false result is traced with fweld as 0.
                this.rts.ExitPredicate(new string[] {"fweld"}, new object[] {fweld});
            }
            // Returns the match flag. fweld is meaningful only when this is true.
            return _result;
        }
        
        /// <summary>
        /// Returns the factor C and the limit S_b_max for a flange, chosen by its location relative
        /// to anti-tripping brackets and by whether it is symmetrical. Location alone sets S_b_max:
        /// 6 at an anti-tripping bracket and 5 for the non-anti-tripping value. The symmetry flag
        /// sets C, which is 0.005 lower for a symmetrical flange at both locations. Only these two
        /// location values have rows; any other enum value returns false.
        /// </summary>
        public bool UnsuppFlangeLengthFactors_OK(bool isSymmetricalFlange, EnumPSMLocTripBracket location, out double C, out double S_b_max)
        {
            bool _result = false;
            if ((this.rts != null))
            {
                bool _exhaustiveEval = this.rts.ExhaustiveEvaluation;
            }
            // This uses the same tracing gate as the weld lookup. Trace calls are made only when
            // rts is non-null and its ServiceLevel is FullServices.
            bool _isLog = ((this.rts != null) 
                        && (this.rts.ServiceLevel == RuntimeServiceLevel.FullServices));
            if (_isLog)
            {
                // Names and values are paired by position, with isSymmetricalFlange first and
                // location second, matching the parameter order.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"isSymmetricalFlange", "location"}, new object[] {isSymmetricalFlange, location});
            }
            // Both outputs are zeroed before the lookup. Every matching leaf assigns C and S_b_max
            // together, so after a true return neither is left at its initial zero while the other
            // holds a table value.
            C = 0;
            S_b_max = 0;
            bool _resultFull = false;
            // The flag for this table is set before the try block, so it is true after any call,
            // whether or not a row matched.
            this.TableMELVENIX_Pt3_Ch8_Sec2_Table4_UnsuppFlangeLength_Tablerule_Executed = true;
            try
            {
                _resultFull = true;
                // Row for anti-tripping brackets: a symmetrical flange gets C = 0.02 and an
                // asymmetrical one gets C = 0.025, both with S_b_max = 6. For example, an
                // asymmetrical flange at an anti-tripping bracket returns true with C = 0.025 and
                // S_b_max = 6.
                if ((location == EnumPSMLocTripBracket.AntiTripBracket))
                {
                    if (isSymmetricalFlange)
                    {
                        C = 0.02D;
                        S_b_max = 6;
                    }
                    else
                    {
                        if ((!isSymmetricalFlange))
                        {
                            C = 0.025D;
                            S_b_max = 6;
                        }
                        else
                        {
                            _resultFull = false;
                        }
                    }
                }
                else
                {
                    // The non-anti-tripping row mirrors the one above with smaller numbers. C is
                    // 0.015 for a symmetrical flange and 0.02 otherwise, and S_b_max is 5 in both
                    // cases.
                    if ((location == EnumPSMLocTripBracket.NonAntiTripBracket))
                    {
                        if (isSymmetricalFlange)
                        {
                            C = 0.015D;
                            S_b_max = 5;
                        }
                        else
                        {
                            if ((!isSymmetricalFlange))
                            {
                                C = 0.02D;
                                S_b_max = 5;
                            }
                            else
                            {
                                _resultFull = false;
                            }
                        }
                    }
                    else
                    {
                        // Any location value other than the two tested ones ends here. The call
                        // returns false and both outputs keep their zeros.
                        _resultFull = false;
                    }
                }
            }
            catch (System.Exception exception)
            {
                // Exceptions are logged and swallowed, so a failure here never reaches the caller
                // as an exception. The outcome is still reported and returned below.
                this._PreActionExceptionLog(exception);
            }
            // The match flag from the lookup becomes the return value, and it chooses which
            // outcome trace is written when tracing is on.
            _result = _resultFull;
            if (_result)
            {
                if (_isLog)
                {
                    this._TrueLog();
                }
            }
            else
            {
                if ((!_result))
                {
                    if (_isLog)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_isLog)
            {
                // Both outputs are traced in the same order they are declared, with their final
                // values, so a miss shows C = 0 and S_b_max = 0.
                this.rts.ExitPredicate(new string[] {"C", "S_b_max"}, new object[] {C, S_b_max});
            }
            return _result;
        }
        
        /// <summary>
        /// Returns the web coefficient C_w and the flange coefficient C_f for a stiffener type.
        /// LaidOut, Curved, Jumboised and RollMoulded get 75 and 12, Bulb gets 45 and 0, FlatBar
        /// gets 22 to 30 and 0, and NoStiffener gets -1 for both.
        /// nonContStraightFlangesWithEndBrackets is read only for the first four types, and the two
        /// FB flags only for FlatBar. Any other enum value returns false with both outputs at 0.
        /// </summary>
        public bool SlendernessCoeff_Jul2021_OK(StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, bool FBnoHullGirderBending, bool FBbottomGirderSpecialSlendernessReq, out double C_w, out double C_f)
        {
            bool _result = false;
            if ((this.rts != null))
            {
                bool _exhaustiveEval = this.rts.ExhaustiveEvaluation;
            }
            bool _isLog = ((this.rts != null) 
                        && (this.rts.ServiceLevel == RuntimeServiceLevel.FullServices));
            if (_isLog)
            {
                // Four inputs are traced, and the names array lists them in parameter order so
                // that each boxed value lines up with its name.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"stiffenerType", "nonContStraightFlangesWithEndBrackets", "FBnoHullGirderBending", "FBbottomGirderSpecialSlendernessReq"}, new object[] {stiffenerType, nonContStraightFlangesWithEndBrackets, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq});
            }
            // Both coefficients start at 0, so an unmatched stiffener type returns false with C_w
            // = 0 and C_f = 0.
            C_w = 0;
            C_f = 0;
            bool _resultFull = false;
            // The table flag is raised on every call before the switch runs, regardless of the
            // stiffener type passed in.
            this.TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Jul2021_Tablerule_Executed = true;
            try
            {
                _resultFull = true;
                // LaidOut, Curved and Jumboised share one case-label group. RollMoulded is tested
                // again inside default and receives exactly the same values, so a change to these
                // coefficients must be made in both places to keep the four types equal.
                switch (stiffenerType)
                {
                    case StiffenerTypeEnum.LaidOut:
                    case StiffenerTypeEnum.Curved:
                    case StiffenerTypeEnum.Jumboised:
                        C_w = 75;
                        C_f = 12;
                        // When this flag is set, C_f rises from 12 to 22 and C_w stays 75. For
                        // example, a Curved stiffener with this flag returns C_w = 75 and C_f =
                        // 22; without it, the result is 75 and 12.
                        if (nonContStraightFlangesWithEndBrackets)
                        {
                            C_f = 22;
                        }
                        break;
                    default:
                        // RollMoulded repeats the 75 and 12 values and the same C_f override for
                        // non-continuous straight flanges with end brackets.
                        if ((stiffenerType == StiffenerTypeEnum.RollMoulded))
                        {
                            C_w = 75;
                            C_f = 12;
                            if (nonContStraightFlangesWithEndBrackets)
                            {
                                C_f = 22;
                            }
                        }
                        else
                        {
                            // Bulb stiffeners get C_w = 45 and C_f = 0, and none of the three
                            // flags is consulted for them.
                            if ((stiffenerType == StiffenerTypeEnum.Bulb))
                            {
                                C_w = 45;
                                C_f = 0;
                            }
                            else
                            {
                                // Flat bars start from C_w = 22 with C_f fixed at 0. The two flags
                                // below can only raise C_w.
                                if ((stiffenerType == StiffenerTypeEnum.FlatBar))
                                {
                                    C_w = 22;
                                    C_f = 0;
                                    // The two flat-bar flags are tested in sequence, and the later
                                    // one wins. With neither flag, C_w is 22. With only
                                    // FBnoHullGirderBending, it is 26. With
                                    // FBbottomGirderSpecialSlendernessReq set, it is 30, whether
                                    // or not the first flag is also set.
                                    if (FBnoHullGirderBending)
                                    {
                                        C_w = 26;
                                    }

                                    if (FBbottomGirderSpecialSlendernessReq)
                                    {
                                        C_w = 30;
                                    }
                                }
                                else
                                {
                                    // NoStiffener is a matched row, not a miss. The method returns
                                    // true with -1 in both outputs, so a caller that checks only
                                    // the return value must also test for these negative values
                                    // before using them as coefficients.
                                    if ((stiffenerType == StiffenerTypeEnum.NoStiffener))
                                    {
                                        C_w = -1;
                                        C_f = -1;
                                    }
                                    else
                                    {
                                        // Enum values other than the six tested types reach here
                                        // and return false, with C_w and C_f left at 0.
                                        _resultFull = false;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (System.Exception exception)
            {
                // Logged and swallowed. The try body compares only enum values and booleans, and
                // any exception it does raise still leads to the normal outcome and exit trace.
                this._PreActionExceptionLog(exception);
            }
            _result = _resultFull;
            if (_result)
            {
                if (_isLog)
                {
                    this._TrueLog();
                }
            }
            else
            {
                if ((!_result))
                {
                    if (_isLog)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_isLog)
            {
                // The exit trace lists C_w before C_f with their final values, including the -1
                // pair for NoStiffener and the zeros for an unmatched type.
                this.rts.ExitPredicate(new string[] {"C_w", "C_f"}, new object[] {C_w, C_f});
            }
            return _result;
        }
        
        /// <summary>
        /// Returns the side corrosion addition tC1side, chosen mainly by compartment type, with the
        /// boolean arguments refining the choice for some types. Each type reads only the flags its
        /// row uses. For example, isIB3Notation matters only together with isLowerPart for the C2,
        /// C23 and C33 group, and isWatertightPlate only for C1 voids. Results are 0, 0.5, 1 or
        /// 2.5. A compartment type not named anywhere in the chain returns false with tC1side at 0.
        /// </summary>
        public bool Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, bool isWithinCorrosionZone, bool isWeatherDeckPlate, bool isWatertightPlate, out double tC1side)
        {
            bool _result = false;
            if ((this.rts != null))
            {
                bool _exhaustiveEval = this.rts.ExhaustiveEvaluation;
            }
            bool _isLog = ((this.rts != null) 
                        && (this.rts.ServiceLevel == RuntimeServiceLevel.FullServices));
            if (_isLog)
            {
                // Seven inputs are traced. Their names and boxed values must stay in matching
                // positions when a parameter is added, removed or reordered.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck", "isWithinCorrosionZone", "isWeatherDeckPlate", "isWatertightPlate"}, new object[] {compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, isWithinCorrosionZone, isWeatherDeckPlate, isWatertightPlate});
            }
            // tC1side is reset first, because several table rows legitimately return 0. Only the
            // return value separates those matches from a miss.
            tC1side = 0;
            bool _resultFull = false;
            this.TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed = true;
            try
            {
                _resultFull = true;
                // C3 topside compartments take 1 inside the corrosion zone and 0.5 outside it. The
                // other flags are not read for this type.
                if ((compType == CSRCompartmentTypeEnum.CompartmentTypeC3_Top_Side))
                {
                    if (isWithinCorrosionZone)
                    {
                        tC1side = 1;
                    }
                    else
                    {
                        if ((!isWithinCorrosionZone))
                        {
                            tC1side = 0.5D;
                        }
                        else
                        {
                            _resultFull = false;
                        }
                    }
                }
                else
                {
                    // For L13 double skin, the larger value needs both conditions. A weather deck
                    // plate that is also within the corrosion zone gets 1; if either flag is
                    // false, the result is 0.5. For example, a weather deck plate outside the zone
                    // gets 0.5.
                    if ((compType == CSRCompartmentTypeEnum.CompartmentTypeL13_Double_Skin))
                    {
                        if (((isWeatherDeckPlate 
                                    && isWithinCorrosionZone) 
                                    != false))
                        {
                            tC1side = 1;
                        }
                        else
                        {
                            if (((!isWeatherDeckPlate 
                                        || !isWithinCorrosionZone)))
                            {
                                tC1side = 0.5D;
                            }
                            else
                            {
                                _resultFull = false;
                            }
                        }
                    }
                    else
                    {
                        // C2, C23 and C33 share one row. The lower part takes 2.5 with the IB3
                        // notation and 1 without it. The upper part gets 0.5, and isIB3Notation is
                        // ignored there. Trace isLowerPart true and isIB3Notation false: the first
                        // test fails, the second matches, so tC1side is 1.
                        if (((compType == CSRCompartmentTypeEnum.CompartmentTypeC2_Cofferdams_Adjacent_to_Cargo_Tanks) 
                                    || ((compType == CSRCompartmentTypeEnum.CompartmentTypeC23_BD_Cargo_Hold_w_HFO) 
                                    || (compType == CSRCompartmentTypeEnum.CompartmentTypeC33_BD_Empty_Hold_for_Cargo)))) {
                            if ((isLowerPart 
                                        && isIB3Notation))
                            {
                                tC1side = 2.5D;
                            }
                            else
                            {
                                if ((isLowerPart 
                                            && !isIB3Notation))
                                {
                                    tC1side = 1;
                                }
                                else
                                {
                                    if ((!isLowerPart))
                                    {
                                        tC1side = 0.5D;
                                    }
                                    else
                                    {
                                        _resultFull = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The C27 heavy fuel oil tank and the two L31/L32 cargo hold types get
                            // a flat 0.5 without consulting any flag.
                            if (((compType == CSRCompartmentTypeEnum.CompartmentTypeC27_Heavy_Fuel_Oil_Tank) 
                                        || ((compType == CSRCompartmentTypeEnum.CompartmentTypeL31_Cargo_Hold_w_HFO) 
                                        || (compType == CSRCompartmentTypeEnum.CompartmentTypeL32_Cargo_Hold_s_HFO))))
                            {
                                tC1side = 0.5D;
                            }
                            else
                            {
                                // Void spaces take 1 if isWithinCorrosionZone or isWatertightPlate
                                // holds, tested in that order, and 0.5 only when both are false.
                                // For example, a watertight plate outside the corrosion zone gets
                                // 1.
                                if ((compType == CSRCompartmentTypeEnum.CompartmentTypeC1_Void))
                                {
                                    if (isWithinCorrosionZone)
                                    {
                                        tC1side = 1;
                                    }
                                    else
                                    {
                                        if (isWatertightPlate)
                                        {
                                            tC1side = 1;
                                        }
                                        else
                                        {
                                            if (((!isWithinCorrosionZone 
                                                        && !isWatertightPlate)))
                                            {
                                                tC1side = 0.5D;
                                            }
                                            else
                                            {
                                                _resultFull = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // L3, L25 and the not-applicable value A0 all get a flat 0.5.
                                    // A0 therefore counts as a matched row, and the method returns
                                    // true for it.
                                    if (((compType == CSRCompartmentTypeEnum.CompartmentTypeL3_Dry_Bulk_Cargo_Holds) 
                                                || ((compType == CSRCompartmentTypeEnum.CompartmentTypeL25_Water_Ballast_Hold) 
                                                || (compType == CSRCompartmentTypeEnum.CompartmentTypeA0_Not_Applicable)))) {
                                        tC1side = 0.5D;
                                    }
                                    else
                                    {
                                        // C4 and C9 give 0 with a true return. This is why callers
                                        // must rely on the return flag, not a zero output, to tell
                                        // a match from a miss.
                                        if (((compType == CSRCompartmentTypeEnum.CompartmentTypeC4_SingleSkin_Bulk_Carrier_Tank) 
                                                    || (compType == CSRCompartmentTypeEnum.CompartmentTypeC9_Double_Skin_Bulk_Carrier_Tank))) {
                                            tC1side = 0;
                                        }
                                        else
                                        {
                                            // C5 cofferdams get 0.5 with no flag consulted. This
                                            // is separate from the C2 row above, which covers
                                            // cofferdams adjacent to cargo tanks.
                                            if ((compType == CSRCompartmentTypeEnum.CompartmentTypeC5_Cofferdam))
                                            {
                                                tC1side = 0.5D;
                                            }
                                            else
                                            {
                                                // The two independent tank types and the LM2 and LM3
                                                // tanks get a flat 1.
                                                if (((compType == CSRCompartmentTypeEnum.CompartmentTypeL17_Independent_Tank) 
                                                            || ((compType == CSRCompartmentTypeEnum.CompartmentTypeL18_Independent_Water_Ballast_Tank) 
                                                            || ((compType == CSRCompartmentTypeEnum.CompartmentTypeLM2_Liquid_Mud_Tank) 
                                                            || (compType == CSRCompartmentTypeEnum.CompartmentTypeLM3_Slop_tank_in_cargo_area))))) {
                                                    tC1side = 1;
                                                }
                                                else
                                                {
                                                    // The C14 fuel oil overflow tank is another row
                                                    // whose value is 0 while the method still returns
                                                    // true.
                                                    if ((compType == CSRCompartmentTypeEnum.CompartmentTypeC14_Fuel_Oil_Overflow_Tank))
                                                    {
                                                        tC1side = 0;
                                                    }
                                                    else
                                                    {
                                                        // C13 lube oil tanks get a flat 1, with no flag
                                                        // consulted.
                                                        if ((compType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank))
                                                        {
                                                            tC1side = 1;
                                                        }
                                                        else
                                                        {
                                                            // Six tank types share one row where only
                                                            // isUpperSurfaceOfDeck matters. The side gets 0.5
                                                            // when it is the upper surface of a deck and 0
                                                            // otherwise. For example, a C8 ballast tank side
                                                            // that is not a deck upper surface returns true with
                                                            // tC1side = 0.
                                                            if (((compType == CSRCompartmentTypeEnum.CompartmentTypeC8_Ballast) 
                                                                        || ((compType == CSRCompartmentTypeEnum.CompartmentTypeC7_Combined_Cargo_Ballast) 
                                                                        || ((compType == CSRCompartmentTypeEnum.CompartmentTypeC10_Double_Skin_Combined_Tank) 
                                                                        || ((compType == CSRCompartmentTypeEnum.CompartmentTypeC6_Double_Bottom_FuelOil_Tank) 
                                                                        || ((compType == CSRCompartmentTypeEnum.CompartmentTypeC21_Fuel_Oil_Tank_Topside_Tank) 
                                                                        || (compType == CSRCompartmentTypeEnum.CompartmentTypeL16_SBT_P3))))))) {
                                                                if (isUpperSurfaceOfDeck)
                                                                {
                                                                    tC1side = 0.5D;
                                                                }
                                                                else
                                                                {
                                                                    if ((!isUpperSurfaceOfDeck))
                                                                    {
                                                                        tC1side = 0;
                                                                    }
                                                                    else
                                                                    {
                                                                        _resultFull = false;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Any compartment type not named in the chain above
                                                                // ends here, so the call returns false with tC1side
                                                                // still 0.
                                                                _resultFull = false;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exception)
            {
                // Exceptions are logged and not rethrown, and the method continues to its outcome
                // and exit traces.
                this._PreActionExceptionLog(exception);
            }
            _result = _resultFull;
            if (_result)
            {
                if (_isLog)
                {
                    this._TrueLog();
                }
            }
            else
            {
                if ((!_result))
                {
                    if (_isLog)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_isLog)
            {
                // The single output is traced with its final value, so a miss and a genuine 0 row
                // look the same in the exit trace and differ only in the outcome logged just
                // before.
                this.rts.ExitPredicate(new string[] {"tC1side"}, new object[] {tC1side});
            }
            return _result;
        }
        
        /// <summary>
        /// Looks up the side corrosion addition for either a plate or a stiffener, reading the
        /// compartment type and location flags from whichever object thisIsaPlate selects. Every
        /// property test is paired with thisIsaPlate or its negation and evaluated with
        /// short-circuit &amp;&amp;, so only the selected object is dereferenced and the other may
        /// be null. Tests on plate-only properties, such as isWatertight, isWeatherDeckPlating or
        /// isInnerBottomPlating, are always false for a stiffener, which sends stiffeners to the
        /// branch for plates without those attributes. Values range from 0 to 3; an unlisted type
        /// returns false.
        /// </summary>
        public bool Get_tC1side_IACS_S11(bool thisIsaPlate, ICorrPlateIACS thePlate, ICorrStiffenerIACS theStiffener, out double tC1side)
        {
            bool _result = false;
            if ((this.rts != null))
            {
                bool _exhaustiveEval = this.rts.ExhaustiveEvaluation;
            }
            bool _isLog = ((this.rts != null) 
                        && (this.rts.ServiceLevel == RuntimeServiceLevel.FullServices));
            if (_isLog)
            {
                // Both objects are traced as passed, including one that is null because
                // thisIsaPlate did not select it.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"thisIsaPlate", "thePlate", "theStiffener"}, new object[] {thisIsaPlate, thePlate, theStiffener});
            }
            // Every assignment to tC1side is the final step of its branch, so a call that fails or
            // finds no row leaves this 0.
            tC1side = 0;
            bool _resultFull = false;
            // The flag for the S11 table is raised before any property is read, so it is set even
            // when a null object makes the lookup fail.
            this.TableCorrAddTable_IACS_S11_Tablerule_Executed = true;
            try
            {
                _resultFull = true;
                // First row: C1 void or C13 lube oil tank compartments. Within it, a watertight
                // plate is handled first. Everything else, including every stiffener, goes through
                // the split on the below-deck corrosion zone.
                if (((thisIsaPlate 
                                && ((thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC1_Void) 
                                || (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank))) 
                                || (!thisIsaPlate 
                                && ((theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC1_Void) 
                                || (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank)))))
                {
                    if (((thisIsaPlate 
                                    && thePlate.isWatertight)))
                    {
                        // For a watertight plate, a C13 plate within 3 m above the bottom in a
                        // chain locker gets 2.8, and any other watertight plate in this row gets
                        // 1. The same three-part test is written out on each nested level, so a
                        // change to the condition has to be made in every copy. For example, a
                        // watertight C1 plate fails the C13 part and gets 1.
                        if (((thisIsaPlate 
                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                        && thePlate.isWithin3mAboveBottomInChainLocker)))
                        {
                            if (((thisIsaPlate 
                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                            && thePlate.isWithin3mAboveBottomInChainLocker)))
                            {
                                if (((thisIsaPlate 
                                                && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                && thePlate.isWithin3mAboveBottomInChainLocker)))
                                {
                                    tC1side = 2.8D;
                                }
                                else
                                {
                                    _resultFull = false;
                                }
                            }
                            else
                            {
                                _resultFull = false;
                            }
                        }
                        else
                        {
                            if ((!((thisIsaPlate 
                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                            && thePlate.isWithin3mAboveBottomInChainLocker))))
                            {
                                if ((!((thisIsaPlate 
                                                && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                && thePlate.isWithin3mAboveBottomInChainLocker))))
                                {
                                    if ((!((thisIsaPlate 
                                                    && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                    && thePlate.isWithin3mAboveBottomInChainLocker))))
                                    {
                                        tC1side = 1;
                                    }
                                    else
                                    {
                                        _resultFull = false;
                                    }
                                }
                                else
                                {
                                    _resultFull = false;
                                }
                            }
                            else
                            {
                                _resultFull = false;
                            }
                        }
                    }
                    else
                    {
                        if (!((thisIsaPlate 
                                        && thePlate.isWatertight)))
                        {
                            // Non-watertight plates and all stiffeners split on the below-deck
                            // corrosion zone of the selected object. Inside the zone, the
                            // chain-locker case gets 2.8 and everything else gets 1.
                            if (((thisIsaPlate 
                                            && thePlate.isWithinCorrosionZoneBelowDeck) 
                                            || (!thisIsaPlate 
                                            && theStiffener.isWithinCorrosionZoneBelowDeck)))
                            {
                                if (((thisIsaPlate 
                                                && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                || (!thisIsaPlate 
                                                && theStiffener.isWithinCorrosionZoneBelowDeck)))
                                {
                                    if (((thisIsaPlate 
                                                    && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                    && thePlate.isWithin3mAboveBottomInChainLocker)))
                                    {
                                        tC1side = 2.8D;
                                    }
                                    else
                                    {
                                        if ((!((thisIsaPlate 
                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                        && thePlate.isWithin3mAboveBottomInChainLocker))))
                                        {
                                            tC1side = 1;
                                        }
                                        else
                                        {
                                            _resultFull = false;
                                        }
                                    }
                                }
                                else
                                {
                                    _resultFull = false;
                                }
                            }
                            else
                            {
                                if (!((thisIsaPlate 
                                                && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                || (!thisIsaPlate 
                                                && theStiffener.isWithinCorrosionZoneBelowDeck)))
                                {
                                    if (!((thisIsaPlate 
                                                    && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                    || (!thisIsaPlate 
                                                    && theStiffener.isWithinCorrosionZoneBelowDeck)))
                                    {
                                        // Outside the corrosion zone, a C13 plate within 3 m above
                                        // the bottom in a chain locker gets 2.3, and anything else
                                        // gets 0.5. Trace a stiffener in a C1 void outside the
                                        // zone: the watertight and chain-locker tests are false
                                        // because thisIsaPlate is false, so tC1side is 0.5.
                                        if (((thisIsaPlate 
                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                        && thePlate.isWithin3mAboveBottomInChainLocker)))
                                        {
                                            tC1side = 2.3D;
                                        }
                                        else
                                        {
                                            if ((!((thisIsaPlate 
                                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC13_Lube_Oil_Tank) 
                                                            && thePlate.isWithin3mAboveBottomInChainLocker))))
                                            {
                                                tC1side = 0.5D;
                                            }
                                            else
                                            {
                                                _resultFull = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _resultFull = false;
                                    }
                                }
                                else
                                {
                                    _resultFull = false;
                                }
                            }
                        }
                        else
                        {
                            _resultFull = false;
                        }
                    }
                }
                else
                {
                    // For L13 double skin, weather deck plating gets 1, and inner bottom plating
                    // and everything else, stiffeners included, get 0.5. Weather deck is tested
                    // first, so a plate flagged as both gets 1.
                    if ((((thisIsaPlate 
                                    && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeL13_Double_Skin)) 
                                    || (!thisIsaPlate 
                                    && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeL13_Double_Skin)))))
                    {
                        if (((thisIsaPlate 
                                        && thePlate.isWeatherDeckPlating)))
                        {
                            tC1side = 1;
                        }
                        else
                        {
                            if (((thisIsaPlate 
                                            && thePlate.isInnerBottomPlating)))
                            {
                                tC1side = 0.5D;
                            }
                            else
                            {
                                if ((!((thisIsaPlate 
                                                && thePlate.isWeatherDeckPlating) 
                                                || (thisIsaPlate 
                                                && thePlate.isInnerBottomPlating))))
                                {
                                    tC1side = 0.5D;
                                }
                                else
                                {
                                    _resultFull = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For C3 topside, weather deck plating gets 2, then anything inside the
                        // below-deck corrosion zone gets 1, and everything else gets 0.5. A
                        // weather deck plate is never checked against the corrosion zone.
                        if ((((thisIsaPlate 
                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC3_Top_Side)) 
                                        || (!thisIsaPlate 
                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC3_Top_Side)))))
                        {
                            if (((thisIsaPlate 
                                            && thePlate.isWeatherDeckPlating)))
                            {
                                tC1side = 2;
                            }
                            else
                            {
                                if (((thisIsaPlate 
                                                && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                || (!thisIsaPlate 
                                                && theStiffener.isWithinCorrosionZoneBelowDeck)))
                                {
                                    tC1side = 1;
                                }
                                else
                                {
                                    if ((!((thisIsaPlate 
                                                    && thePlate.isWeatherDeckPlating) 
                                                    || ((thisIsaPlate 
                                                    && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                    || (!thisIsaPlate 
                                                    && theStiffener.isWithinCorrosionZoneBelowDeck)))))
                                    {
                                        tC1side = 0.5D;
                                    }
                                    else
                                    {
                                        _resultFull = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For C23, inner bottom plating gets 2 before the corrosion zone is
                            // considered. Other plates and all stiffeners get 1 inside the zone
                            // and 0.5 outside it. For example, a stiffener outside the zone passes
                            // the inner-bottom negation and both zone negations, so it gets 0.5.
                            if ((((thisIsaPlate 
                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC23_BD_Cargo_Hold_w_HFO)) 
                                            || (!thisIsaPlate 
                                            && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC23_BD_Cargo_Hold_w_HFO)))))
                            {
                                if (((thisIsaPlate 
                                                && thePlate.isInnerBottomPlating)))
                                {
                                    tC1side = 2;
                                }
                                else
                                {
                                    if ((!((thisIsaPlate 
                                                    && thePlate.isInnerBottomPlating))))
                                    {
                                        if (((thisIsaPlate 
                                                        && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                        || (!thisIsaPlate 
                                                        && theStiffener.isWithinCorrosionZoneBelowDeck)))
                                        {
                                            if (((thisIsaPlate 
                                                            && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                            || (!thisIsaPlate 
                                                            && theStiffener.isWithinCorrosionZoneBelowDeck)))
                                            {
                                                tC1side = 1;
                                            }
                                            else
                                            {
                                                _resultFull = false;
                                            }
                                        }
                                        else
                                        {
                                            if ((!((thisIsaPlate 
                                                            && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                            || (!thisIsaPlate 
                                                            && theStiffener.isWithinCorrosionZoneBelowDeck))))
                                            {
                                                if ((!((thisIsaPlate 
                                                                && thePlate.isWithinCorrosionZoneBelowDeck) 
                                                                || (!thisIsaPlate 
                                                                && theStiffener.isWithinCorrosionZoneBelowDeck))))
                                                {
                                                    tC1side = 0.5D;
                                                }
                                                else
                                                {
                                                    _resultFull = false;
                                                }
                                            }
                                            else
                                            {
                                                _resultFull = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _resultFull = false;
                                    }
                                }
                            }
                            else
                            {
                                if ((((thisIsaPlate 
                                                && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC2_Cofferdams_Adjacent_to_Cargo_Tanks)) 
                                                || (!thisIsaPlate 
                                                && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC2_Cofferdams_Adjacent_to_Cargo_Tanks)))))
                                {
                                    // C2 plates on transverse bulkheads are graded by height in
                                    // the hold: the upper part gets 0.5, the lower part 1.5, and 1
                                    // when neither flag is set. Upper is tested first, so a plate
                                    // flagged as both upper and lower gets 0.5.
                                    if (((thisIsaPlate 
                                                    && thePlate.isTransvBHD)))
                                    {
                                        if (thePlate.isAtUpperPartOfHold)
                                        {
                                            if ((thePlate.isAtUpperPartOfHold))
                                            {
                                                tC1side = 0.5D;
                                            }
                                            else
                                            {
                                                _resultFull = false;
                                            }
                                        }
                                        else
                                        {
                                            if ((!thePlate.isAtUpperPartOfHold 
                                                        && !thePlate.isAtLowerPartOfHold))
                                            {
                                                if ((!thePlate.isAtUpperPartOfHold 
                                                            && !thePlate.isAtLowerPartOfHold))
                                                {
                                                    tC1side = 1;
                                                }
                                                else
                                                {
                                                    _resultFull = false;
                                                }
                                            }
                                            else
                                            {
                                                if (thePlate.isAtLowerPartOfHold)
                                                {
                                                    if ((thePlate.isAtLowerPartOfHold))
                                                    {
                                                        tC1side = 1.5D;
                                                    }
                                                    else
                                                    {
                                                        _resultFull = false;
                                                    }
                                                }
                                                else
                                                {
                                                    _resultFull = false;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other C2 plates are tested in order: lower stool gets 2,
                                        // then inner bottom 2.5, then sloped hopper tank 2.5. A
                                        // plate with none of these flags, and every stiffener,
                                        // gets 0.5. The order decides overlapping flags; for
                                        // example, a plate marked as both lower stool and inner
                                        // bottom gets 2.
                                        if (((thisIsaPlate 
                                                        && thePlate.isLowerStoolPlate)))
                                        {
                                            tC1side = 2;
                                        }
                                        else
                                        {
                                            if (((thisIsaPlate 
                                                            && thePlate.isInnerBottomPlating)))
                                            {
                                                tC1side = 2.5D;
                                            }
                                            else
                                            {
                                                if (((thisIsaPlate 
                                                                && thePlate.isSlopedHoppertankPlate)))
                                                {
                                                    tC1side = 2.5D;
                                                }
                                                else
                                                {
                                                    if ((!((thisIsaPlate 
                                                                    && thePlate.isTransvBHD) 
                                                                    || ((thisIsaPlate 
                                                                    && thePlate.isInnerBottomPlating) 
                                                                    || ((thisIsaPlate 
                                                                    && thePlate.isSlopedHoppertankPlate) 
                                                                    || (thisIsaPlate 
                                                                    && thePlate.isLowerStoolPlate))))))
                                                    {
                                                        tC1side = 0.5D;
                                                    }
                                                    else
                                                    {
                                                        _resultFull = false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For C33, inner bottom plating gets 3, weather deck plating
                                    // gets 1.5, and anything else, including stiffeners, gets 1.
                                    // Inner bottom wins when a plate carries both flags.
                                    if ((((thisIsaPlate 
                                                    && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC33_BD_Empty_Hold_for_Cargo)) 
                                                    || (!thisIsaPlate 
                                                    && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC33_BD_Empty_Hold_for_Cargo)))))
                                    {
                                        if (((thisIsaPlate 
                                                        && thePlate.isInnerBottomPlating)))
                                        {
                                            tC1side = 3;
                                        }
                                        else
                                        {
                                            if (((thisIsaPlate 
                                                            && thePlate.isWeatherDeckPlating)))
                                            {
                                                tC1side = 1.5D;
                                            }
                                            else
                                            {
                                                if ((!((thisIsaPlate 
                                                                && thePlate.isWeatherDeckPlating) 
                                                                || (thisIsaPlate 
                                                                && thePlate.isInnerBottomPlating))))
                                                {
                                                    tC1side = 1;
                                                }
                                                else
                                                {
                                                    _resultFull = false;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For C27 heavy fuel oil tanks, weather deck plating gets
                                        // 1 and every other plate or stiffener gets 0.5.
                                        if ((((thisIsaPlate 
                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC27_Heavy_Fuel_Oil_Tank)) 
                                                        || (!thisIsaPlate 
                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC27_Heavy_Fuel_Oil_Tank)))))
                                        {
                                            if (((thisIsaPlate 
                                                            && thePlate.isWeatherDeckPlating)))
                                            {
                                                tC1side = 1;
                                            }
                                            else
                                            {
                                                if ((!((thisIsaPlate 
                                                                && thePlate.isWeatherDeckPlating))))
                                                {
                                                    tC1side = 0.5D;
                                                }
                                                else
                                                {
                                                    _resultFull = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // C4 and C9 give a flat 0.5 here for plates and
                                            // stiffeners alike, whereas Get_tC1side_IACS_MELVENIX
                                            // returns 0 for these two types.
                                            if ((((thisIsaPlate 
                                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC4_SingleSkin_Bulk_Carrier_Tank)) 
                                                            || (thisIsaPlate 
                                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC9_Double_Skin_Bulk_Carrier_Tank))) 
                                                        || ((!thisIsaPlate 
                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC4_SingleSkin_Bulk_Carrier_Tank)) 
                                                        || (!thisIsaPlate 
                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC9_Double_Skin_Bulk_Carrier_Tank)))))
                                            {
                                                tC1side = 0.5D;
                                            }
                                            else
                                            {
                                                // C5 cofferdams give a flat 0.5, with no location
                                                // flag consulted.
                                                if ((((thisIsaPlate 
                                                                && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC5_Cofferdam)) 
                                                                || (!thisIsaPlate 
                                                                && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC5_Cofferdam)))))
                                                {
                                                    tC1side = 0.5D;
                                                }
                                                else
                                                {
                                                    // For C6 and C8, both inner branches give 0.5, so
                                                    // bottom shell plating, other plates and stiffeners
                                                    // all end with the same value.
                                                    if ((((thisIsaPlate 
                                                                    && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC6_Double_Bottom_FuelOil_Tank)) 
                                                                    || ((thisIsaPlate 
                                                                    && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC8_Ballast)) 
                                                                    || ((!thisIsaPlate 
                                                                    && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC6_Double_Bottom_FuelOil_Tank)) 
                                                                    || (!thisIsaPlate 
                                                                    && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC8_Ballast)))))))
                                                    {
                                                        if (((thisIsaPlate 
                                                                        && thePlate.isBottomShellPlating)))
                                                        {
                                                            tC1side = 0.5D;
                                                        }
                                                        else
                                                        {
                                                            if ((!((thisIsaPlate 
                                                                            && thePlate.isBottomShellPlating))))
                                                            {
                                                                tC1side = 0.5D;
                                                            }
                                                            else
                                                            {
                                                                _resultFull = false;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // These types always get 0.5. Unlike the IACS_MELVENIX
                                                        // table, this list includes P5_Double_Skin.
                                                        if ((((thisIsaPlate 
                                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC7_Combined_Cargo_Ballast)) 
                                                                        || ((thisIsaPlate 
                                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC10_Double_Skin_Combined_Tank)) 
                                                                        || ((thisIsaPlate 
                                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeP5_Double_Skin)) 
                                                                        || ((thisIsaPlate 
                                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeL16_SBT_P3)) 
                                                                        || ((thisIsaPlate 
                                                                        && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC21_Fuel_Oil_Tank_Topside_Tank)) 
                                                                        || ((!thisIsaPlate 
                                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC7_Combined_Cargo_Ballast)) 
                                                                        || ((!thisIsaPlate 
                                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC10_Double_Skin_Combined_Tank)) 
                                                                        || ((!thisIsaPlate 
                                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeP5_Double_Skin)) 
                                                                        || ((!thisIsaPlate 
                                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeL16_SBT_P3)) 
                                                                        || (!thisIsaPlate 
                                                                        && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC21_Fuel_Oil_Tank_Topside_Tank))))))))))))) {
                                                            tC1side = 0.5D;
                                                        }
                                                        else
                                                        {
                                                            // C14 gives 0 with a true return, so the return
                                                            // value is what separates it from an unmatched type.
                                                            if ((((thisIsaPlate 
                                                                            && (thePlate.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC14_Fuel_Oil_Overflow_Tank)) 
                                                                            || (!thisIsaPlate 
                                                                            && (theStiffener.CurrentCompType == CSRCompartmentTypeEnum.CompartmentTypeC14_Fuel_Oil_Overflow_Tank)))))
                                                            {
                                                                tC1side = 0;
                                                            }
                                                            else
                                                            {
                                                                // Compartment types absent from this table end here
                                                                // and return false with tC1side at 0. This includes
                                                                // L3, L25, A0, L17, L18, LM2, LM3, L31 and L32,
                                                                // which do have rows in Get_tC1side_IACS_MELVENIX.
                                                                _resultFull = false;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exception)
            {
                // A null selected object, or any exception thrown while reading its properties,
                // arrives here. It is logged and not rethrown.
                this._PreActionExceptionLog(exception);
                // Unlike the catch blocks in the four lookups above, this one clears _resultFull,
                // so a failed property read makes the call return false and triggers _FalseLog
                // instead of _TrueLog.
                _resultFull = false;
            }
            // From here on, the flow matches the other lookups: one outcome trace, then the exit
            // trace, then the return.
            _result = _resultFull;
            if (_result)
            {
                if (_isLog)
                {
                    this._TrueLog();
                }
            }
            else
            {
                if ((!_result))
                {
                    if (_isLog)
                    {
                        this._FalseLog();
                    }
                    _result = false;
                }
            }
            if (_isLog)
            {
                this.rts.ExitPredicate(new string[] {"tC1side"}, new object[] {tC1side});
            }
            // True only when a row matched without an exception. Only then does tC1side hold a
            // table value rather than the initial 0.
            return _result;
        }
    }
}
