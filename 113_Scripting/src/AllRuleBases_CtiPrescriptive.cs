/*
 * Evaluates guarded formulas for liquid pressures and a flooding height as methods of the partial
 * AllRuleBases class. Each method is a bool predicate with a double out value and follows the same
 * shape. It decides once whether the rts runtime is at full service level and, if so, brackets its
 * work with EnterPredicate and ExitPredicate. It then sets its own _Executed field and runs a
 * short-circuit && chain of helper checks, many of which also produce the formula's inputs through
 * out parameters; the output is computed only when that whole chain is true. Pld_OK_Sub2 also
 * copies its intermediates into a PressureData slot chosen by isCurrentTank and k. The eight
 * Pls_OK variants differ in the load condition and tank type they accept and in their formula, and
 * the two zflood_OK variants choose between a scaled hDamage and shipHM.MainDimensions.Dll.
 */
using System;
using GALDALOR.BRIX.Rules;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region HSR_Ch4_Sc6_InternalPressuresAndForces_Pld
        /// <summary>
        /// Computes Pld as fbeta times rho_l times a sum of three acceleration-times-lever terms,
        /// one per axis, once every check in the guard chain passes. The load point comes from
        /// x_dist, yl and zl through x_OK, y_OK and z_OK. On failure the method returns false and
        /// Pld stays 0.
        /// </summary>
        private bool Pld_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            // Computed once and reused for the Enter, log and Exit calls, so on every normal
            // return an EnterPredicate made here is matched by an ExitPredicate, even if
            // rts.ServiceLevel changes while the helpers run. A null rts turns all tracing off.
            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                // Argument names and values are passed as two parallel arrays in the same order,
                // so adding, removing or reordering a parameter means editing both arrays
                // together.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"}, new object[] {shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank});
            }

            // Output variables
            Pld = default(double);

            // Local variables
            double fbeta = default(double);
            // All locals start at 0. Because && short-circuits, an out value whose helper is never
            // reached stays 0. When the chain succeeds, every helper has run and assigned its
            // outputs.
            double rho_l = default(double);
            double a_x = default(double);
            double a_y = default(double);
            double a_z = default(double);
            double x0 = default(double);
            double y0 = default(double);
            double z0 = default(double);
            double xG = default(double);
            double yG = default(double);
            double zG = default(double);
            double f_ull_l = default(double);
            double f_ull_t = default(double);
            double x = default(double);
            double y = default(double);
            double z = default(double);
            double l_fs = default(double);
            double b_top = default(double);
            double phi = default(double);
            double theta = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = true;
            // The order of this chain is a data dependency, not just a filter. zG feeds aX_OK and
            // aY_OK, xG and yG feed aZ_OK, and the three accelerations feed ReferencePoint_OK,
            // whose z0 then feeds full_l_OK and full_t_OK. Moving a helper ahead of the one that
            // produces its input would pass it a 0. yCg and zCg are multiplied by 1000 before use
            // (a yCg of 2.5 becomes 2500), while xCg is passed unscaled.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && fBeta_OK(shipHM, rlsdef, assessment, out fbeta)
                        && RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                        && xG_OK(shipHM, ((CompartmentData)(compartment)).xCg, out xG)
                        && yG_OK(((CompartmentData)(compartment)).yCg * 1000.0, out yG)
                        && zG_OK(compLoad, innerBottomHeightAtCL, ((CompartmentData)(compartment)).zCg * 1000.0, out zG)
                        && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out a_x)
                        && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out a_y)
                        && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out a_z)
                        && x_OK(shipHM, x_dist, out x)
                        && y_OK(yl, out y)
                        && z_OK(zl, out z)
                        && ReferencePoint_OK(compartment, a_x, a_y, a_z, out x0, out y0, out z0)
                        && full_l_OK(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out l_fs, out phi, out f_ull_l)
                        && full_t_OK(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out b_top, out theta, out f_ull_t));
            
            // Pld is computed only on this branch. When the chain is false, Pld stays 0 and
            // pressureData is not touched.
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                // An exception thrown while computing Pld or writing pressureData is logged
                // through _TrueActionExceptionLog and swallowed, so the method still returns true.
                // If the failure happens during the pressureData writes, Pld already holds its
                // computed value and the snapshot is only partly written.
                try
                {
                    {
                        // Each term is an acceleration times the distance from the load point to
                        // the reference point, and the longitudinal and transverse terms are also
                        // scaled by their f_ull factors. For example, fbeta = 1, rho_l = 1.025,
                        // a_z = 10, z0 − z = 2 and f_ull_l = f_ull_t = 0 give 1 × 1.025 × 20 =
                        // 20.5. There is no floor here, so a negative sum is returned as is.
                        Pld = ((fbeta * rho_l) * (((a_z * (z0 - z)) + ((f_ull_l * a_x) * (x0 - x))) + ((f_ull_t * a_y) * (y0 - y))));
                        
                        // isCurrentTank and k pick one of four field groups on pressureData:
                        // _curr_1, _curr_2, _adj_1 or _adj_2. A k other than 1 or 2 matches no
                        // branch, so Pld is still returned but nothing is recorded. Every group
                        // receives the same fourteen values, so a new intermediate has to be added
                        // to all four groups.
                        if ((isCurrentTank && (k == 1)))
                        {
                            pressureData.a_x_curr_1 = a_x;
                            pressureData.a_y_curr_1 = a_y;
                            pressureData.a_z_curr_1 = a_z;
                            pressureData.f_ull_l_curr_1 = f_ull_l;
                            pressureData.f_ull_t_curr_1 = f_ull_t;
                            pressureData.x0_curr_1 = x0;
                            pressureData.y0_curr_1 = y0;
                            pressureData.z0_curr_1 = z0;
                            pressureData.fbeta_curr_1 = fbeta;
                            pressureData.rho_l_curr_1 = rho_l;
                            // l_fs, b_top, phi and theta come only from full_l_OK and full_t_OK
                            // and do not appear in the Pld formula; this snapshot is the only
                            // place they leave the method.
                            pressureData.l_fs_curr_1 = l_fs;
                            pressureData.b_top_curr_1 = b_top;
                            pressureData.phi_curr_1 = phi;
                            pressureData.theta_curr_1 = theta;
                        }
                        else if ((isCurrentTank && (k == 2)))
                        {
                            pressureData.a_x_curr_2 = a_x;
                            pressureData.a_y_curr_2 = a_y;
                            pressureData.a_z_curr_2 = a_z;
                            pressureData.f_ull_l_curr_2 = f_ull_l;
                            pressureData.f_ull_t_curr_2 = f_ull_t;
                            pressureData.x0_curr_2 = x0;
                            pressureData.y0_curr_2 = y0;
                            pressureData.z0_curr_2 = z0;
                            pressureData.fbeta_curr_2 = fbeta;
                            pressureData.rho_l_curr_2 = rho_l;
                            pressureData.l_fs_curr_2 = l_fs;
                            pressureData.b_top_curr_2 = b_top;
                            pressureData.phi_curr_2 = phi;
                            pressureData.theta_curr_2 = theta;
                        }
                        else if (((isCurrentTank == false) 
                                        && (k == 1)))
                        {
                            // The test isCurrentTank == false is written out in full, which makes
                            // the four branches mutually exclusive, so their order does not affect
                            // which group is written.
                            pressureData.a_x_adj_1 = a_x;
                            pressureData.a_y_adj_1 = a_y;
                            pressureData.a_z_adj_1 = a_z;
                            pressureData.f_ull_l_adj_1 = f_ull_l;
                            pressureData.f_ull_t_adj_1 = f_ull_t;
                            pressureData.x0_adj_1 = x0;
                            pressureData.y0_adj_1 = y0;
                            pressureData.z0_adj_1 = z0;
                            pressureData.fbeta_adj_1 = fbeta;
                            pressureData.rho_l_adj_1 = rho_l;
                            pressureData.l_fs_adj_1 = l_fs;
                            pressureData.b_top_adj_1 = b_top;
                            pressureData.phi_adj_1 = phi;
                            pressureData.theta_adj_1 = theta;
                        }
                        else if (((isCurrentTank == false) 
                                        && (k == 2)))
                        {
                            pressureData.a_x_adj_2 = a_x;
                            pressureData.a_y_adj_2 = a_y;
                            pressureData.a_z_adj_2 = a_z;
                            pressureData.f_ull_l_adj_2 = f_ull_l;
                            pressureData.f_ull_t_adj_2 = f_ull_t;
                            pressureData.x0_adj_2 = x0;
                            pressureData.y0_adj_2 = y0;
                            pressureData.z0_adj_2 = z0;
                            pressureData.fbeta_adj_2 = fbeta;
                            pressureData.rho_l_adj_2 = rho_l;
                            pressureData.l_fs_adj_2 = l_fs;
                            pressureData.b_top_adj_2 = b_top;
                            pressureData.phi_adj_2 = phi;
                            pressureData.theta_adj_2 = theta;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                // Reports the final Pld, which is 0 whenever the guard chain failed.
                rts.ExitPredicate(new[] {"Pld"}, new object[] {Pld});
            }
            return returnValue;
        }
        #endregion

        #region HSR_Ch4_Sc6_InternalPressuresAndForces_Pls
        /// <summary>
        /// Accepts a watertight liquid load in a tank that IsBallastTank_OK accepts, with rlsdef
        /// accepted by IsBallastWaterExchange_OK and BallastWaterExchangeByFlowThrough set. It
        /// computes Pls as rho_l·g·(ztk + hair) plus Pdrop, floored at 0.
        /// </summary>
        private bool Pls_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                // The same eight-entry name and value arrays appear in every Pls variant, so a
                // signature change means updating both arrays in each of them.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            // Pdrop is set only by Pdrop_OK, the last helper in the chain, so it is the first
            // value left at 0 when any earlier check fails.
            double g = default(double);
            double ztk = default(double);
            double hair = default(double);
            double zAirPipe = default(double);
            double Pdrop = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeFlowThrough_Executed = true;
            // zAirPipe is FillingHeight times 1000 (2.5 gives 2500). It is computed before the
            // guard chain because ztk_OK takes it as an input, and the FillingHeight > 0 test in
            // the chain runs only afterwards. An exception here is logged and swallowed, leaving
            // zAirPipe at 0.
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                // _PreActionExceptionLog is used only for failures before the guard chain, which
                // keeps them apart from the failures in the formula reported through
                // _TrueActionExceptionLog.
                _PreActionExceptionLog(ex);
            }
            // BallastWaterExchangeByFlowThrough must be true here and false in Pls_OK_Sub2, so for
            // the same compData at most one of the two can succeed. The inner parentheses only
            // group && terms, so evaluation is still strictly left to right, and a failed density,
            // gravity or height check leaves every later out value at 0.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && IsBallastWaterExchange_OK(rlsdef)
                        && IsBallastTank_OK(((CompartmentData)(compData)).Type)
                        && ((CompartmentData)(compData)).BallastWaterExchangeByFlowThrough
                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0)
                        && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                && (g_OK(HSRCommon, out g)
                                    && ztk_OK(zl, zAirPipe, out ztk)))
                                && (hair_OK(compData, compLoad, assessment, out hair)
                                    && Pdrop_OK(((CompartmentData)(compData)).OverpumpingPressure, out Pdrop))));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        // For example, rho_l = 1.025, g = 9.81, ztk = 2, hair = 0.5 and Pdrop = 25
                        // give 10.05525 × 2.5 + 25 ≈ 50.14.
                        Pls = (((rho_l * g) * (ztk + hair)) + Pdrop);
                        // Floors a negative result at 0, for example when ztk is negative enough
                        // to outweigh hair and Pdrop. The int 0 is widened to double.
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                // Reports the final Pls, which is 0 when the chain failed.
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Uses the same guard as Pls_OK_Sub1 except that BallastWaterExchangeByFlowThrough must be
        /// false and OverpumpingPressure is never read. The result adds only half of hair and no
        /// Pdrop term.
        /// </summary>
        private bool Pls_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            double g = default(double);
            double ztk = default(double);
            double hair = default(double);
            double zAirPipe = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeSequential_Executed = true;
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The chain is the one in Pls_OK_Sub1 minus Pdrop_OK, and the negated flag splits the
            // tanks between the two variants.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && IsBallastWaterExchange_OK(rlsdef)
                        && IsBallastTank_OK(((CompartmentData)(compData)).Type)
                        && (!(((CompartmentData)(compData)).BallastWaterExchangeByFlowThrough))
                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0)
                        && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                && (g_OK(HSRCommon, out g)
                                    && ztk_OK(zl, zAirPipe, out ztk)))
                                && hair_OK(compData, compLoad, assessment, out hair)));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        // For example, ztk = 2 and hair = 0.8 with rho_l·g = 10.05525 give
                        // 10.05525 × 2.4 ≈ 24.13.
                        Pls = ((rho_l * g) * (ztk + (0.5 * hair)));
                        // With ztk = −3 and hair = 1 the bracket is −2.5, so the floor returns 0.
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Accepts a watertight liquid load when rlsdef passes IsHarbourCondition_OK and the tank
        /// type passes both IsNotCargoTank_OK and IsNotBallastTank_OK. It applies the same
        /// half-hair formula as Pls_OK_Sub2, with no added pressure term.
        /// </summary>
        private bool Pls_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            double g = default(double);
            double ztk = default(double);
            double hair = default(double);
            double zAirPipe = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourOtherTanks_Executed = true;
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && IsHarbourCondition_OK(rlsdef)
                        && IsNotCargoTank_OK(shipHM, ((CompartmentData)(compData)).Type)
                        && IsNotBallastTank_OK(((CompartmentData)(compData)).Type)
                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0)
                        && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                && (g_OK(HSRCommon, out g)
                                    && ztk_OK(zl, zAirPipe, out ztk)))
                                && hair_OK(compData, compLoad, assessment, out hair)));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        // This expression is identical to the ones in Pls_OK_Sub2 and Pls_OK_Sub5,
                        // and each variant holds its own copy, so a change to one is not picked up
                        // by the others.
                        Pls = ((rho_l * g) * (ztk + (0.5 * hair)));
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Harbour-condition variant for tanks that IsCargoTank_OK accepts. It has no hair term and
        /// instead adds Ppv, which is derived from compLoad.PressureValveSettingS.
        /// </summary>
        private bool Pls_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            // In the variants that use Ppv, it takes the place that hair and Pdrop hold in the
            // others.
            double g = default(double);
            double ztk = default(double);
            double zAirPipe = default(double);
            double Ppv = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourCargoTanks_Executed = true;
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // PressureValveSettingS is read straight from compLoad, not through the
            // CompartmentLoad cast used for the other properties.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && IsHarbourCondition_OK(rlsdef)
                        && IsCargoTank_OK(shipHM, ((CompartmentData)(compData)).Type)
                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0)
                        && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                && (g_OK(HSRCommon, out g)
                                    && ztk_OK(zl, zAirPipe, out ztk)))
                                && Ppv_OK(compLoad.PressureValveSettingS, assessment, out Ppv)));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        // For example, rho_l·g = 10.05525, ztk = −1 and Ppv = 25 give about 14.95,
                        // so Ppv can keep Pls positive where the static head alone would be
                        // negative.
                        Pls = (((rho_l * g) * ztk) + Ppv);
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Accepts tanks that IsNotCargoTank_OK accepts, when assessment is DirectAssessment or
        /// rlsdef passes IsSeagoingExtremeCondition_OK, and applies the half-hair formula.
        /// </summary>
        private bool Pls_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            double g = default(double);
            double ztk = default(double);
            double hair = default(double);
            double zAirPipe = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationOtherTanks_Executed = true;
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // For DirectAssessment the || short-circuits, so IsSeagoingExtremeCondition_OK is not
            // called and rlsdef has no effect on the result. For any other assessment, rlsdef must
            // pass that check.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && (((assessment == AssessmentType.DirectAssessment) 
                                        || IsSeagoingExtremeCondition_OK(rlsdef))
                            && ((IsNotCargoTank_OK(shipHM, ((CompartmentData)(compData)).Type)
                                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0))
                                    && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                            && (g_OK(HSRCommon, out g)
                                                && ztk_OK(zl, zAirPipe, out ztk)))
                                        && hair_OK(compData, compLoad, assessment, out hair)))));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        Pls = ((rho_l * g) * (ztk + (0.5 * hair)));
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Harbour-condition variant for tanks that IsBallastTank_OK accepts. It uses the full hair
        /// term plus Pdrop, the same formula as Pls_OK_Sub1, but without the
        /// BallastWaterExchangeByFlowThrough test and with IsHarbourCondition_OK in place of
        /// IsBallastWaterExchange_OK.
        /// </summary>
        private bool Pls_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            double g = default(double);
            double ztk = default(double);
            double hair = default(double);
            double zAirPipe = default(double);
            double Pdrop = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourBallastTanks_Executed = true;
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Pdrop_OK is reached only after hair_OK succeeds, and OverpumpingPressure is read
            // through the CompartmentData cast.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && IsHarbourCondition_OK(rlsdef)
                        && IsBallastTank_OK(((CompartmentData)(compData)).Type)
                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0)
                        && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                && (g_OK(HSRCommon, out g)
                                    && ztk_OK(zl, zAirPipe, out ztk)))
                                && (hair_OK(compData, compLoad, assessment, out hair)
                                    && Pdrop_OK(((CompartmentData)(compData)).OverpumpingPressure, out Pdrop))));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        // For example, ztk = 1, hair = 0.5 and Pdrop = 0 with rho_l·g = 10.05525
                        // give about 15.08.
                        Pls = (((rho_l * g) * (ztk + hair)) + Pdrop);
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Cargo-tank counterpart of Pls_OK_Sub5. It uses the same assessment-or-extreme-condition
        /// gate together with the Ppv formula of Pls_OK_Sub4.
        /// </summary>
        private bool Pls_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Local variables
            double rho_l = default(double);
            double g = default(double);
            double ztk = default(double);
            double zAirPipe = default(double);
            double Ppv = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationCargoTanks_Executed = true;
            try
            {
                {
                    zAirPipe = (((CompartmentLoad)(compLoad)).FillingHeight * 1000.0);
                }
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // As in Pls_OK_Sub5, DirectAssessment skips the rlsdef check entirely, and
            // IsCargoTank_OK is the only tank-type test.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentWatertight_OK(isWatertight)
                        && (((assessment == AssessmentType.DirectAssessment) 
                                        || IsSeagoingExtremeCondition_OK(rlsdef))
                            && ((IsCargoTank_OK(shipHM, ((CompartmentData)(compData)).Type)
                                        && (((CompartmentLoad)(compLoad)).FillingHeight > 0.0))
                                    && ((RhoL_OK(((CompartmentLoad)(compLoad)).Density, out rho_l)
                                            && (g_OK(HSRCommon, out g)
                                                && ztk_OK(zl, zAirPipe, out ztk)))
                                        && Ppv_OK(compLoad.PressureValveSettingS, assessment, out Ppv)))));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        Pls = (((rho_l * g) * ztk) + Ppv);
                        Pls = Math.Max(0, Pls);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        /// <summary>
        /// Accepts a liquid load in a segment that IsSegmentOpen_OK accepts for the given
        /// isWatertight, and reports Pls as 0. It reads no filling height, density or gravity, so
        /// no other helper is called.
        /// </summary>
        private bool Pls_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double Pls)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "compData", "compLoad", "zl", "isWatertight", "rlsdef", "assessment"}, new object[] {shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment});
            }

            // Output variables
            Pls = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKOpenSegment_Executed = true;
            // These are the only two checks, and unlike the other variants there is no
            // FillingHeight test, so an open segment succeeds even with a filling height of 0.
            returnValue = ( IsLiquidCargo_OK(((CompartmentLoad)(compLoad)).LoadType)
                        && IsSegmentOpen_OK(isWatertight));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    // Pls stays 0 on success, so a true result here means the case matched, not
                    // that a nonzero pressure was found.
                    Pls = default(double);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"Pls"}, new object[] {Pls});
            }
            return returnValue;
        }
        #endregion

        #region HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood
        /// <summary>
        /// Applies when hDamage is positive; zflood is hDamage divided by 1000.
        /// </summary>
        private bool zflood_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double hDamage, out double zflood)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "hDamage"}, new object[] {shipHM, hDamage});
            }

            // Output variables
            zflood = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck2_Executed = true;
            // hDamage is a double, so the division below is floating-point: 1500 gives 1.5, not 1.
            // Zero and negative values fail here. Zero is handled by zflood_OK_Sub2, while a
            // negative hDamage matches neither variant and returns false with zflood at 0.
            returnValue = hDamage > 0;
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        zflood = (hDamage / 1000);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"zflood"}, new object[] {zflood});
            }
            return returnValue;
        }
        /// <summary>
        /// Applies when hDamage is exactly 0; zflood is taken from shipHM.MainDimensions.Dll
        /// without the division by 1000 used in zflood_OK_Sub1.
        /// </summary>
        private bool zflood_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double hDamage, out double zflood)
        {
            bool returnValue = default(bool);
            if ((rts != null))
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool shouldPerformFullEvaluation = ((rts != null) 
                        && (rts.ServiceLevel == RuntimeServiceLevel.Full));
            if (shouldPerformFullEvaluation)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"shipHM", "hDamage"}, new object[] {shipHM, hDamage});
            }

            // Output variables
            zflood = default(double);

            // Predicate body
            HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck1_Executed = true;
            // shipHM is dereferenced only when hDamage == 0, because && short-circuits. A Dll of
            // zero or less makes this variant return false with zflood at 0, even though hDamage
            // is 0.
            returnValue = ( (hDamage == 0) 
                        && (shipHM.MainDimensions.Dll > 0));
            
            if (returnValue)
            {
                if (shouldPerformFullEvaluation)
                {
                    _TrueLog();
                }

                try
                {
                    {
                        zflood = shipHM.MainDimensions.Dll;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (returnValue == false)
            {
                if (shouldPerformFullEvaluation)
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if (shouldPerformFullEvaluation)
            {
                rts.ExitPredicate(new[] {"zflood"}, new object[] {zflood});
            }
            return returnValue;
        }
        #endregion
    }
}
