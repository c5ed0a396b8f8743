namespace Scripting
{
    using System;
    using System.Diagnostics;
    using GALDALOR.Common;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Attributes;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Nauticus.Hull;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.CsisModel.Structure;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.CsisModel.Loads;
    using GALDALOR.Nauticus.Hull.CsisModel.RendaFenCsis;
    using GALDALOR.Nauticus.Hull.CsisModel.OBBEBEXRulesCsis;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.ShipRules.MaterialLib;


    using RuleInterfaces.MELVENIX_RV5;

    public partial class AllRuleBases
    {
        /// <summary>
        /// fps_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool fps_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
        {
            var __preResult = false;
            // The value read here is not used further in this method.
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            // Enter and exit tracing is written only at debug service level.
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "rlsdef" },
					shipHM, rlsdef);
			}

			fps = 0;
            double Tmin = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = true;
			// Tmin is only set when f_r_OK succeeds, so the factor is computed only for ballast
			// water exchange cases with a valid f_r result.
			__preResult = IsBallastWaterExchange_OK(rlsdef) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out Tmin);
            if (__preResult)
            {
				if(logged) { _TrueLog(); }

				// If the action throws, fps keeps its initial 0 while the predicate still returns
				// true.
				try
                {
                    if (shipHM.ApplicableRules.ServiceCode == RestrictedServiceTypes.OpenUnrestricted)
                    {
                        fps = 0.8;
                    }
                    else
                    {
                        // Restricted service scales the ballast exchange factor by Tmin, for
                        // example Tmin 0.9 gives 0.72; open unrestricted service takes the fixed
                        // 0.8.
                        fps = 0.8 * Tmin;
                    }
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				// A false precondition leaves every out value at its initial 0.
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "fps" },
					fps);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// fps_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool fps_OK_Sub3(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "rlsdef" },
					shipHM, rlsdef);
			}

			fps = 0;
            double Tmin = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = true;
			__preResult = IsSeagoingExtremeCondition_OK(rlsdef) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out Tmin);
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    if (shipHM.ApplicableRules.ServiceCode == RestrictedServiceTypes.OpenUnrestricted)
                    {
                        fps = 1.0;
                    }
                    else
                    {
                        // In the extreme condition the restricted factor is Tmin itself, without
                        // the 0.8 reduction used for ballast exchange.
                        fps = Tmin;
                    }
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
			}
			else if(!__preResult)
			{
				if(logged) { _FalseLog(); }

				__preResult = false;
			}

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "fps" },
					fps);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// ZG_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool zG_OK_Sub1(DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }

            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logged)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "compLoad", "innerBottomHeightAtCL", "zCg" },
                    compLoad, innerBottomHeightAtCL, zCg);
            }

            zg = 0;
            Double hDB = 0;
            Double hFill = 0;

			HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = true;
			// Applies only to the five listed dry bulk types, and only when hDB_OK yields the
			// double bottom height; otherwise the general rule sets zg.
			__preResult = IsDryBulkCargo_OK(compLoad.LoadType) && (compLoad.LoadType == CompLoadTypeEnum.BALLAST_COAL || compLoad.LoadType == CompLoadTypeEnum.VOLATILE_BALLAST_COAL || compLoad.LoadType == CompLoadTypeEnum.NON_COAL_ORE || compLoad.LoadType == CompLoadTypeEnum.PARTIALLY_FILLED_BALLAST_COAL || compLoad.LoadType == CompLoadTypeEnum.BIG_LUMP_COAL) && hDB_OK(innerBottomHeightAtCL, out hDB);
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
				{
					// Ore keeps the given centre of gravity; the other four types take the
					// midpoint of the cargo column above the double bottom.
					if (compLoad.LoadType == CompLoadTypeEnum.NON_COAL_ORE)
					{
						// zCg arrives in millimetres and zg is in metres, for example 12500
						// becomes 12.5.
						zg = zCg / 1000.0;
					}
					else
					{
						// Filling height is measured from the same datum as hDB, so the difference
						// is the cargo column height. With FillingHeight 14 and hDB 2, hFill is 12
						// and zg is 2 + 6 = 8.
						hFill = compLoad.FillingHeight - hDB;
						zg = hDB + hFill / 2.0;
					}
				}
				catch (Exception __actEx)
				{
					_TrueActionExceptionLog(__actEx);
				}
			}
			else if(!__preResult)
			{
				if(logged) { _FalseLog(); }

				__preResult = false;
			}

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "zg" },
					zg);
			}

			return __preResult;
        }
#endif
        /// <summary>
        /// ZG_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool zG_OK_Sub2(DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "compLoad", "innerBottomHeightAtCL", "zCg" },
					compLoad, innerBottomHeightAtCL, zCg);
			}

			zg = 0;

			HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = true;
			// True for every non-dry-bulk load and for dry bulk types outside the five handled by
			// zG_OK_Sub1, so together the two rules cover each load type exactly once.
			__preResult = !IsDryBulkCargo_OK(compLoad.LoadType) || (compLoad.LoadType != CompLoadTypeEnum.BALLAST_COAL && compLoad.LoadType != CompLoadTypeEnum.VOLATILE_BALLAST_COAL && compLoad.LoadType != CompLoadTypeEnum.NON_COAL_ORE && compLoad.LoadType != CompLoadTypeEnum.PARTIALLY_FILLED_BALLAST_COAL && compLoad.LoadType != CompLoadTypeEnum.BIG_LUMP_COAL);
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
				{
					// Same unit conversion as the ore case: millimetres to metres.
					zg = zCg / 1000.0;
				}
				catch (Exception __actEx)
				{
					_TrueActionExceptionLog(__actEx);
				}
			}
			else if(!__preResult)
			{
				if(logged) { _FalseLog(); }

				__preResult = false;
			}

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "zg" },
					zg);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// OBBEBEX_Check_Parameter 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        private bool OBBEBEX_Check_Parameter_Sub1(System.String iValueName, Double iValue, Double iLowValue, Double iHighValue, out Int32 oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "iValueName", "iValue", "iLowValue", "iHighValue", "uMessageLog" },
					iValueName, iValue, iLowValue, iHighValue, uMessageLog);
			}

			oNumErr = 0;
            Int32 sumErr = 0;


            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = true;
			try
            {
                oNumErr = 0;
            }
            catch (Exception __preEx)
            {
				_PreActionExceptionLog(__preEx);
			}
            // This check always applies; the return value says nothing about the range, and only
            // oNumErr does.
            __preResult = true;
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    if (uMessageLog != null)
                    {
                        // The error count is the growth of the log across this check, so entries
                        // already in the log are not counted.
                        sumErr = uMessageLog.Count;
                        // Both bounds are inclusive: a value equal to iLowValue or iHighValue is
                        // accepted.
                        if (iValue < iLowValue || iValue > iHighValue)
                        {
                            uMessageLog.AddError("ERROR", iValueName, null);
                        }
                        // Only one AddError call can happen here, so oNumErr is 0 or 1 unless
                        // AddError adds more than one entry.
                        oNumErr = uMessageLog.Count - sumErr;
                    }
                    else
                    {
                        // Without a log the range check still reports a count, so callers can test
                        // oNumErr either way.
                        if (iValue < iLowValue || iValue > iHighValue)
                        {
                            oNumErr = 1;
                        }
                    }
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "oNumErr" },
					oNumErr);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// OBBEBEX_Check_Parameter 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        private bool OBBEBEX_Check_Parameter_Sub2(System.String iValueName, Double iValue, Double iLowValue, Double iHighValue, out Int32 oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "iValueName", "iValue", "iLowValue", "iHighValue", "uMessageLog" },
					iValueName, iValue, iLowValue, iHighValue, uMessageLog);
			}

			oNumErr = 0;
            Int32 sumErr = 0;


            MELVENIX_Pt5_Ch2_OBBEBEX_Check_Parameter_Executed = true;
			try
            {
                oNumErr = 0;
            }
            catch (Exception __preEx)
            {
				_PreActionExceptionLog(__preEx);
			}
            __preResult = true;
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    if (uMessageLog != null)
                    {
                        sumErr = uMessageLog.Count;
                        if (iValue < iLowValue || iValue > iHighValue)
                        {
                            uMessageLog.AddError("ERROR", iValueName, null);
                        }
                        oNumErr = uMessageLog.Count - sumErr;
                    }
                    else
                    {
                        if (iValue < iLowValue || iValue > iHighValue)
                        {
                            oNumErr = 1;
                        }
                    }
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "oNumErr" },
					oNumErr);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// pExternalPressure_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" },
					shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
			}

			p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;
            Double p_SI = 0;
            Double p_W = 0;


            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = true;
			// All four calls must succeed, because p_SI and p_W are both needed below; any failure
			// leaves p, pStatic and pDynamic at 0.
			__preResult = IsSuperstructureSide(level1Pos, HSRDesignLoads) && IsNotFloodedCondition_OK(rlsdef) && pSI_LateralPressureForSideOfSupestructure_OK(shipHM, x_dist, zl, HSRCommon, rlsdef, HSRDesignLoads, isFEA, out p_SI) && pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out p_W);
            if (__preResult)
            {
				if(logged) { _TrueLog(); }

				try
                {
                    pStatic = 0;
                    // For yield, the design pressure is the larger of the superstructure side
                    // pressure and the wave pressure, for example p_SI 30 and p_W 25 give 30. For
                    // other assessments only p_SI is used.
                    if (assessment == AssessmentType.YIELD)
                    {
                        // p_position always records p_SI, even when p_W governs pDynamic.
                        p_position = p_SI;
                        pDynamic = Math.Max(p_SI, p_W);
                        // PressureType is set only when p_SI governs; when p_W is larger the value
                        // already on HSRDesignLoads is left unchanged.
                        if (p_SI >= p_W)
                        {
                            HSRDesignLoads.PressureType = "P_SI";
                        }
                    }
                    else
                    {
                        pDynamic = p_SI;
                        HSRDesignLoads.PressureType = "P_SI";
                    }
                    p = pDynamic;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "p", "pStatic", "pDynamic", "p_position" },
					p, pStatic, pDynamic, p_position);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// pExternalPressure_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" },
					shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
			}

			p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;
            Double p_A = 0;


            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = true;
			// Front and aft bulkheads and deckhouse sides get p_A only in yield assessment and
			// outside flooded conditions; the whole value is treated as dynamic.
			__preResult = assessment == AssessmentType.YIELD && IsNotFloodedCondition_OK(rlsdef) && (IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads) || IsDeckhouseSide(level1Pos, HSRDesignLoads)) && pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads, out p_A);
            if (__preResult)
            {
				if(logged) { _TrueLog(); }

				try
                {
                    HSRDesignLoads.PressureType = "P_A";
                    p_position = p_A;
                    pStatic = 0;
                    pDynamic = p_A;
                    p = pStatic + pDynamic;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "p", "pStatic", "pDynamic", "p_position" },
					p, pStatic, pDynamic, p_position);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// pExternalPressure_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" },
					shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
			}

			p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;
            Double p_S = 0;
            Double T = 0;


            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = true;
			// In flooded conditions only hydrostatic pressure at draught T applies; there is no
			// wave part.
			__preResult = IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && IsFloodedCondition_OK(rlsdef) && T_OK(shipHM, out T) && ps_OK(HSRCommon, zl, T, out p_S);
            if (__preResult)
            {
				if(logged) { _TrueLog(); }

				try
                {
                    p_position = 0;
                    // Pressure is clipped at zero so that points above the waterline, where p_S
                    // can be negative, do not load the plate in suction, while pStatic keeps the
                    // raw value.
                    p = Math.Max(p_S, 0);
                    pStatic = p_S;
                    pDynamic = 0;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "p", "pStatic", "pDynamic", "p_position" },
					p, pStatic, pDynamic, p_position);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// pExternalPressure_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" },
					shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
			}

			p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;


            
			HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = true;
			// The exposed deck pressure is written straight into p by the called rule; on failure
			// p may hold whatever that call left, and the method returns false.
			__preResult = IsExposedDeck_OK(level1Pos) && pDExternalPressureOnExposedDeck_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out p);
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    // All deck pressure counts as dynamic.
                    p_position = p;
                    pStatic = 0;
                    pDynamic = p;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
			}
			else if(!__preResult)
			{
				if(logged) { _FalseLog(); }

				__preResult = false;
			}

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "p", "pStatic", "pDynamic", "p_position" },
					p, pStatic, pDynamic, p_position);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// pExternalPressure_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" },
					shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
			}

			p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;
            Double p_S = 0;
            Double Tlci = 0;
            Double p_W = 0;


            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = true;
			// This general sea pressure case excludes the superstructure and deckhouse positions
			// handled by Sub1 and Sub2, so each position matches one rule.
			__preResult = IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && !IsSuperstructureSide(level1Pos, HSRDesignLoads) && !IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads) && !IsDeckhouseSide(level1Pos, HSRDesignLoads) && IsNotFloodedCondition_OK(rlsdef) && Tlci_OK(rlsdef, out Tlci) && ps_OK(HSRCommon, zl, Tlci, out p_S) && pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out p_W);
            if (__preResult)
            {
				if(logged) { _TrueLog(); }

				try
                {
                    p_position = 0;
                    pStatic = p_S;
                    pDynamic = p_W;
                    // Static and wave parts are summed before clipping, so a negative static part
                    // above the waterline can be offset by wave pressure. For example p_S -5 and
                    // p_W 12 give 7, and p_S -5 and p_W 3 give 0.
                    p = Math.Max(pStatic + pDynamic, 0);
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "p", "pStatic", "pDynamic", "p_position" },
					p, pStatic, pDynamic, p_position);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// pExternalPressure_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool pExternalPressure_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" },
					shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
			}

			p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;


            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = true;
			// This is the fallback that always applies and gives zero pressure; it must be
			// evaluated after the specific rules, or it would override them.
			__preResult = true;
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    p_position = 0;
                    p = 0;
                    pStatic = 0;
                    pDynamic = 0;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
            }
            else if(!__preResult)
            {
				if(logged) { _FalseLog(); }

				__preResult = false;
            }

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "p", "pStatic", "pDynamic", "p_position" },
					p, pStatic, pDynamic, p_position);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// lambda_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool lambda_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
					shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);
			}

			lambda = 0;
            Double fT = 0;
            Double L2 = 0;
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = true;
			// Same wave length formula as the yield rule below, but restricted to fatigue
			// assessment of BSP load cases.
			__preResult = assessment == AssessmentType.FATIGUE && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L2_OK(shipHM, out L2);
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    // For example fT 0.5 and L2 200 give 0.2 × 2 × 200 = 80.
                    lambda = 0.2 * (1 + 2 * fT) * L2;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
			}
			else if(!__preResult)
			{
				if(logged) { _FalseLog(); }

				__preResult = false;
			}

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "lambda" },
					lambda);
			}

            return __preResult;
        }
#endif
        /// <summary>
        /// lambda_OK 
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
        private bool lambda_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            var __preResult = false;
            if (rts != null)
            {
                bool shouldEval = rts.ExhaustiveEvaluation;
            }
            bool logged = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if(logged)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
					shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);
			}

			lambda = 0;
            Double fT = 0;
            Double L2 = 0;


            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = true;
			// Only yield assessment of BSP load cases; other assessments or load cases leave
			// lambda at 0 and return false.
			__preResult = assessment == AssessmentType.YIELD && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L2_OK(shipHM, out L2);
			if (__preResult)
			{
				if(logged) { _TrueLog(); }

				try
                {
                    // The wave length grows linearly with the draught ratio fT: fT 1 gives 0.6 ×
                    // L2.
                    lambda = 0.2 * (1 + 2 * fT) * L2;
                }
                catch (Exception __actEx)
                {
					_TrueActionExceptionLog(__actEx);
				}
			}
			else if(!__preResult)
			{
				if(logged) { _FalseLog(); }

				__preResult = false;
			}

			if(logged)
			{
				rts.ExitPredicate(
					new String[] { "lambda" },
					lambda);
			}

            return __preResult;
        }
#endif

    }

}
