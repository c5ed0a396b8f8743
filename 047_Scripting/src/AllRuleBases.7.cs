/*
 * Provides five table lookups for a rules runtime. Each maps a category code, and for some tables
 * a numeric band, to fixed coefficients returned through out parameters, and returns true only
 * when a table row matched. Every method follows the same sequence: trace the inputs when the
 * runtime is at Debug level, reset the outputs to zero, mark its table as executed, pick a row
 * through an if/else chain inside a try block, log any exception, log the true or false result,
 * and trace the outputs. The methods do not call one another and need no call order; they share
 * only class members such as rts, the per-table executed flags and log10K2.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime.Definition;
using GALDALOR.BRIX.Rules.Attributes;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Runtime.Code;
using GALDALOR.BRIX.Rules.Services.DataIndexer;
using GALDALOR.BRIX.Rules.Services.Calculation;
using GALDALOR.BRIX.Rules.Runtime.SubmodelContext;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisConnector.Exceptions;
using Exceptions = GALDALOR.Nauticus.Hull.CsisConnector.Exceptions;
using CSMUtils = GALDALOR.Nauticus.Hull.CsisConnector.CSMUtilities;
using GALDALOR.BRIX.Rules.Utils.Message;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Brix.Units;

namespace Scripting
{
	public partial class AllRuleBases : SubmodelContext
	{
        //GALDALOR.Rules.TableDNVGLS11A_CorrAddTableJul2018
        public bool Get_tC1sideS11ATableJul2018 (
             CSRCompartmentTypeEnum compType
             , bool isLowerPart
             , bool isIB3Notation
             , bool isUpperSurfaceOfDeck
             ,out double tC1side)
        {
            bool returnvalue = false;
            bool exhaustiveEval = ((this.rts != null) ? this.rts.ExhaustiveEvaluation : false);
            // Debug is true only when rts exists and runs at Debug level, so every later rts call
            // is guarded by it and a null rts is never dereferenced.
            bool debug = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (debug)
            {
                // Names and values go in two parallel arrays matched by position, so a new
                // parameter must be added to both at the same index or the trace pairs names with
                // the wrong values.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { 
                    "compType",
                    "isLowerPart",
                    "isIB3Notation",
                    "isUpperSurfaceOfDeck",
                }, new object[] { 
                    compType,
                    isLowerPart,
                    isIB3Notation,
                    isUpperSurfaceOfDeck,
                });
            }

            // The output is zeroed before any matching so that it is definitely assigned and reads
            // 0 whenever no row matches; the TableDNVGLS11A executed flag below is set even in
            // that case.
            tC1side = 0;

            bool ruleResult = false;
            // this rule has been executed
            TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed = true;
            try
            {
                // The result is set to true up front, and only the final else resets it to false,
                // so reaching any matched branch is enough to return true.
                ruleResult = true;
                {
                    // Double side tanks, ballast holds, cargo holds for bulk carriers intended for ore or heavy cargoes (HC ≥ 1,78),
                    // Cargo holds in chemical tankers
                    if ((compType == CSRCompartmentTypeEnum.DoubleSides) || (compType == CSRCompartmentTypeEnum._VLetraDoubleBottom))
                    {
                        // Both listed compartment types take the full value 1.0 with no regard to
                        // the three boolean inputs.
                        tC1side = 1.0;
                    }
                    else if ((compType == CSRCompartmentTypeEnum.Holds) || (compType == CSRCompartmentTypeEnum.MidCargoHold_IB2) || (compType == CSRCompartmentTypeEnum.CargoHold_IB3))
                    {
                        // Tracing the three paths through this branch: lower part with IB3 gives
                        // 1.0 in the first block, lower part without IB3 gives 1.0 in the second,
                        // and not lower part gives 1.0 in the else, so every hold type here yields
                        // 1.0.
                        if (isLowerPart)
                        {
                            if (isIB3Notation)
                            {
                                tC1side = 1.0;
                            }
                        }

                        if (isLowerPart)
                        {
                            if (isIB3Notation == false)
                            {
                                tC1side = 1.0;
                            }
                        }
                        else
                        {
                            tC1side = 1.0;
                        }
                    }
                    // FwdPeakTk, AftPeakTk, _StringerPlate
                    else if ((compType == CSRCompartmentTypeEnum.FwdPeakTk) || (compType == CSRCompartmentTypeEnum.AftPeakTk) || (compType == CSRCompartmentTypeEnum._StringerPlate))
                    {
                        // Peak tanks and _StringerPlate share the same 1.0 as the double-side
                        // group but are tested as a separate branch.
                        tC1side = 1.0;
                    }
                    // Wing tanks for oil tankers, fuel oil tanks and topside tanks, _WTS
                    else if (compType == CSRCompartmentTypeEnum.WTLongBhd)
                    {
                        tC1side = 1.0;
                    }
                    // Double side in way of oil tanks for bulk carriers and oil tankers (HC < 1,78)
                    else if ((compType == CSRCompartmentTypeEnum.BallastHoldSide) || (compType == CSRCompartmentTypeEnum.BH2Side) || (compType == CSRCompartmentTypeEnum.CargoHoldSide) || (compType == CSRCompartmentTypeEnum.MidHoldSide_IB2) || (compType == CSRCompartmentTypeEnum.MidHoldSide_IB3))
                    {
                        // Each of the five side-type compartments listed here takes the half value
                        // 0.5.
                        tC1side = 0.5;
                    }
                    // Bilge hopper tanks
                    else if ((compType == CSRCompartmentTypeEnum.WTSLongBhd) || (compType == CSRCompartmentTypeEnum.BallastHoldLongBhd) || (compType == CSRCompartmentTypeEnum.LBHLongBhd) || (compType == CSRCompartmentTypeEnum.HoldLongBhd_IB2))
                    {
                        tC1side = 0.5;
                    }
                    // Ore cargo hold side plates for bulk carriers intended for ore or heavy cargoes (HC ≥ 1,78) or oil tankers and topside tanks and WBVs
                    else if (compType == CSRCompartmentTypeEnum.OreHoldSide)
                    {
                        // OreHoldSide yields 0.0 yet still returns true, so a caller must use the
                        // return value, not a zero output, to tell this row apart from an
                        // unmatched compartment type.
                        tC1side = 0.0;
                    }
                    // DB girders and Floors
                    else if (compType == CSRCompartmentTypeEnum.TBRFloor)
                    {
                        tC1side = 0.5;
                    }
                    // DB girders and floors inside oil tankers LSB
                    else if ((compType == CSRCompartmentTypeEnum.CargoHold) || (compType == CSRCompartmentTypeEnum.WorkingDeck) || (compType == CSRCompartmentTypeEnum._LongBhdStringerPlate) || (compType == CSRCompartmentTypeEnum.Undefined) || (compType == CSRCompartmentTypeEnum.DoubleBottom) || (compType == CSRCompartmentTypeEnum.InnerBottom) || (compType == CSRCompartmentTypeEnum.DeckTank))
                    {
                        // Both branches assign 0.5, so for these seven compartment types the
                        // result is the same whatever isUpperSurfaceOfDeck holds.
                        if (isUpperSurfaceOfDeck)
                        {
                            tC1side = 0.5;
                        }
                        else
                        {
                            tC1side = 0.5;
                        }
                    }
                    // All the other cases
                    else
                    {
                        // Any compartment type not listed above, for example one added to the enum
                        // later, returns false with tC1side left at 0.
                        ruleResult = false;
                    }
                }

            }

            catch (Exception e)
            {
                // The exception is logged and not rethrown; ruleResult keeps whatever value it had
                // when the throw happened, and the output keeps its last assignment.
                _PreActionExceptionLog(e);
            }

            // if none of the preconditions is true, the rule result will be false (no action to edit.)
            returnvalue = ruleResult;
            // The true and false branches only add a debug log entry; the value returned is
            // ruleResult unchanged.
            if (returnvalue == true)
            {
                if (debug)
                    _TrueLog();
            }
            else if (returnvalue == false)
            {
                if (debug)
                    _FalseLog();
                returnvalue = false;
            }
            if (debug)
            {
                // Output names and values are recorded after the result is fixed, so the trace
                // shows the 0 default when no row matched.
                rts.ExitPredicate(new string[] { 
                     "tC1side", 
                },new object[] { 
                     tC1side,
                 });
            }
            // _END_
            return returnvalue;
        }

        //GALDALOR.Rules.TableFatigue_Table2_Jan2018
        public bool FatigueStressConcentrationFactors_Jan2018 (
             int typeID
             , double stiffener_d
             //5-5* (4-1)
             , out double Ka_Pa
             //5-6* (4-2)
             , out double Kb_Pa
             //5-7* (5-3/.4 or 5-15/.16)
             , out double Ka_Pb
             //5-8* (5-5/.6 or 5-17/.18)
             , out double Kb_Pb)
        {
            bool returnvalue = false;
            bool exhaustiveEval = ((this.rts != null) ? this.rts.ExhaustiveEvaluation : false);
            // As in the other lookups, all tracing below depends on a non-null rts at Debug level.
            bool debug = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (debug)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { 
                    "typeID",
                    "stiffener_d",
                }, new object[] { 
                    typeID,
                    stiffener_d,
                });
            }

            // All four factors are reset to 0 so an unmatched typeID or a failed band check
            // returns false with zeros rather than stale values.
            Ka_Pa = 0;
            Kb_Pa = 0;
            Ka_Pb = 0;
            Kb_Pb = 0;

            bool ruleResult = false;
            // this rule has been executed
            TableFatigue_Table2_Jan2018_Tablerule_Executed = true;
            try
            {
                // Only an else branch sets ruleResult back to false; every other typeID branch,
                // banded or not, returns true.
                ruleResult = true;
                ///5-5* (4-1)
                ///5-6* (4-2)
                ///5-7* (5-3/.4 or 5-15/.16)
                ///5-8* (5-5/.6 or 5-17/.18)
                if (typeID == (int)TTablef2OptionsEnum.SofCTg)
                {
                    // The stiffener depth falls into one of three bands: up to 150, above 150 up
                    // to 250, and above 250. For example, a depth of 200 with SofCTg gives 1.36,
                    // 1.5, 1.36 and 1.6; the boundary value 150 itself belongs to the first band.
                    if (stiffener_d <= 150.0)
                    {
                        Ka_Pa = 1.28;
                        Kb_Pa = 1.4;
                        Ka_Pb = 1.28;
                        Kb_Pb = 1.6;
                    }
                    else if ((150.0 < stiffener_d) && (stiffener_d <= 250.0))
                    {
                        Ka_Pa = 1.36;
                        Kb_Pa = 1.5;
                        Ka_Pb = 1.36;
                        Kb_Pb = 1.6;
                    }
                    else if (stiffener_d > 250.0)
                    {
                        Ka_Pa = 1.45;
                        Kb_Pa = 1.6;
                        Ka_Pb = 1.45;
                        Kb_Pb = 1.6;
                    }
                    else
                    {
                        // Each real depth satisfies one of the three tests above, so this branch
                        // is reached only when stiffener_d is NaN, because every comparison with
                        // NaN is false.
                        ruleResult = false;
                    }
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCTg)
                {
                    // Uses the same bands and the same Pa factors as SofCTg, but the Pb factors
                    // are lower, with Kb_Pb fixed at 1.27 in all three bands.
                    if (stiffener_d <= 150.0)
                    {
                        Ka_Pa = 1.28;
                        Kb_Pa = 1.4;
                        Ka_Pb = 1.14;
                        Kb_Pb = 1.27;
                    }
                    else if ((150.0 < stiffener_d) && (stiffener_d <= 250.0))
                    {
                        Ka_Pa = 1.36;
                        Kb_Pa = 1.5;
                        Ka_Pb = 1.24;
                        Kb_Pb = 1.27;
                    }
                    else if (stiffener_d > 250.0)
                    {
                        Ka_Pa = 1.45;
                        Kb_Pa = 1.6;
                        Ka_Pb = 1.34;
                        Kb_Pb = 1.27;
                    }
                    else
                    {
                        ruleResult = false;
                    }

                }
                else if ((typeID == (int)TTablef2OptionsEnum.SofStCo) || (typeID == (int)TTablef2OptionsEnum.StiffCompToTr_SofStCo))
                {
                    // From this branch onward, until TCLugWeldLoa, no branch reads stiffener_d, so
                    // any depth, including NaN, gives the fixed factors for the matching type.
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if ((typeID == (int)TTablef2OptionsEnum.SofPl) || (typeID == (int)TTablef2OptionsEnum.StiffPlt_SofPl))
                {
                    // Each pair of enum members tested together shares one row of factors, so
                    // adding a member to a pair changes nothing else.
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.34;
                }
                else if ((typeID == (int)TTablef2OptionsEnum.TCLugWeldToa) || (typeID == (int)TTablef2OptionsEnum.StiffPltInWT_SofPl))
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.StiffPltAdjHofCTg)
                {
                    // Several distinct typeIDs, such as HofCPlToA, HofCPlAtC and
                    // HofCPlAtSideShell, carry the same 1.52, 1.67, 1.52, 1.67 row but are kept as
                    // separate branches.
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlToA)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlAtC)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlNotAtC)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlLongBhdHofCPlLongBhd)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if ((typeID == (int)TTablef2OptionsEnum.HofCPlLongBhdStCo) || (typeID == (int)TTablef2OptionsEnum.StiffCompToTr_HofCPlLongBhdStCo))
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlLongBhdNotAtC)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlLongBhdAtC)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlLongBhdStrp)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlAtSideShell)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.HofCPlLongStrpM13)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.StCoToTr_HofCLgBhd)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.StCoToTr_Pl)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.StCoToTr_PlAdjSTC)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.StCoToTr_StCoAdjSTC)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.PlStiff1)
                {
                    // 5-15
                    Ka_Pa = 1.34;
                    // The PlStiff rows set both Pa factors to 1.34, and only the Pb factors vary
                    // among the four members.
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.PlStiff2)
                {
                    // 5-16
                    Ka_Pa = 1.34;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.PlStiff3)
                {
                    // 5-17
                    Ka_Pa = 1.34;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.28;
                    Kb_Pb = 1.34;
                }
                else if (typeID == (int)TTablef2OptionsEnum.PlStiff4)
                {
                    /// 5-18
                    Ka_Pa = 1.34;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.52;
                    Kb_Pb = 1.67;
                }
                else if (typeID == (int)TTablef2OptionsEnum.TCLugWeldLoa)
                {
                    // Uses the same three depth bands as SofCTg, but here Kb_Pb also grows with
                    // depth: 1.25, then 1.36, then 1.47. For example, a depth of 300 gives 1.45,
                    // 1.6, 1.34 and 1.47.
                    if (stiffener_d <= 150.0)
                    {
                        Ka_Pa = 1.28;
                        Kb_Pa = 1.4;
                        Ka_Pb = 1.14;
                        Kb_Pb = 1.25;
                    }
                    else if ((150.0 < stiffener_d) && (stiffener_d <= 250.0))
                    {
                        Ka_Pa = 1.36;
                        Kb_Pa = 1.5;
                        Ka_Pb = 1.24;
                        Kb_Pb = 1.36;
                    }
                    else if (stiffener_d > 250.0)
                    {
                        Ka_Pa = 1.45;
                        Kb_Pa = 1.6;
                        Ka_Pb = 1.34;
                        Kb_Pb = 1.47;
                    }
                    else
                    {
                        // As with the other banded types, this is reached only for a NaN depth.
                        ruleResult = false;
                    }
                }
                else if ((typeID == (int)TTablef2OptionsEnum.TopsidedCrossTie) || (typeID == (int)TTablef2OptionsEnum.TopsidedCrossTie_AntiCuttingLug))
                {
                    // The topside rows share Kb_Pb = 1.47 and differ only in the Pa factors and in
                    // Ka_Pb.
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.47;
                }
                else if (typeID == (int)TTablef2OptionsEnum.TopsidedSteelToSteelGasShell)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.47;
                }
                else if (typeID == (int)TTablef2OptionsEnum.ToptsidedMopDeck)
                {
                    Ka_Pa = 1.52;
                    Kb_Pa = 1.67;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.47;
                }
                else if (typeID == (int)TTablef2OptionsEnum.TopsideBottomPanelStiff)
                {
                    Ka_Pa = 1.28;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.47;
                }
                else if (typeID == (int)TTablef2OptionsEnum.TopsidedHofcPlHofcPl)
                {
                    Ka_Pa = 1.34;
                    Kb_Pa = 1.34;
                    Ka_Pb = 1.34;
                    Kb_Pb = 1.47;
                }
                else if (typeID == (int)TTablef2OptionsEnum.ShipscreeningTrnsvBhdNcutout)
                {
                    // The ship-screening rows use the lowest factors in the table, and the two
                    // differ only in the Kb values, 1.2 against 1.14.
                    Ka_Pa = 1.13;
                    Kb_Pa = 1.2;
                    Ka_Pb = 1.13;
                    Kb_Pb = 1.2;
                }
                else if (typeID == (int)TTablef2OptionsEnum.ShipscreeningTrnsvBhdNonCutout)
                {
                    Ka_Pa = 1.13;
                    Kb_Pa = 1.14;
                    Ka_Pb = 1.13;
                    Kb_Pb = 1.14;
                }
                else
                {
                    // typeID is a plain int compared with enum values cast to int, so any integer
                    // that matches none of them lands here and returns false with all four factors
                    // at 0.
                    ruleResult = false;
                }

            }

            catch (Exception e)
            {
                // A logged exception does not change ruleResult, so the method returns whatever
                // that flag held when the throw happened.
                _PreActionExceptionLog(e);
            }

            // if none of the preconditions is true, the rule result will be false (no action to edit.)
            returnvalue = ruleResult;
            if (returnvalue == true)
            {
                if (debug)
                    _TrueLog();
            }
            else if (returnvalue == false)
            {
                if (debug)
                    _FalseLog();
                returnvalue = false;
            }
            if (debug)
            {
                // The four factor names and values are traced in the same order as the out
                // parameters.
                rts.ExitPredicate(new string[] { 
                     "Ka_Pa",
                     "Kb_Pa",
                     "Ka_Pb",
                     "Kb_Pb",
                }, new object[] { 
                     Ka_Pa,
                     Kb_Pa,
                     Ka_Pb,
                     Kb_Pb,
                 });
            }
            // _END_
            return returnvalue;
        }

        //GALDALOR.Rules.TableCh5_Sec1_PermissableHullGirderBendingStress
        public bool PermissibleHullGirderBendingStress (
             CSRHLoadScenarioEnum loadScenario
             , double x
             , double L
             , double k
             , out double sigma_perm)
        {
            bool returnvalue = false;
            bool exhaustiveEval = ((this.rts != null) ? this.rts.ExhaustiveEvaluation : false);
            // Tracing is enabled only for a non-null rts at Debug level.
            bool debug = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (debug)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { 
                    "loadScenario",
                    "x",
                    "L",
                    "k",
                }, new object[] { 
                    loadScenario,
                    x,
                    L,
                    k,
                });
            }

            // sigma_perm is zeroed so an unknown load scenario or a NaN position ratio returns
            // false with 0.
            sigma_perm = 0;

            bool ruleResult = false;
            // this rule has been executed
            TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed = true;
            try
            {
                ruleResult = true;
                // Every sagging-type scenario, including harbour and flooded, uses one curve, and
                // the hogging group below uses another.
                if ((loadScenario == CSRHLoadScenarioEnum.Sagging) || (loadScenario == CSRHLoadScenarioEnum.InmShgOrHdSg) || (loadScenario == CSRHLoadScenarioEnum.GLSagging) || (loadScenario == CSRHLoadScenarioEnum.HarbourSagging) || (loadScenario == CSRHLoadScenarioEnum.FloodedSagging))
                {
                    // The curve rises linearly from 125 at x/L = 0.1 to 175 at 0.3, stays flat up
                    // to 0.7, and falls back to 125 at 0.9, with the linear pieces meeting the
                    // flat values at each boundary. Each value is divided by k, so k = 2 halves
                    // the permissible stress.
                    if ((x / L) <= 0.1)
                    {
                        sigma_perm = 125.0 / k;
                    }
                    else if (((x / L) > 0.1) && ((x / L) < 0.3))
                    {
                        // Example: x/L = 0.2 gives (100 + 250 × 0.2) / k = 150 / k, midway between
                        // the 125 and 175 plateaus.
                        sigma_perm = (100.0 + 250.0 * (x / L)) / k;
                    }
                    else if (((x / L) >= 0.3) && ((x / L) <= 0.7))
                    {
                        sigma_perm = 175.0 / k;
                    }
                    else if (((x / L) > 0.7) && ((x / L) < 0.9))
                    {
                        // Example: x/L = 0.8 gives (350 − 200) / k = 150 / k, mirroring the value
                        // at 0.2.
                        sigma_perm = (350.0 - 250.0 * (x / L)) / k;
                    }
                    else if ((x / L) >= 0.9)
                    {
                        sigma_perm = 125.0 / k;
                    }
                    else
                    {
                        // The five ranges cover every real ratio, so this branch is reached only
                        // when x/L is NaN, for example when x and L are both 0. A nonzero x over L
                        // = 0 gives an infinite ratio that falls into one of the end ranges.
                        ruleResult = false;
                    }
                }
                else if ((loadScenario == CSRHLoadScenarioEnum.Hogging) || (loadScenario == CSRHLoadScenarioEnum.InmShgOrHdHog) || (loadScenario == CSRHLoadScenarioEnum.GLHogging))
                {
                    // The hogging curve has the same shape with lower levels: 95 at the ends and
                    // 132 over the middle.
                    if ((x / L) <= 0.1)
                    {
                        sigma_perm = 95.0 / k;
                    }
                    else if (((x / L) > 0.1) && ((x / L) < 0.3))
                    {
                        // Checking continuity: at x/L = 0.1 the formula gives 76.5 + 18.5 = 95,
                        // and at 0.3 it gives 76.5 + 55.5 = 132, matching the neighbouring
                        // plateaus.
                        sigma_perm = (76.5 + 185.0 * (x / L)) / k;
                    }
                    else if (((x / L) >= 0.3) && ((x / L) <= 0.7))
                    {
                        sigma_perm = 132.0 / k;
                    }
                    else if (((x / L) > 0.7) && ((x / L) < 0.9))
                    {
                        // Example: x/L = 0.8 gives (261.5 − 148) / k = 113.5 / k; at 0.9 the
                        // formula gives 95, matching the end value.
                        sigma_perm = (261.5 - 185.0 * (x / L)) / k;
                    }
                    else if ((x / L) >= 0.9)
                    {
                        sigma_perm = 95.0 / k;
                    }
                    else
                    {
                        ruleResult = false;
                    }
                }
                else
                {
                    // A load scenario in neither group returns false with sigma_perm at 0.
                    ruleResult = false;
                }

            }

            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // if none of the preconditions is true, the rule result will be false (no action to edit.)
            returnvalue = ruleResult;
            if (returnvalue == true)
            {
                if (debug)
                    _TrueLog();
            }
            else if (returnvalue == false)
            {
                if (debug)
                    _FalseLog();
                returnvalue = false;
            }
            if (debug)
            {
                rts.ExitPredicate(new string[] { 
                     "sigma_perm",
                }, new object[] { 
                     sigma_perm
                 });
            }
            // _END_
            return returnvalue;
        }

        //GALDALOR.Rules.TableS_N_CurvesAir
        public bool Tbl_S_N_paramsAir (
             GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class
             , out double K2
             , out double m
             , out double delSig_q)
        {
            bool returnvalue = false;
            bool exhaustiveEval = ((this.rts != null) ? this.rts.ExhaustiveEvaluation : false);
            // Tracing is enabled only for a non-null rts at Debug level.
            bool debug = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (debug)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { 
                    "Class",
                }, new object[] { 
                    Class,
                });
            }

            // The three S-N parameters are zeroed so that an unlisted curve class returns false
            // with zeros.
            K2 = 0;
            m = 0;
            delSig_q = 0;

            bool ruleResult = false;
            // this rule has been executed
            TableS_N_CurvesAir_Tablerule_Executed = true;
            try
            {
                ruleResult = true;
                // Each class row sets the slope m, the base-10 logarithm of K2, K2 itself, and
                // delSig_q as literal values.
                if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B1)
                {
                    m = 4.0;
                    // log10K2 is not declared in this method, so it is a class member; each
                    // matched class leaves its exponent there for later reads, and an unmatched
                    // class leaves the previous value.
                    log10K2 = 15.118;
                    // K2 is 10 raised to the tabled exponent; for example, 15.118 gives K2 of
                    // about 1.31e15.
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 107;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2)
                {
                    m = 4.0;
                    log10K2 = 15.005;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 100.31;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C)
                {
                    m = 4.0;
                    log10K2 = 14.886;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 93.62;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C2)
                {
                    // The slope m steps down across the classes: 4.0 for B1 to C, 3.5 for C2 to E,
                    // and 3 for F to G.
                    m = 3.5;
                    log10K2 = 13.64;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 78.92;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.D)
                {
                    m = 3.5;
                    log10K2 = 13.473;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 70.72;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.E)
                {
                    m = 3.5;
                    log10K2 = 13.301;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 63.14;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F)
                {
                    // For class F, 10 raised to 12.164 gives K2 of about 1.46e12.
                    m = 3;
                    log10K2 = 12.164;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 52.63;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F2)
                {
                    m = 3;
                    log10K2 = 12.01;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 46.78;
                }
                else if (Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.G)
                {
                    m = 3;
                    log10K2 = 11.855;
                    K2 = Math.Pow(10.0, log10K2);
                    delSig_q = 41.52;
                }
                else
                {
                    // Any SNCurveClass value other than the nine listed returns false with K2, m
                    // and delSig_q at 0, and log10K2 unchanged.
                    ruleResult = false;
                }
            }

            catch (Exception e)
            {
                // The logged exception leaves ruleResult and any outputs already set as they were.
                _PreActionExceptionLog(e);
            }

            // if none of the preconditions is true, the rule result will be false (no action to edit.)
            returnvalue = ruleResult;
            if (returnvalue == true)
            {
                if (debug)
                    _TrueLog();
            }
            else if (returnvalue == false)
            {
                if (debug)
                    _FalseLog();
                returnvalue = false;
            }
            if (debug)
            {
                rts.ExitPredicate(new string[] { 
                     "K2",
                     "m",
                     "delSig_q",
                }, new object[] { 
                     K2,
                     m,
                     delSig_q
                 });
            }
            // _END_
            return returnvalue;
        }

        //GALDALOR.Rules.TableThicknExponent
        public bool Tbl_ThickExponent (
             int No
             , out double n)
        {
            bool returnvalue = false;
            bool exhaustiveEval = ((this.rts != null) ? this.rts.ExhaustiveEvaluation : false);
            // Tracing is enabled only for a non-null rts at Debug level.
            bool debug = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (debug)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { 
                    "No",
                }, new object[] { 
                    No,
                });
            }

            // n is zeroed so an unmatched code returns false with 0.
            n = 0;

            bool ruleResult = false;
            // this rule has been executed
            TableThicknExponent_Tablerule_Executed = true;
            try
            {
                ruleResult = true;
                // No is a plain int compared with members of two different enums cast to int; the
                // tests run in order and the first equal value wins, so if a member of the second
                // enum shares a value with one of the first, the earlier branch decides n.
                if (No == (int)TableUr73HdgSGExponentEnum.ButtWJoinsTs)
                {
                    n = 0.2;
                }
                else if (No == (int)TableUr73HdgSGExponentEnum.ButtplateTsEG)
                {
                    n = 0.2;
                }
                else if (No == (int)TableUr73HdgSGExponentEnum.LongitspacingMlEG)
                {
                    n = 0.1;
                }
                else if (No == (int)TableUr73HdgSGExponentEnum.OthersOE)
                {
                    // OthersOE gives an exponent of 0.0 but returns true, which a caller can tell
                    // apart from an unmatched code only by the return value.
                    n = 0.0;
                }
                else if (No == (int)TablefRcGRSGExponentEnum.FasttTcRx)
                {
                    // These two codes come from the second enum and both give 0.1, the same as
                    // LongitspacingMlEG.
                    n = 0.1;
                }
                else if (No == (int)TablefRcGRSGExponentEnum.FasttTcMx)
                {
                    n = 0.1;
                }
                else
                {
                    // Any other integer returns false with n at 0.
                    ruleResult = false;
                }
            }

            catch (Exception e)
            {
                // The exception is logged and not rethrown, so the method still returns the
                // current value of ruleResult.
                _PreActionExceptionLog(e);
            }

            // if none of the preconditions is true, the rule result will be false (no action to edit.)
            returnvalue = ruleResult;
            if (returnvalue == true)
            {
                if (debug)
                    _TrueLog();
            }
            else if (returnvalue == false)
            {
                if (debug)
                    _FalseLog();
                returnvalue = false;
            }
            if (debug)
            {
                // The traced output is the value of n after matching, which is 0 when no row
                // matched.
                rts.ExitPredicate(new string[] { 
                     "n",
                }, new object[] { 
                     n
                 });
            }
            // _END_
            return returnvalue;
        }


	}

}
