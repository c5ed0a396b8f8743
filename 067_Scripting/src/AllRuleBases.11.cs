using System;
using System.Reflection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.TaskLibrary.Common;
using GALDALOR.BRIX.Rules.TaskLibrary.LinearAlgebra;
using OBBEBEX.ShipRules.PanelCalcComponent.Assembly;
using Allegro.TaskExecution;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.PanelModel;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;



namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Looks up the permissible connection stress for the acceptance set and the connection and
        /// welding types. isSigma tells whether the limit is a normal stress or a shear stress.
        /// </summary>
        public  bool OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(EnumAcceptanceCriteriaSet AC, int ConnectionType, int WeldingType, double ReH, out bool isSigma, out bool isFN3Applicable, out double PermStress)
        {
            // An unmatched acceptance set gives false in every connection type. The out values
            // keep whatever was assigned before, which is 0 or false.
            bool OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK = false;
            // This mode value is computed but nothing reads it. Evaluation never changes with it.
            RuleRuntimeEvaluationMode rts_exhaustiveevaluation_mode = rts== null?RuleRuntimeEvaluationMode.ShortCircuited:rts.ExhaustiveEvaluation;
            // Tracing runs only at diagnostic level. Without a runtime, the method still evaluates
            // and returns its result.
            bool logging = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Diagnostic;
            if( logging )
            {
                  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"AC", "ConnectionType", "WeldingType", "ReH"} , new Object[]{AC, ConnectionType, WeldingType, ReH});
            }
            bool TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
            isSigma=false;
            isFN3Applicable=false;
            PermStress=0;
            {
                // The Executed flag is set before the try block, so a table that throws still
                // counts as executed.
                TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule_Executed=true;
                try
                {
                    // The state starts as true, and each unmatched branch sets it back to false.
                    // An exception leaves it true, so the method returns true with the defaults
                    // already assigned.
                    TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = true;
                    // Only ConnectionType values 0–4 are matched, and any other value gives false
                    // with PermStress 0. Type 1 is further split by whether WeldingType is zero.
                    if(( ConnectionType == 0 ))
                    {
                        if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=0.83 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.RolledSteelShapesCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        {
                            TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                        }
                    } else
                    if(( ConnectionType == 1 
                       && WeldingType == 0 ))
                    {
                        if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=true;
                            // In type 1 with a zero welding type, FN3 applies for three sets. For
                            // example, ReH 355 under NormalOnly gives 0.58·355 = 205.9.
                            PermStress=0.58 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=true;
                            PermStress=0.7 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=true;
                            PermStress=0.75 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.RolledSteelShapesCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        {
                            TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                        }
                    } else
                    if(( ConnectionType == 1 
                       && WeldingType != 0 ))
                    {
                        if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=true;
                            PermStress=0.83 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.RolledSteelShapesCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=ReH;
                        } else
                        {
                            TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                        }
                    } else
                    if(( ConnectionType == 2 ))
                    {
                        if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=0.5 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=0.6 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=0.65 * ReH;
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.RolledSteelShapesCriteria ))
                        {
                            isSigma=true;
                            isFN3Applicable=false;
                            PermStress=0.65 * ReH;
                        } else
                        {
                            TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                        }
                    } else
                    if(( ConnectionType == 3 ))
                    {
                        if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                        {
                            // Types 3 and 4 give a shear limit (isSigma false) scaled by 1/√3. For
                            // example, ReH 355 gives 0.71·355/1.732 ≈ 145.5.
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=0.71 * ReH / Math.Sqrt(3);
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=0.85 * ReH / Math.Sqrt(3);
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=0.9 * ReH / Math.Sqrt(3);
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.RolledSteelShapesCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=ReH / Math.Sqrt(3);
                        } else
                        {
                            TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                        }
                    } else
                    if(( ConnectionType == 4 ))
                    {
                        if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=0.83 * ReH / Math.Sqrt(3);
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=ReH / Math.Sqrt(3);
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=ReH / Math.Sqrt(3);
                        } else
                        if(( AC == EnumAcceptanceCriteriaSet.RolledSteelShapesCriteria ))
                        {
                            isSigma=false;
                            isFN3Applicable=false;
                            PermStress=ReH / Math.Sqrt(3);
                        } else
                        {
                            TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                        }
                    } else
                    {
                        TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState = false;
                    }
                } // end try
                catch (System.Exception TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__exception)
                {
                    // Any exception raised while evaluating the table is logged here and not
                    // rethrown.
                    _PreActionExceptionLog(TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__exception);
                } // end catch
                // The else-if below is always the complement of this test, and setting the result
                // to false there changes nothing. Only the logging differs.
                OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK = TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule__evaluationState;
                if( OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK )
                {
                    if( logging )
                    {
                        _TrueLog();
                    }
                } 
                else
                if( !OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK )
                {
                    if( logging )
                    {
                        _FalseLog();
                    }
                    OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK = false;
                }
                if( logging )
                {
                    rts.ExitPredicate(  new String[]{"isSigma", "isFN3Applicable", "PermStress"} , new Object[]{isSigma, isFN3Applicable, PermStress});
                }
                return OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK;
            } // end stage
        } // *end predicate

        /// <summary>
        /// Picks the correction factor ka from the sign of y, the fxl band and the load case (18–21
        /// only). It returns true when a formula applied.
        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
        public  bool ka_OSA_Jan2017_OK(int LC, double y, double fxl, double fyb, double fT, double ka1, double ka2, double ka3, out double ka)
        {
            bool ka_OSA_Jan2017_OK = false;
            RuleRuntimeEvaluationMode rts_exhaustiveevaluation_mode = rts== null?RuleRuntimeEvaluationMode.ShortCircuited:rts.ExhaustiveEvaluation;
            bool logging = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Diagnostic;
            if( logging )
            {
                  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"LC", "y", "fxl", "fyb", "fT", "ka1", "ka2", "ka3"} , new Object[]{LC, y, fxl, fyb, fT, ka1, ka2, ka3});
            }
            bool Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
            ka=0;
            {
                Ka_OSA_Jan2017_OK_Tablerule_Executed=true;
                try
                {
                    Ka_OSA_Jan2017_OK_Tablerule__evaluationState = true;
                    // If y is NaN, neither y >= 0 nor y < 0 holds, so the result is false. The
                    // same applies when fxl is NaN.
                    if(( y >= 0 ))
                    {
                        // The fxl bands are half-open: (..0.275], (0.275, 0.35], (0.35, 0.65],
                        // (0.65, 0.7], (0.7, ..). Each boundary value falls in the lower band.
                        if(( fxl <= 0.275 ))
                        {
                            // Load cases 18 and 19 swap formulas with 20 and 21 when y changes
                            // sign. Any other load case makes the result false with ka = 0.
                            if(( LC == 18 || LC == 19 ))
                            {
                                // ka3 and ka1 are capped at 1.05 in these rows. ka2 is never
                                // capped.
                                ka=Math.Min(ka3, 1.05);
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                // The cosine term reaches its peak of 1 at fxl = 0.15. For
                                // example, with fT 1 and fyb 0.5, ka = 1 + 4·0.25·0.5 + 1.2·0.5·1
                                // = 2.1.
                                ka=1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75));
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( 0.275 < fxl && fxl <= 0.35 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=Math.Min(ka1, 1.05);
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75));
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( 0.35 < fxl && fxl <= 0.65 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=Math.Min(ka1, 1.05);
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=ka2;
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( 0.65 < fxl && fxl <= 0.7 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=Math.Min(ka1, 1.05);
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                // The correction 36·(fxl−0.65)²·fyb is zero at fxl = 0.65, so ka
                                // stays continuous with the ka2 band. At fxl 0.7 and fyb 1, the
                                // correction is 36·0.0025 = 0.09.
                                ka=ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( fxl > 0.7 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                // At fxl = 1 the argument is π, so the cosine is −1. ka then
                                // becomes ka1 − (1.9·fT − 2.05)·fyb.
                                ka=ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4) / 0.6);
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        {
                            Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                        }
                    } else
                    if(( y < 0 ))
                    {
                        if(( fxl <= 0.275 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75));
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=Math.Min(ka3, 1.05);
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( 0.275 < fxl && fxl <= 0.35 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI / 2 * (5 * fxl - 0.75));
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=Math.Min(ka1, 1.05);
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( 0.35 < fxl && fxl <= 0.65 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=ka2;
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=Math.Min(ka1, 1.05);
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( 0.65 < fxl && fxl <= 0.7 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=Math.Min(ka1, 1.05);
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( fxl > 0.7 ))
                        {
                            if(( LC == 18 || LC == 19 ))
                            {
                                ka=ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
                            } else
                            if(( LC == 20 || LC == 21 ))
                            {
                                ka=ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4) / 0.6);
                            } else
                            {
                                Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        {
                            Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                        }
                    } else
                    {
                        Ka_OSA_Jan2017_OK_Tablerule__evaluationState = false;
                    }
                } // end try
                catch (System.Exception Ka_OSA_Jan2017_OK_Tablerule__exception)
                {
                    _PreActionExceptionLog(Ka_OSA_Jan2017_OK_Tablerule__exception);
                } // end catch
                ka_OSA_Jan2017_OK = Ka_OSA_Jan2017_OK_Tablerule__evaluationState;
                if( ka_OSA_Jan2017_OK )
                {
                    if( logging )
                    {
                        _TrueLog();
                    }
                } 
                else
                if( !ka_OSA_Jan2017_OK )
                {
                    if( logging )
                    {
                        _FalseLog();
                    }
                    ka_OSA_Jan2017_OK = false;
                }
                if( logging )
                {
                    rts.ExitPredicate(  new String[]{"ka"} , new Object[]{ka});
                }
                return ka_OSA_Jan2017_OK;
            } // end stage
        } // *end predicate
#endif

        /// <summary>
        /// Gives the test load height z_ST for one compartment, using its tank flag, vessel area
        /// and compartment type. It returns true only when a row of the table applied.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.5.cs
        public  bool z_ST_OK_Jan2017(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
        {
            bool z_ST_OK_Jan2017 = false;
            RuleRuntimeEvaluationMode rts_exhaustiveevaluation_mode = rts== null?RuleRuntimeEvaluationMode.ShortCircuited:rts.ExhaustiveEvaluation;
            bool logging = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Diagnostic;
            if( logging )
            {
                  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"zBulkheadDeck", "compData", "pressureValveSettingS"} , new Object[]{zBulkheadDeck, compData, pressureValveSettingS});
            }
            bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule__evaluationState = false;
            z_ST=0;
            {
                TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed=true;
                try
                {
                    TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule__evaluationState = true;
                    // The branches are tested in order, and the first match wins. A cargo-area
                    // tank therefore never reaches the hold, chain locker or duct rows, even if it
                    // is flagged as one of them. The exclusions in the next two branches keep
                    // those branches disjoint from each other.
                    if(( compData.IsTank 
                       && ( compData.VesselArea == VesselAreaEnum.CargoArea 
                         || compData.VesselArea == VesselAreaEnum.WBTankUnderEngineRoom ) ))
                    {
                        // Cargo-area tanks and ballast tanks under the engine room take the higher
                        // of the air pipe top and the tank top plus 2.4. MaxZ is divided by 1000
                        // here but TopOfAirPipe is not, so MaxZ is held in a unit 1000 times
                        // finer. For example, MaxZ 12000 with an air pipe top of 13.5 gives
                        // max(13.5, 14.4) = 14.4.
                        z_ST=Math.Max(compData.TopOfAirPipe,((compData.MaxZ / 1000) + 2.4));
                    }
                    else
                    if(( compData.IsTank 
                       && compData.Type != CSRCompartmentTypeEnum.Hold 
                       && compData.Type != CSRCompartmentTypeEnum.LazarretteHold 
                       && compData.Type != CSRCompartmentTypeEnum.ChainLocker 
                       && !compData.IsBallastDuct 
                       && compData.VesselArea != VesselAreaEnum.CargoArea 
                       && compData.VesselArea != VesselAreaEnum.WBTankUnderEngineRoom 
                       && compData.IsPressureValveEnabled ))
                    {
                        // This covers other tanks that have a pressure valve. The result is the
                        // highest of the air pipe top, the tank top plus 2.4, and the tank top
                        // plus 0.1 times the valve setting. For example, with MaxZ 10000, an air
                        // pipe top of 11 and a setting of 25, the three values are 11, 12.4 and
                        // 12.5, so the result is 12.5.
                        z_ST=Math.Max(Math.Max(compData.TopOfAirPipe,((compData.MaxZ / 1000) + 2.4)),((compData.MaxZ / 1000)) + 0.1 * pressureValveSettingS);
                        // In this branch the bulkhead deck height acts as a lower floor on the
                        // test height. The cargo-area branch has no such floor.
                        if(( z_ST < zBulkheadDeck ))
                        {
                            z_ST=zBulkheadDeck;
                        }
                    }
                    else
                    if(( compData.IsTank 
                       && compData.Type != CSRCompartmentTypeEnum.Hold 
                       && compData.Type != CSRCompartmentTypeEnum.LazarretteHold 
                       && compData.Type != CSRCompartmentTypeEnum.ChainLocker 
                       && !compData.IsBallastDuct 
                       && compData.VesselArea != VesselAreaEnum.CargoArea 
                       && compData.VesselArea != VesselAreaEnum.WBTankUnderEngineRoom 
                       && !compData.IsPressureValveEnabled ))
                    {
                        z_ST=Math.Max(compData.TopOfAirPipe,((compData.MaxZ / 1000) + 2.4));
                        if(( z_ST < zBulkheadDeck ))
                        {
                            z_ST=zBulkheadDeck;
                        }
                    }
                    else
                    if(( compData.Type == CSRCompartmentTypeEnum.Hold 
                       || compData.Type == CSRCompartmentTypeEnum.LazarretteHold ))
                    {
                        // The 0.9 is added after taking the max, so it applies to the hatch top or
                        // the hold top, whichever is higher.
                        z_ST=Math.Max(compData.TopOfHatch,(compData.MaxZ / 1000)) + 0.9;
                    }
                    else
                    if(( compData.Type == CSRCompartmentTypeEnum.ChainLocker ))
                    {
                        z_ST=compData.TopOfChainPipe;
                    }
                    else
                    if(( compData.IsBallastDuct ))
                    {
                        z_ST=compData.OverpumpingPressure / 10;
                    }
                    else
                    {
                        // A compartment that matches no row gets z_ST = 0 and a false result. If
                        // compData is null, the exception is logged and caught, and the method
                        // returns true with z_ST = 0, because the state was already set to true.
                        TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule__evaluationState = false;
                    }
                } // end try
                catch (System.Exception TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule__exception)
                {
                    _PreActionExceptionLog(TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule__exception);
                } // end catch
                z_ST_OK_Jan2017 = TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule__evaluationState;
                if( z_ST_OK_Jan2017 )
                {
                    if( logging )
                    {
                        _TrueLog();
                    }
                } 
                else
                if( !z_ST_OK_Jan2017 )
                {
                    if( logging )
                    {
                        _FalseLog();
                    }
                    z_ST_OK_Jan2017 = false;
                }
                if( logging )
                {
                    rts.ExitPredicate(  new String[]{"z_ST"} , new Object[]{z_ST});
                }
                return z_ST_OK_Jan2017;
            } // end stage
        } // *end predicate
#endif

        /// <summary>
        /// Gives alpha_a, beta_a and C_a_max for plating under the Normal, NormalAndShear and
        /// Bulbous sets. RolledSteelShapes and any other set return false with all values 0.
        /// </summary>
        public  bool PlatingAcceptanceCriteria_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, bool longitudinalStiffenedPlating, bool bhdBetweenTankAndDrySpaceOrDryCH, bool boundaryOfWBTank, CSRHLoadScenarioEnum loadScenario, out double alpha_a, out double beta_a, out double C_a_max)
        {
            bool PlatingAcceptanceCriteria_OK = false;
            RuleRuntimeEvaluationMode rts_exhaustiveevaluation_mode = rts== null?RuleRuntimeEvaluationMode.ShortCircuited:rts.ExhaustiveEvaluation;
            bool logging = rts != null && rts.ServiceLevel==RuntimeServiceLevel.Diagnostic;
            if( logging )
            {
                  rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"AC", "longitudinalStrengthMember", "longitudinalStiffenedPlating", "bhdBetweenTankAndDrySpaceOrDryCH", "boundaryOfWBTank", "loadScenario"} , new Object[]{AC, longitudinalStrengthMember, longitudinalStiffenedPlating, bhdBetweenTankAndDrySpaceOrDryCH, boundaryOfWBTank, loadScenario});
            }
            bool PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
            alpha_a=0;
            beta_a=0;
            C_a_max=0;
            {
                PlatingAcceptanceCriteria_Jan2017_OK_Tablerule_Executed=true;
                try
                {
                    PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = true;
                    if(( AC == EnumAcceptanceCriteriaSet.NormalOnlyCriteria ))
                    {
                        if(( longitudinalStrengthMember ))
                        {
                            // Within a set, a longitudinally stiffened longitudinal member takes
                            // alpha_a = 0.5 and a transversely stiffened one takes 1.
                            // Non-longitudinal members always take alpha_a = 0.
                            if(( longitudinalStiffenedPlating ))
                            {
                                beta_a=0.9;
                                alpha_a=0.5;
                                C_a_max=0.8;
                            }
                            else
                            if(( !longitudinalStiffenedPlating ))
                            {
                                beta_a=0.9;
                                alpha_a=1;
                                C_a_max=0.8;
                            }
                            else
                            {
                                PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( !longitudinalStrengthMember ))
                        {
                            beta_a=0.8;
                            alpha_a=0;
                            C_a_max=0.8;
                        }
                        else
                        {
                            PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                        }
                    }
                    else
                    if(( AC == EnumAcceptanceCriteriaSet.NormalAndShearCriteria ))
                    {
                        if(( longitudinalStrengthMember ))
                        {
                            if(( longitudinalStiffenedPlating ))
                            {
                                beta_a=1.05;
                                alpha_a=0.5;
                                C_a_max=0.95;
                            }
                            else
                            if(( !longitudinalStiffenedPlating ))
                            {
                                beta_a=1.05;
                                alpha_a=1;
                                C_a_max=0.95;
                            }
                            else
                            {
                                PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( !longitudinalStrengthMember ))
                        {
                            beta_a=0.95;
                            alpha_a=0;
                            C_a_max=0.95;
                        }
                        else
                        {
                            PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                        }
                    }
                    else
                    if(( AC == EnumAcceptanceCriteriaSet.BulbousPlateCriteria ))
                    {
                        // The two venting ballast scenarios are kept out of the first four Bulbous
                        // rows. They are handled by the last two rows, which ignore the bulkhead
                        // and WB boundary flags.
                        if(( longitudinalStrengthMember 
                           && bhdBetweenTankAndDrySpaceOrDryCH != false 
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught 
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught ))
                        {
                            if(( longitudinalStiffenedPlating ))
                            {
                                beta_a=1.25;
                                alpha_a=0.5;
                                C_a_max=1.15;
                            }
                            else
                            if(( !longitudinalStiffenedPlating ))
                            {
                                beta_a=1.15;
                                alpha_a=1;
                                C_a_max=1.15;
                            }
                            else
                            {
                                PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( longitudinalStrengthMember 
                           && !bhdBetweenTankAndDrySpaceOrDryCH 
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught 
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught ))
                        {
                            if(( longitudinalStiffenedPlating ))
                            {
                                beta_a=1.1;
                                alpha_a=0.5;
                                C_a_max=1;
                            }
                            else
                            if(( !longitudinalStiffenedPlating ))
                            {
                                beta_a=1.1;
                                alpha_a=1;
                                C_a_max=1;
                            }
                            else
                            {
                                PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( !longitudinalStrengthMember 
                           && (( boundaryOfWBTank ) || ( bhdBetweenTankAndDrySpaceOrDryCH ) )  
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught 
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught ))
                        {
                            beta_a=1.15;
                            alpha_a=0;
                            C_a_max=1.15;
                        }
                        else
                        if(( !longitudinalStrengthMember 
                           && !(( boundaryOfWBTank ) || ( bhdBetweenTankAndDrySpaceOrDryCH ) )  
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught 
                           && loadScenario != CSRHLoadScenarioEnum.VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught ))
                        {
                            beta_a=1;
                            alpha_a=0;
                            C_a_max=1;
                        }
                        else
                        if(( longitudinalStrengthMember 
                           && (( loadScenario == CSRHLoadScenarioEnum.VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught ) || ( loadScenario == CSRHLoadScenarioEnum.VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught ) )  ))
                        {
                            // A longitudinal member under a venting scenario takes the higher
                            // values (1.25 or 1.15) whatever its bulkhead type.
                            if(( longitudinalStiffenedPlating ))
                            {
                                beta_a=1.25;
                                alpha_a=0.5;
                                C_a_max=1.15;
                            }
                            else
                            if(( !longitudinalStiffenedPlating ))
                            {
                                beta_a=1.15;
                                alpha_a=1;
                                C_a_max=1.15;
                            }
                            else
                            {
                                PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                            }
                        } else
                        if(( !longitudinalStrengthMember 
                           && (( loadScenario == CSRHLoadScenarioEnum.VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught ) || ( loadScenario == CSRHLoadScenarioEnum.VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught ) )  ))
                        {
                            beta_a=1.15;
                            alpha_a=0;
                            C_a_max=1.15;
                        }
                        else
                        {
                            PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                        }
                    }
                    else
                    {
                        PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState = false;
                    }
                } // end try
                catch (System.Exception PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__exception)
                {
                    _PreActionExceptionLog(PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__exception);
                } // end catch
                PlatingAcceptanceCriteria_OK = PlatingAcceptanceCriteria_Jan2017_OK_Tablerule__evaluationState;
                if( PlatingAcceptanceCriteria_OK )
                {
                    if( logging )
                    {
                        _TrueLog();
                    }
                } 
                else
                if( !PlatingAcceptanceCriteria_OK )
                {
                    if( logging )
                    {
                        _FalseLog();
                    }
                    PlatingAcceptanceCriteria_OK = false;
                }
                if( logging )
                {
                    rts.ExitPredicate(  new String[]{"alpha_a", "beta_a", "C_a_max"} , new Object[]{alpha_a, beta_a, C_a_max});
                }
                return PlatingAcceptanceCriteria_OK;
            } // end stage
        }
    } // *end class AllRuleBases
} // *end namespace Scripting
