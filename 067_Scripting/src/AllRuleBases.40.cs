using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Kernel:Rule HSR_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='z_airpipe'>ZA, Z-coordinate of the top of the overflow pipe. Located at fore or aft end, whichever is at a higher z-coordinate.</param>
        /// <param name='z'>z_airpipe, ZA, expressed in metres.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>z, z_airpipe, ZA, expressed in metres.</RuleReturn>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKPressureOnTransverseBulkheadsForSlammingCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSLpcsSSTopsideOrSide_OKTransverseStaticShearLoad</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSFore_OKBulkCargoShearLoadForFore</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSAft_OKBulkCargoShearLoadForAft</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_ST_OKSlammingPressureForStillWaterCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheadsForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_McsSs_OKBendingMomentForLongitudinalStaticShearLoad</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKSlammingPressureForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_OK_SlammingPressure</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_Table5_DistanceHcHPV_AirPipe_HCHPV_HeightOfContainmentSystemRelativeBaseLine</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_DoubleHullOilTankerExceptChemicalTankers_Ships_Z0_OKZCoordinateOfTheTopOfTheOverflowPipe_OLD_2018</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_DoubleHullOilTankerExceptChemicalTankers_Ships_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_Maximum_Level_Full_2018</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_DoubleHullOilTankerExceptChemicalTankers_Ships_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_CAP_Level_2018</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_SingleHullOilTankerAndBulkCarrier_Ships_Z0_OKZCoordinateOfTheTopOfTheOverflowPipe_OLD_2018</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_SingleHullOilTankerAndBulkCarrier_Ships_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_Maximum_Level_Full_2018</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_SingleHullOilTankerAndBulkCarrier_Ships_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_CAP_Level_2018</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_BulkCarrier_Ship_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_CAP_Level_2021</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_OilTanker_Ship_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_Maximum_Level_Full_2021</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_OilTanker_Ship_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_CAP_Level_2021</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_BulkCarrier_Ship_Z0_OKZCoordinateOfTheTopOfTheOverflowPipe_OLD_2021</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_BulkCarrier_Ship_Z0_OK_ZCoordinateOfTheTopOfTheOverflowPipe_Maximum_Level_Full_2021</Usage>
        /// <Usage>OBBEBEX_RU_Hull_Ch4_Sc6_InternalPressuresAndForces_OilTanker_Ship_Z0_OKZCoordinateOfTheTopOfTheOverflowPipe_OLD_2021</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKPressureOnTransverseBulkheads_Enter_wsn</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheadsForHarborCase_New</Usage>
        private bool zB0_OK(
            double z_airpipe,
            out double z)
        {
            // Divides the overflow pipe top coordinate by 1000 and accepts only a strictly
            // positive input. Zero or negative input returns false with z left at 0.
            bool RuleReturn = false;
            // Exhaustive evaluation changes nothing in a single rule like this one. It only
            // matters in the wrappers that run both sub-rules.
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            // Tracing runs only at the StandardWithTTLog service level, and a null rts disables
            // it. Every later rts call is guarded by this flag, so no rts member is touched when
            // rts is null.
            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "z_airpipe" },
                    new object[1] { z_airpipe });
            }

            /* Output parameter operations*/
            z = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = true;
            // Strict test: a pipe top at exactly 0 fails. The execution flag above is set before
            // this test, so it records the call even when the result is false. Example: 25000
            // gives z = 25.
            RuleReturn = (z_airpipe > 0);
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // An exception here is logged, but RuleReturn stays true, so the caller gets true
                // with z still 0 from the reset above.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    z = (z_airpipe / (1000));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                // Exit is traced on both paths, so a false result is logged with z = 0.
                this.rts.ExitPredicate(new string[1] { "z" }, new object[1] { z });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_hair_OK
        /// <summary>
        /// Evaluates the first sub-rule, and the second sub-rule when the first one fails or the evaluation is exhaustive.
        /// </summary>
        /// <param name='compData'>CMPT, Compartment data</param>
        /// <param name='compLoad'>CMPL, Compartment load</param>
        /// <param name='assessment'>Assessment of the rule</param>
        /// <param name='hair'>Result of the sub-rule that could be evaluated.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        private bool hair_OK(
            DNVRV5CompartmentData compData,
            DNVRV5CompartmentLoad compLoad,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double hair)
        {
            // Combines two alternative sub-rules. The result is true if either succeeded, and hair
            // comes from whichever ran last.
            bool RuleReturn = false;
            bool exhaustive = ((rts != null) && (rts.ExhaustiveEvaluation));
            RuleReturn = hair_OK_Sub1(compData, compLoad, assessment, out hair);
            // Sub2 runs when Sub1 fails, and also after a successful Sub1 when evaluation is
            // exhaustive. Sub2 must assign its out parameter, so in that second case Sub1's hair
            // is overwritten.
            if (!RuleReturn | exhaustive)
            {
                // The non-short-circuit | keeps a true from Sub1 even when Sub2 fails. In
                // exhaustive mode hair still holds Sub2's out value, because Sub2 always assigns
                // it. So the rule can return true with hair taken from a Sub2 that failed.
                RuleReturn = hair_OK_Sub2(compData, compLoad, assessment, out hair) | RuleReturn;
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='innerBottomHeightAtCL'>HDB_m, height of the double bottom in the transverse section, in centreline. Actually, HDB identifies the height of the inner bottom above z=0 in units of meters.</param>
        /// <param name='hDB'>innerBottomHeightAtCL, HDB_m, height of the double bottom in the transverse section, in centreline. Actually, HDB identifies the height of the inner bottom above z=0 in units of meters.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>hDB, innerBottomHeightAtCL, HDB_m, height of the double bottom in the transverse section, in centreline. Actually, HDB identifies the height of the inner bottom above z=0 in units of meters.</RuleReturn>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKPressureOnTransverseBulkheadsForSlammingCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_ST_OKSlammingPressureForStillWaterCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheadsForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_sea_ST_OKExternalHydrostaticPressureInStillWaterCondition</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKSlammingPressureForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PccUDCntUP_OKConcentratedReactionLoadOnCement</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_OK_SlammingPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter_Full</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheads_Enter_Sub1</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheads_Enter_wsn</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheadsForHarborCase_New</Usage>
        private bool hDB_OK(
            double innerBottomHeightAtCL,
            out double hDB)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "innerBottomHeightAtCL" },
                    new object[1] { innerBottomHeightAtCL });
            }

            /* Output parameter operations*/
            hDB = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = true;
            // Zero is accepted here, unlike the overflow pipe and hold length rules, so an inner
            // bottom at z = 0 is valid; only a negative input fails. Example: 1500 gives hDB =
            // 1.5.
            RuleReturn = (innerBottomHeightAtCL >= 0);
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // A failure in the division is logged, and hDB stays 0 while the rule still
                // returns true.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    hDB = (innerBottomHeightAtCL / (1000));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "hDB" }, new object[1] { hDB });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_Lh_OKLengthOfCargoHold
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='length_in'>Lh_mm, Tank length. Actually, Lh identifies the tank length in units of meters.</param>
        /// <param name='Lh'>length_in, Lh_mm, Tank length. Actually, Lh identifies the tank length in units of meters.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>Lh, length_in, Lh_mm, Tank length. Actually, Lh identifies the tank length in units of meters.</RuleReturn>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_ST_OKSlammingPressureForStillWaterCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKSlammingPressureForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_OK_SlammingPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_sea_ST_OKExternalHydrostaticPressureInStillWaterCondition</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PFFSL_OKLargestInternalPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter_Full</Usage>
        private bool Lh_OK(
            double length_in,
            out double Lh)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "length_in" },
                    new object[1] { length_in });
            }

            /* Output parameter operations*/
            Lh = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = true;
            // Strictly positive only; a zero length fails. Example: 30000 gives Lh = 30.
            RuleReturn = (length_in > 0);
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // On an exception Lh stays 0 while RuleReturn remains true, so callers see a valid
                // rule with a zero length.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    Lh = (length_in / (1000));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "Lh" }, new object[1] { Lh });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='pv_valve'>Ppv_kPa, Settings pressure of pressure / vacuum valves.</param>
        /// <param name='pPV'>pv_valve, Ppv_kPa, Settings pressure of pressure / vacuum valves.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>pPV, pv_valve, Ppv_kPa, Settings pressure of pressure / vacuum valves.</RuleReturn>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheadsForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKSlammingPressureForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_OK_SlammingPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter_Full</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheads_Enter_wsn</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKPressureOnTransverseBulkheadsForHarborCase_New</Usage>
        private bool Ppv_OK(
            double pv_valve,
            out double pPV)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "pv_valve" },
                    new object[1] { pv_valve });
            }

            /* Output parameter operations*/
            pPV = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = true;
            // Always true: any input, including a negative one, passes.
            RuleReturn = true;
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // The setting is floored at 25. Example: 20 gives 25, while 40 stays 40. A NaN
                // input gives NaN, because Math.Max returns NaN when either argument is NaN.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    pPV = Math.Max(pv_valve, (25));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "pPV" }, new object[1] { pPV });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_IsDryBulkCargo_OK
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='loadType'>CMPL_Load_type, Compartment load type.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad</Usage>
        private bool IsDryBulkCargo_OK(
            CompLoadTypeEnum loadType)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "loadType" },
                    new object[1] { loadType });
            }

            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = true;
            // Eight dry load types pass and every other value fails. DryFF and DryL are in this
            // list and also in IsLiquidLoad_OK, so a caller cannot treat the two tests as mutually
            // exclusive.
            RuleReturn = ((loadType == CompLoadTypeEnum.DryBL)
                          || ((loadType == CompLoadTypeEnum.DryBH)
                              || ((loadType == CompLoadTypeEnum.DryBO)
                                  || ((loadType == CompLoadTypeEnum.DryRO)
                                      || ((loadType == CompLoadTypeEnum.DryFO)
                                          || ((loadType == CompLoadTypeEnum.DryU)
                                              || ((loadType == CompLoadTypeEnum.DryFF)
                                                  || (loadType == CompLoadTypeEnum.DryL))))))));
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                // The rule has no outputs, so the exit trace gets empty name and value arrays.
                this.rts.ExitPredicate(new string[0] { }, new object[0] { });
            }

            return RuleReturn;
        }

        #endregion


        #region Kernel:Rule HSR_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='shipHM'>ShipData, Instance of MELVENIX Ship</param>
        /// <param name='compData'>CMPT, Compartment data</param>
        /// <param name='loadType'>CMPL_Load_type, Compartment load type</param>
        /// <param name='pressureValveSettingS'>P_ls_SET, PSV setting pressure, as read from GUI.</param>
        /// <param name='zl'>zl, Tank center, z-position in unit of meters.</param>
        /// <param name='isWaterTight'>IsWaterTight, Is segment watertight</param>
        /// <param name='rlsdef'>Load Scenario Info</param>
        /// <param name='assessment'>Assessment of the rule, foreward=rule for a forward tank, aft=rule for an aft tank, aftmost=rule for a tank only aft of it, allcargo=rule for all cargo tanks, in one rule, IS=rule for an inner side, bulkhead=rule for a transverse bulkhead, poop=rule for a cargo tank that contains a poop deck above it</param>
        /// <param name='P_ls_ST'>P_ls_ST_MIN_kPa, Minimum required still water testing pressure in tank. Tanks shall be designed to withstand, at least, that higher of 2,5 m head of liquid and the design head of weather deck filling pipe + 2,5 m.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>P_ls_ST, P_ls_ST_MIN_kPa, Minimum required still water testing pressure in tank. Tanks shall be designed to withstand, at least, that higher of 2,5 m head of liquid and the design head of weather deck filling pipe + 2,5 m.</RuleReturn>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PFFSL_OKLargestInternalPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PrimaryFATimberLoad_OK</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PrimaryAndSecondaryAnalysis_OKLargestInternalPressure</Usage>
        public bool P_ls_ST_OK(
            Ship shipHM,
            DNVRV5CompartmentData compData,
            CompLoadTypeEnum loadType,
            double pressureValveSettingS,
            double zl,
            bool isWaterTight,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double P_ls_ST)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[8]
                    {
                        "shipHM",
                        "compData",
                        "loadType",
                        "pressureValveSettingS",
                        "zl",
                        "isWaterTight",
                        "rlsdef",
                        "assessment"
                    },
                    new object[8]
                    {
                        shipHM,
                        compData,
                        loadType,
                        pressureValveSettingS,
                        zl,
                        isWaterTight,
                        rlsdef,
                        assessment
                    });
            }

            /* Output parameter operations*/
            P_ls_ST = 0;
            // P_ls_k receives the z_OK result for zl, and zST the table value. Both stay 0 unless
            // the whole condition chain is reached.
            double P_ls_k = 0;
            double zST = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = true;
            // && short-circuits left to right. compData.Type is read only for a testing condition,
            // and z_OK and zST_FromTable_OK run, and set their own flags, only after the type,
            // gas-tank and watertight tests pass. Water ballast compartments pass the type test
            // whatever the load type. Reordering the terms changes which sub-rules get evaluated
            // and traced.
            RuleReturn = (IsTestingCondition_OK(rlsdef)
                          && ((compData.Type == CSRCompartmentTypeEnum.CSRFT_WaterBallast)
                              || IsLiquidLoad_OK(loadType))
                          && ((!IsTankForLiquifiedGas_OK(compData.Type))
                              && (IsSegmentWatertight_OK(isWaterTight))
                              && (z_OK(zl, out P_ls_k)))
                          && (zST_FromTable_OK(shipHM, compData, pressureValveSettingS,
                              out zST)));

            // All the work of this rule is in the condition. The true path only combines the two
            // values it produced.
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // P_ls_ST = 10 * (zST - P_ls_k). Example: zST = 20 and P_ls_k = 12 give 80. No
                // lower bound is applied, so a zST below P_ls_k gives a negative result.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    P_ls_ST = (10 * (zST - P_ls_k));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "P_ls_ST" }, new object[1] { P_ls_ST });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_S0_OKShadedArea
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='yTopsideBottom'>YTopsideBottom(in meters)</param>
        /// <param name='yTopsideTop'>YTopsideTop(in meters)</param>
        /// <param name='zTopsideBottom'>ZTopsideBottom(in meters)</param>
        /// <param name='zTopsideTop'>ZTopsideTop(in meters)</param>
        /// <param name='zDeckHatch'>Zdk(in meters)</param>
        /// <param name='S0'>S0(in m^2) , Shaded area</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>S0, S0(in m^2) , Shaded area</RuleReturn>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PFFSL_OKLargestInternalPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PrimaryAndSecondaryAnalysis_OKLargestInternalPressure</Usage>
        private bool S0_OK(
            double yTopsideBottom,
            double yTopsideTop,
            double zTopsideBottom,
            double zTopsideTop,
            double zDeckHatch,
            out double S0)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[5] { "yTopsideBottom", "yTopsideTop", "zTopsideBottom", "zTopsideTop", "zDeckHatch" },
                    new object[5] { yTopsideBottom, yTopsideTop, zTopsideBottom, zTopsideTop, zDeckHatch });
            }

            /* Output parameter operations*/
            S0 = 0;
            // The locals take the symbol names of the formula and are assigned only inside the
            // guarded block below. On any other input they stay 0.
            double zTM = 0;
            double zTIn = 0;
            double yTIn = 0;
            double yOut = 0;
            double zDk = 0;
            double fstSqrt = 0;
            double sndSqrt = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = true;
            try
            { // Enclosing new exception handler
                // S0 is set to 0 again here, inside a pre-action handler. It is already 0 from the
                // reset above.
                S0 = 0;
            }
            catch (System.Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // Always true. Invalid geometry shows up as S0 = 0 rather than as a false return, so
            // the return value alone does not tell a rejected input from a zero area.
            RuleReturn = true;
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // The area is computed only when all four topside coordinates are positive,
                // yTopsideBottom exceeds yTopsideTop, and zTopsideTop exceeds zTopsideBottom.
                // Otherwise S0 keeps the 0 set above. zDeckHatch is not range-checked.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    if ((yTopsideBottom > 0) && (zTopsideBottom > 0) && (yTopsideTop > 0) && (zTopsideTop > 0) &&
                        ((yTopsideBottom - yTopsideTop) > 0) && ((zTopsideTop - zTopsideBottom) > 0))
                    {
                        zTM = zTopsideTop;
                        zTIn = zTopsideBottom;
                        yTIn = yTopsideTop;
                        yOut = yTopsideBottom;
                        zDk = zDeckHatch;
                        // First term: the y span between the two topside points times their z
                        // span.
                        fstSqrt = ((yOut - yTIn) * (zTM - zTIn));
                        // Second term: twice yTIn times the height from zTIn up to zDk. A zDk
                        // below zTIn makes this term negative and reduces S0.
                        sndSqrt = (((2) * yTIn) * (zDk - zTIn));
                        // The sum is divided by 10^6. Example: yOut 12000, yTIn 8000, zTM 20000,
                        // zTIn 15000 and zDk 22000 give 4000 * 5000 + 2 * 8000 * 7000 =
                        // 132,000,000, so S0 = 132.
                        S0 = ((fstSqrt + sndSqrt) / Math.Pow((10), (6)));
                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "S0" }, new object[1] { S0 });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='shipHM'>ShipData, Instance of HullData, HM, representing the ship.</param>
        /// <param name='loadType'>CMPL_Load_type, Compartment load type.</param>
        /// <param name='HSRDesignLoads'>T1020_PrescriptRuleReqment, as read from table 1020.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PccUDCntUP_OKConcentratedReactionLoadOnCement</Usage>
        private bool IsCargoHoldLoadedToUpperDeck_OK(
            Ship shipHM,
            CompLoadTypeEnum loadType,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "shipHM", "loadType", "HSRDesignLoads" },
                    new object[3] { shipHM, loadType, HSRDesignLoads });
            }

            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = true;
            // Only DryBL can pass. Because && short-circuits, IsPrescriptiveRuleRequirements_OK is
            // not evaluated or traced for any other load type.
            RuleReturn = ((loadType == CompLoadTypeEnum.DryBL)
                          && (IsPrescriptiveRuleRequirements_OK(HSRDesignLoads)));
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[0] { }, new object[0] { });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='lStoolEndVolume_in'>VTS_m3, Volume of end stool. This can be total volume of stools in the compartment or volume of a local stool.</param>
        /// <param name='Vts'>lStoolEndVolume_in, VTS_m3, Volume of end stool. This can be total volume of stools in the compartment or volume of a local stool.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>Vts, lStoolEndVolume_in, VTS_m3, Volume of end stool. This can be total volume of stools in the compartment or volume of a local stool.</RuleReturn>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PccUDCntUP_OKConcentratedReactionLoadOnCement</Usage>
        private bool VTS_OK(
            double lStoolEndVolume_in,
            out double Vts)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "lStoolEndVolume_in" },
                    new object[1] { lStoolEndVolume_in });
            }

            /* Output parameter operations*/
            Vts = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = true;
            // Always true. The volume is passed through unchanged, with no unit conversion or sign
            // check, so a zero or negative volume is returned as given.
            RuleReturn = true;
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    Vts = lStoolEndVolume_in;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "Vts" }, new object[1] { Vts });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAndLowerIntersectionOfTopsideTank
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='shipHM'>ShipData, Instance of HullData, HM, representing the ship.</param>
        /// <param name='zTopsideBottom'>Z-coordinate of the topside tank's bottom. Might also be called width of DS.</param>
        /// <param name='innerBottomHeightAtCL'>HDB_m, height of the double bottom in the transverse section, in centreline. Actually, HDB identifies the height of the inner bottom above z=0 in units of meters.</param>
        /// <param name='hHPU'>HPU_m, Distance between inner bottom and lower intersection of topside tank. Can be zero if the topside tank is touching the tank's inner bottom. Not in HM. Ship Rule calc.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>hHPU, HPU_m, Distance between inner bottom and lower intersection of topside tank. Can be zero if the topside tank is touching the tank's inner bottom.</RuleReturn>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSLpcsSSTopsideOrSide_OKTransverseStaticShearLoad</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSEnter_MidPointOfTheTopHopper</Usage>
        private bool hHPU_OK(
            Ship shipHM,
            double zTopsideBottom,
            double innerBottomHeightAtCL,
            out double hHPU)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[3] { "shipHM", "zTopsideBottom", "innerBottomHeightAtCL" },
                    new object[3] { shipHM, zTopsideBottom, innerBottomHeightAtCL });
            }

            /* Output parameter operations*/
            hHPU = 0;
            // zWBT and hDB are filled by the sub-rules in the condition. They stay 0 if the chain
            // stops early.
            double zWBT = 0;
            double hDB = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed =
                true;
            // Both sub-rules must succeed. hDB_OK divides innerBottomHeightAtCL by 1000 before the
            // subtraction. A difference of exactly 0 is accepted, matching a topside tank that
            // reaches the inner bottom; a negative one fails. Example: zWBT = 14.0 and hDB = 1.8
            // give hHPU = 12.2.
            RuleReturn = ((zTopsideBottom_OK(zTopsideBottom, out zWBT)
                           && (hDB_OK(innerBottomHeightAtCL, out hDB) && ((zWBT - hDB) >= 0))));
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // Recomputes the same difference the condition already checked, so hHPU is never
                // negative on the true path.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    hHPU = (zWBT - hDB);
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "hHPU" }, new object[1] { hHPU });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_hHPL_OKDistanceBetweenInnerBottomAndLowerIntersectionOfHopperPanel
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='zBotHopper'>Z-position of the lower end of the hopper panel on the bilge side.</param>
        /// <param name='zTopHopper'>Z-position of the upper end of the hopper panel on the bilge side.</param>
        /// <param name='hHPL'>hHPL, metres, Distance between inner bottom and lower intersection of hopper panel</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>hHPL, hHPL, metres, Distance between inner bottom and lower intersection of hopper panel</RuleReturn>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSLpcsSSTopsideOrSide_OKTransverseStaticShearLoad</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSEnter_MidPointOfTheTopHopper</Usage>
        private bool hHPL_OK(
            double zBotHopper,
            double zTopHopper,
            out double hHPL)
        {
            // Returns true if either sub-rule succeeds. hHPL is the out value of the last sub-rule
            // called.
            bool RuleReturn = false;
            bool exhaustive = ((rts != null) && (rts.ExhaustiveEvaluation));
            RuleReturn = hHPL_OK_Sub1(zBotHopper, zTopHopper, out hHPL);
            // Same two-stage pattern as hair_OK. In exhaustive mode hHPL ends up as Sub2's value,
            // even if Sub2 returns false while Sub1 returned true.
            if (!RuleReturn | exhaustive)
            {
                RuleReturn = hHPL_OK_Sub2(zBotHopper, zTopHopper, out hHPL) | RuleReturn;
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_IsCargoBulk_OK
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='loadType'>CMPL_Load_type, Compartment load type</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSFore_OKBulkCargoShearLoadForFore</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Z_Cap2_OK_VerticalExtentOfCap2</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Z_Cap3_OK_VerticalExtentOfCap3</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSAft_OKBulkCargoShearLoadForAft</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Z_Cap1_OK_VerticalExtentOfCap1</Usage>
        private bool IsCargoBulk_OK(
            CompLoadTypeEnum loadType)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "loadType" },
                    new object[1] { loadType });
            }

            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = true;
            // Narrower than IsDryBulkCargo_OK: only DryBL counts here, so DryBH and the other dry
            // types return false.
            RuleReturn = (loadType == CompLoadTypeEnum.DryBL);
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[0] { }, new object[0] { });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_AngleOfRepose_OKAngleOfRepose
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='compLoad'>CMPL, Compartment load. Holds loadtype, which is an ENUM data. loadtypes DryFF and DryL are not defined in the current version of HM.</param>
        /// <param name='psi'>Psi, angle of repose</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>psi, Psi, angle of repose</RuleReturn>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad</Usage>
        public bool AngleOfRepose_OK(
            DNVRV5CompartmentLoad compLoad,
            out double psi)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "compLoad" },
                    new object[1] { compLoad });
            }

            /* Output parameter operations*/
            psi = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = true;
            // Always true; psi is chosen inside the handler below. If compLoad is null, the
            // exception is logged and the rule returns true with psi still 0.
            RuleReturn = true;
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // Order of precedence: DryFF, DryL and DryU always give 0, even if an angle is
                // stored. For any other type a positive stored angle wins. Failing that, a default
                // is chosen by load type.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    if ((compLoad.LoadType == CompLoadTypeEnum.DryFF) || (compLoad.LoadType == CompLoadTypeEnum.DryL)
                        || (compLoad.LoadType == CompLoadTypeEnum.DryU))
                    {
                        // psi is forced to 0 for these three types, so any stored angle for them
                        // is ignored.
                        psi = 0;
                    }
                    else
                    {
                        // Only a strictly positive stored angle is used. 0 or a negative value
                        // falls through to the type defaults.
                        if (compLoad.AngleOfRepose > 0)
                        {
                            psi = compLoad.AngleOfRepose;
                        }
                        else
                        {
                            // Every type other than DryBH and DryBL, and not already caught by the
                            // zero case above, defaults to 30.
                            if ((compLoad.LoadType != CompLoadTypeEnum.DryBH)
                                && (compLoad.LoadType != CompLoadTypeEnum.DryBL))
                            {
                                psi = 30;
                            }
                            else
                            {
                                // DryBH defaults to 35. DryBL gets 30 below, the same as the
                                // general default, so DryBH is the only type with a different
                                // default.
                                if (compLoad.LoadType == CompLoadTypeEnum.DryBH)
                                {
                                    psi = 35;
                                }

                                if (compLoad.LoadType == CompLoadTypeEnum.DryBL)
                                {
                                    psi = 30;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "psi" }, new object[1] { psi });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_Pbs_OK
        /// <summary>
        /// Evaluates the first sub-rule, and the second sub-rule when the first one fails or the evaluation is exhaustive.
        /// </summary>
        /// <param name='p'>Pressure on transverse bulkheads from the sub-rule that could be evaluated.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        public bool Pbs_OK(
            Ship shipHM,
            DNVRV5CompartmentData compData,
            DNVRV5CompartmentLoad compLoad,
            MEnumLevel1 level1Pos,
            MEnumLevel2 level2Pos,
            double slope,
            double innerBottomHeightAtCL,
            double yl,
            double zl,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            out double p)
        {
            // Same two-stage pattern as hair_OK, with the bulkhead pressure from the last sub-rule
            // called.
            bool RuleReturn = false;
            bool exhaustive = ((rts != null) && (rts.ExhaustiveEvaluation));
            RuleReturn = Pbs_OK_Sub1(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL,
                yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out p);
            // In exhaustive mode Sub2 runs even after Sub1 succeeded, and p then holds Sub2's
            // value rather than Sub1's. The | below keeps the return true if either sub-rule
            // succeeded.
            if (!RuleReturn | exhaustive)
            {
                // Sub2 receives exactly the same arguments as Sub1. Only the order decides which p
                // survives when both run: Sub2's, since it is called last.
                RuleReturn = Pbs_OK_Sub2(shipHM, compData, compLoad, level1Pos, level2Pos, slope,
                    innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out p) | RuleReturn;
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_Pbd_OK
        /// <summary>
        /// Evaluates the first sub-rule, and the second sub-rule when the first one fails or the evaluation is exhaustive.
        /// </summary>
        /// <param name='Pbd'>Pressure on transverse bulkheads from the sub-rule that could be evaluated.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        public bool Pbd_OK(
            Ship shipHM,
            DNVRV5CompartmentData compData,
            DNVRV5CompartmentLoad compLoad,
            MEnumLevel1 level1Pos,
            MEnumLevel2 level2Pos,
            double slope,
            double innerBottomHeightAtCL,
            double x_dist,
            double yl,
            double zl,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.PressureData pressureData,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            int k,
            bool isCurrentTank,
            out double Pbd)
        {
            // Same two-stage pattern; Sub1 is always called first with every argument.
            bool RuleReturn = false;
            bool exhaustive = ((rts != null) && (rts.ExhaustiveEvaluation));
            RuleReturn = Pbd_OK_Sub1(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL,
                x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank,
                out Pbd);
            // Sub2 gets identical arguments. When it runs, whether because Sub1 failed or because
            // evaluation is exhaustive, its Pbd replaces Sub1's. The | keeps a true from either.
            if (!RuleReturn | exhaustive)
            {
                RuleReturn = Pbd_OK_Sub2(shipHM, compData, compLoad, level1Pos, level2Pos, slope,
                    innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData,
                    assessment, k, isCurrentTank, out Pbd) | RuleReturn;
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='compLoad'>CMPL_Load_type, Compartment load type.</param>
        /// <param name='slope'>Value of slope in y-direction in deg. value.</param>
        /// <param name='zl'>z-coordinate of the centre of the volume of the tank.</param>
        /// <param name='p'>P_cs_SS_kPa, From MELVENIX rule. Lateral static dry bulk Cargo pressure on buckling plate area from the static assessment. In this task, only the minimum assessment is considered. According to HSR, p-cst-SS,min does not have to be greater than zero if on average, the compliance with the sloshing assessment is not achieved. This calc is done in another rule.</param>
        /// <param name='innerBottomHeightAtCL'>HDB_m, height of the double bottom in the transverse section, in centreline. Actually, HDB identifies the height of the inner bottom above z=0 in units of meters.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>p, P_cs_SS_kPa, From MELVENIX rule. Lateral static dry bulk Cargo pressure on buckling plate area from the static assessment. In this task, only the minimum assessment is considered. According to HSR, p-cst-SS,min does not have to be greater than zero if on average, the compliance with the sloshing assessment is not achieved. This calc is done in another rule.</RuleReturn>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSLpcsSSTopsideOrSide_OKTransverseStaticShearLoad</Usage>
        private bool PcsSSBase_OK(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            DNVRV5CompartmentData compData,
            DNVRV5CompartmentLoad compLoad,
            MEnumLevel1 level1Pos,
            MEnumLevel2 level2Pos,
            double slope,
            double innerBottomHeightAtCL,
            double yl,
            double zl,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            out double p)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[12]
                    {
                        "shipHM",
                        "HSRCommon",
                        "compData",
                        "compLoad",
                        "level1Pos",
                        "level2Pos",
                        "slope",
                        "innerBottomHeightAtCL",
                        "yl",
                        "zl",
                        "rlsdef",
                        "HSRDesignLoads"
                    },
                    new object[12]
                    {
                        shipHM,
                        HSRCommon,
                        compData,
                        compLoad,
                        level1Pos,
                        level2Pos,
                        slope,
                        innerBottomHeightAtCL,
                        yl,
                        zl,
                        rlsdef,
                        HSRDesignLoads
                    });
            }

            /* Output parameter operations*/
            p = 0;
            // These locals start at 0 and are filled only by the sub-rules in the chain below.
            // Their values are used only when the whole chain returned true.
            double density = 0;
            double g = 0;
            double Kc = 0;
            double hC = 0;
            double hDB = 0;
            double zST = 0;
            double Slope = 0;
            double psi = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = true;
            try
            { // Enclosing new exception handler
                // Density is read before the condition chain in a pre-action handler. If the read
                // throws, the exception is logged and density stays 0, which makes p evaluate to 0
                // on the true path.
                density = compLoad.Density;
            }
            catch (System.Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // && short-circuits left to right, so each sub-rule runs, and sets its own execution
            // flag and trace, only if every earlier one succeeded. A non-dry load stops the chain
            // at the first test and leaves all locals at 0. psi here comes from the slope through
            // DegreesToRadians_OK, not from AngleOfRepose_OK.
            RuleReturn = ((IsDryBulkCargo_OK(compLoad.LoadType)
                           && (g_OK(HSRCommon, out g)
                               && (Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc)
                                   && (hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl,
                                       rlsdef, HSRDesignLoads, out hC) && (hDB_OK(innerBottomHeightAtCL, out hDB)
                                                                           && (z_OK(zl, out zST)
                                                                               && (Slope_OK(slope, out Slope)
                                                                                   && (DegreesToRadians_OK(
                                                                                       HSRCommon, Slope,
                                                                                       out psi))))))))));
            // p keeps its reset value of 0 whenever any test in the chain fails, and the rule
            // returns false.
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                // p = density * g * (1 - Kc) * (hC + hDB - zST) / tan(psi), applied only below hC
                // + hDB. Example: density 1.0, g 9.81, Kc 0.4, hC 10, hDB 1.5, zST 6.5 and psi =
                // pi/4 give 9.81 * 0.6 * 5 / 1 = 29.43. Kc = 1 gives 0 at any height.
                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    if (zST < (hDB + hC))
                    {
                        // A psi of 0 makes tan(psi) 0. Double division then gives infinity, or NaN
                        // when the numerator is also 0, instead of throwing, so the catch below
                        // does not fire for that case.
                        p = ((((density * g) * (1 - Kc)) * ((hC + hDB) - zST)) / Math.Tan(psi));
                    }
                    else
                    {
                        // The test above is strict, so a point exactly at hC + hDB, or above it,
                        // gets p = 0 rather than a negative value.
                        p = 0;
                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_IsLiquidLoad_OK
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='loadType'>CMPL_Load_type, Compartment load type.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <Usages>This rule is used by the following rules.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_ST_OKSlammingPressureForStillWaterCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKSlammingPressureForHarborCase</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_sea_ST_OKExternalHydrostaticPressureInStillWaterCondition</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_pi_OK_SlammingPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PrimaryAndSecondaryAnalysis_OKLargestInternalPressure</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter</Usage>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OK_Enter_Full</Usage>
        private bool IsLiquidLoad_OK(
            CompLoadTypeEnum loadType)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "loadType" },
                    new object[1] { loadType });
            }

            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed = true;
            // Eleven liquid types plus DryFF and DryL count as liquid load. Those two dry types
            // also pass IsDryBulkCargo_OK and get a zero angle of repose in AngleOfRepose_OK, so
            // they satisfy both dry and liquid tests.
            RuleReturn = ((loadType == CompLoadTypeEnum.L_HCD)
                          || (loadType == CompLoadTypeEnum.L_HSD)
                          || (loadType == CompLoadTypeEnum.L_AD)
                          || (loadType == CompLoadTypeEnum.L_FO)
                          || (loadType == CompLoadTypeEnum.L_OCarr)
                          || (loadType == CompLoadTypeEnum.L_EE)
                          || (loadType == CompLoadTypeEnum.L_MDO)
                          || (loadType == CompLoadTypeEnum.L_HFO)
                          || (loadType == CompLoadTypeEnum.L_FW)
                          || (loadType == CompLoadTypeEnum.L_LO)
                          || (loadType == CompLoadTypeEnum.L_Methanol)
                          || (loadType == CompLoadTypeEnum.DryFF)
                          || (loadType == CompLoadTypeEnum.DryL));
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[0] { }, new object[0] { });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_IsBallastWaterExchange_OK
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='rlsdef'>Load Scenario Info</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_int_PFFSL_OKLargestInternalPressure</Usage>
        private bool IsBallastWaterExchange_OK(
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "rlsdef" },
                    new object[1] { rlsdef });
            }

            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = true;
            // Only load scenario numbers 3 and 16 pass; any other number returns false.
            RuleReturn = ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16));
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[0] { }, new object[0] { });
            }

            return RuleReturn;
        }
        #endregion

        #region Kernel:Rule HSR_InternalPressuresAndForces_D_0_OKDistanceFlooding
        /// <summary>
        /// Describe the function of the rule. Unionized identifiers are used to name function parameters. Lowercase identifiers are used to name other variables.
        /// </summary>
        /// <param name='shipHM'>ShipData, Instance of MELVENIX Ship</param>
        /// <param name='d_0'>Distance from shell inner surface to the highest load point or top of each cargo tank as the case may be.</param>
        /// <returns>true or false: true is returned if the decision (workflow) is successful, meaning that the rule could be evaluated. false is returned if not.</returns>
        /// <RuleReturn>The following value is returned.</RuleReturn>
        /// <RuleReturn>d_0, Distance from shell inner surface to the highest load point or top of each cargo tank as the case may be.</RuleReturn>
        /// <Usages>This rule is used by the following rule.</Usages>
        /// <Usage>HSR_Ch4_Sc6_InternalPressuresAndForces_P_sea_ST_OKExternalHydrostaticPressureInStillWaterCondition</Usage>
        public bool d_0_OK(
            Ship shipHM,
            out double d_0)
        {
            bool RuleReturn = false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                /* do not remove this if statement, it allows us to check that the rule is being evaluated manually*/
            }

            bool ruleTTEnabled = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.StandardWithTTLog));
            if (ruleTTEnabled)
            {
                this.rts.EnterPredicate(
                    System.Reflection.MethodBase.GetCurrentMethod(), new string[1] { "shipHM" }, new object[1] { shipHM });
            }

            /* Output parameter operations*/
            d_0 = 0;
            double L = 0;
            /* Set the execution flag*/
            HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed = true;
            // L is read in a pre-action handler. If the read throws, the exception is logged, L
            // stays 0, and the rule still returns true with d_0 = 0.
            try
            { // Enclosing new exception handler
                L = shipHM.MainDimensions.L;
            }
            catch (System.Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // Always true: the result depends only on L.
            RuleReturn = true;
            if (RuleReturn)
            {
                if (ruleTTEnabled)
                {
                    // Log the true result
                    _TrueLog();
                }

                try
                { // Enclosing new exception handler
                    // assign the outputs on the TRUE path
                    if (L < (120))
                    {
                        // Below L = 120 the distance scales linearly with L. Example: L = 100
                        // gives d_0 = 2.2.
                        d_0 = ((0.022) * L);
                    }
                    else
                    {
                        // From L = 120 upwards d_0 is the constant 2.4, independent of L.
                        d_0 = 2.4d;
                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
                if (!RuleReturn)
                {
                    if (ruleTTEnabled)
                    {
                        _FalseLog(); // Log the false result
                    }

                    RuleReturn = false;
                }

            if (ruleTTEnabled)
            {
                this.rts.ExitPredicate(new string[1] { "d_0" }, new object[1] { d_0 });
            }

            return RuleReturn;
        }
        #endregion
    }
}
