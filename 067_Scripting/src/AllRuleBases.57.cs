using System;
using MELVENIX;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using System.Reflection;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Rules
        /// <summary>
        /// Finds the a and b coefficients for minimum net plating thickness at longitudinal
        /// position x. Returns false when the plate location or the coefficients cannot be
        /// resolved.
        /// </summary>
        public bool MinimumNetThicknessCoefficientsForPlating(Ship ship, IPcRectPanel pcRectPanel, double x, out double a, out double b)
        {
            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "ship", "pcRectPanel", "x" }, new object[] { ship, pcRectPanel, x });

            // Outputs get defaults first, because the chained calls below may never run. A failure
            // in the try block also leaves these values in use.
            a = 0;
            b = 0;
            EnumPlateLocation location = EnumPlateLocation.PL1Bottom;
            double z = 0;
            bool bendingActive = false;
            bool isLowestStrakeOfCLBhdConnectedToKeelPlate = false;
            bool IsOutsideCargoArea = false;

            // The executed flag is set before any evaluation, so it is true even when the
            // predicate concludes false.
            HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed = true;

            // If any of these reads throws, the exception is only logged. The defaults above, z 0
            // and all flags false, then go into the coefficient lookup.
            try
            {
                // The larger of the two lowest points gives the lowest z shared by the panel and
                // its plate.
                z = Math.Max(pcRectPanel.MinZ / 1000, pcRectPanel.PcPlate.MinZ / 1000);
                bendingActive = pcRectPanel.BendingEfficiency > 0;
                isLowestStrakeOfCLBhdConnectedToKeelPlate = pcRectPanel.IsLowestStrakeOfCLBhdConnectedToKeelPlate;
                // A failed read leaves this flag false, so the position counts as inside the cargo
                // area.
                IsOutsideCargoArea = !pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(x);
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // The && skips the coefficient lookup when the plate location cannot be resolved. a
            // and b then keep the 0 set above, and the predicate concludes false.
            retval = PlateLocation_OK(pcRectPanel, out location) && coeff_t_min_net_plating_OK(ship, location, bendingActive, isLowestStrakeOfCLBhdConnectedToKeelPlate, IsOutsideCargoArea, x, z, out a, out b);

            if (retval)
            {
                if (logging)
                    _TrueLog();
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "a", "b" }, new object[] { a, b });

            return retval;
        }

        /// <summary>
        /// Minimum net thickness of a primary supporting member found through a panel. a and b are
        /// the coefficients and t_min_net the result. Returns false if any step of the chain
        /// concludes false.
        /// </summary>
        public bool t_min_net_PSM_OK(Ship ship, IPcRectPanel pcRectPanel, double xPos, double k, out double a, out double b, out double t_min_net)
        {
            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "ship", "pcRectPanel", "xPos", "k" }, new object[] { ship, pcRectPanel, xPos, k });

            a = 0;
            b = 0;
            t_min_net = 0;
            EnumPSMLocation loc = EnumPSMLocation.Bottom;
            bool isCargoShip = false;
            bool isBelowLBHD = false;
            bool IsOutsideCargoArea = false;

            HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed = true;

            try
            {
                isBelowLBHD = pcRectPanel.IsBottomCLGirderBelowLBHD();
                IsOutsideCargoArea = !pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(xPos);
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // The cargo-ship flag and the member location must be resolved before the core rule
            // runs. If either concludes false, the core is skipped and a, b and t_min_net stay 0.
            retval = SetIsCargoShip_OK(ship, out isCargoShip)
                && PMSLocation_OK(ship, pcRectPanel, out loc)
                && t_min_net_PSM_core_OK(ship, loc, k, isCargoShip, isBelowLBHD, IsOutsideCargoArea, out a, out b, out t_min_net);

            if (retval)
            {
                if (logging)
                    _TrueLog();
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "a", "b", "t_min_net" }, new object[] { a, b, t_min_net });

            return retval;
        }

        /// <summary>
        /// Shared core for both PSM variants: finds the coefficients, then combines them with U and
        /// k and applies the corrugation caps.
        /// </summary>
        public bool t_min_net_PSM_core_OK(Ship ship, EnumPSMLocation location, double k, bool isCargoShip, bool isBelowLBHD, bool isOutsideCargoArea, out double a, out double b, out double t_min_net)
        {
            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "ship", "location", "k", "isCargoShip", "isBelowLBHD", "isOutsideCargoArea" }, new object[] { ship, location, k, isCargoShip, isBelowLBHD, isOutsideCargoArea });

            a = 0;
            b = 0;
            t_min_net = 0;
            double U = 0;

            HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed = true;

            // U is looked up from the rule length only after the coefficients are found. If either
            // step concludes false, t_min_net stays 0.
            retval = PrimSupportMemberMinimumNetThickness_Jul2022_OK(location, isCargoShip, isBelowLBHD, isOutsideCargoArea, out a, out b)
                && L_2_minThk_OK(ship.MainDimensions.L, out U);
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // Example: a 6, b 0.02, U 200 and k 1 give 6 + 4 = 10. The corrugation caps
                    // below can only lower this value. For VerticalCorrugatedPSM_CA the cap a +
                    // 2·sqrt(k) = 8 would apply.
                    t_min_net = a + b * U * Math.Sqrt(k);
                    // location holds one value, so at most one of these caps applies.
                    if (location == EnumPSMLocation.HorizontalCorrugatedPSM)
                    {
                        t_min_net = Math.Min(t_min_net, a + 5 * Math.Sqrt(k));
                    }
                    if (location == EnumPSMLocation.VerticalCorrugatedPSM_CB)
                    {
                        t_min_net = Math.Min(t_min_net, a + 2.5 * Math.Sqrt(k));
                    }
                    if (location == EnumPSMLocation.VerticalCorrugatedPSM_CA)
                    {
                        t_min_net = Math.Min(t_min_net, a + 2 * Math.Sqrt(k));
                    }
                }
                catch (Exception e)
                {
                    // An exception here is logged, but the predicate still returns true with
                    // whatever t_min_net held when it was thrown.
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "a", "b", "t_min_net" }, new object[] { a, b, t_min_net });

            return retval;
        }

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.9.cs
        public bool SetIsCargoShip_OK(Ship ship, out bool isCargoShip)
        {
            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "ship" }, new object[] { ship });

            isCargoShip = false;

            HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed = true;

            // No precondition: the rule always concludes true and the flag is decided in the
            // action.
            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    isCargoShip = false;
                    // Ships outside IsMELVENIX_RV5 never count as cargo ships here; the flag stays
                    // false.
                    if (ship.ApplicableRules.IsMELVENIX_RV5)
                    {
                        // Only these seven type groups count as cargo ships; every other group
                        // gives false.
                        if (ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.Oil_tanker || ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.Chemical_tanker || ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.Liquefied_gas_carrier ||

                            ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.Bulk_carrier || ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.Ore_Bulk_Oil_carrier ||

                            ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.General_cargo || ship.ApplicableRules.ShipTypeNotationRV5Group == Enums.ShipTypeNotationsRV5.Groups.Container_ship)
                        {
                            isCargoShip = true;
                        }
                        else
                        {
                            isCargoShip = false;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "isCargoShip" }, new object[] { isCargoShip });

            return retval;
        }
#endif

        public bool t_min_net_PSM_RC_OK(Ship ship, PrPSM prPSM, double xPosInm, double k, out double a, out double b, out double t_min_net)
        {
            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "ship", "prPSM", "xPosInm", "k" }, new object[] { ship, prPSM, xPosInm, k });

            a = 0;
            b = 0;
            t_min_net = 0;
            EnumPSMLocation loc = EnumPSMLocation.Bottom;
            bool isCargoShip = false;
            bool isBelowLBHD = false;
            bool IsOutsideCargoArea = false;

            HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed = true;

            try
            {
                isBelowLBHD = prPSM.IsBelowLongBhd;
                // Unlike the panel-based variant, the cargo region is tested on the ship at this
                // position, and isBelowLBHD comes from the PSM object.
                IsOutsideCargoArea = !PcUtils.IsInCargoRegion(ship, xPosInm);
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // Same chain as t_min_net_PSM_OK, with the location resolved from the PSM. Both end in
            // t_min_net_PSM_core_OK, so a change to the formula there affects both.
            retval = SetIsCargoShip_OK(ship, out isCargoShip)
                && PMSLocation_RC_OK(ship, prPSM, out loc)
                && t_min_net_PSM_core_OK(ship, loc, k, isCargoShip, isBelowLBHD, IsOutsideCargoArea, out a, out b, out t_min_net);

            if (retval)
            {
                if (logging)
                    _TrueLog();
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "a", "b", "t_min_net" }, new object[] { a, b, t_min_net });

            return retval;
        }

        /// <summary>
        /// Effective breadth of attached plating for yield checks. No precondition, so it always
        /// concludes true.
        /// </summary>
        public bool b_eff_ye_OK(bool platingBothSides, double l, double s, double t_p_net, out double b_eff)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "platingBothSides", "l", "s", "t_p_net" }, new object[] { platingBothSides, l, s, t_p_net });

            b_eff = 0;

            HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = true;


            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // Plating on both sides allows the full spacing, one side only half of it.
                    // Example: l 3 and s 800 give 600 with plating on both sides and 300 with one
                    // side.
                    if (platingBothSides)
                    {
                        b_eff = Math.Min(200 * l, s);
                    }
                    else
                    {
                        b_eff = Math.Min(100 * l, 0.5 * s);
                    }
                    // The 600 cap applies after the side choice, so it limits both cases. At
                    // exactly 8 no cap applies.
                    if (t_p_net < 8)
                    {
                        b_eff = Math.Min(b_eff, 600);
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "b_eff" }, new object[] { b_eff });

            return retval;
        }


        /// <summary>
        /// Converts a bulb profile's height and web thickness into the dimensions of an equivalent
        /// flanged profile.
        /// </summary>
        public bool EquivalentBulbDimensions_OK(double h_w_mark, double t_w_mark, out double h_w, out double t_w, out double b_f, out double t_f)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "h_w_mark", "t_w_mark" }, new object[] { h_w_mark, t_w_mark });

            h_w = 0;
            t_w = 0;
            b_f = 0;
            t_f = 0;
            double alpha = 0;

            HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed = true;

            // alpha must be known before b_f. Alpha_OK as shown always concludes true, so the
            // dimensions are always computed.
            retval = Alpha_OK(h_w_mark, out alpha);
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // Example for h_w_mark 200 and t_w_mark 10: the h_w_mark/9.2 term is 21.74, so
                    // h_w is 180.26 and t_f is 19.74. With alpha 1, b_f is 10 + 29.85 - 2 = 37.85.
                    h_w = h_w_mark - (h_w_mark / 9.2) + 2;
                    b_f = alpha * (t_w_mark + (h_w_mark / 6.7) - 2);
                    // t_f is zero at h_w_mark 18.4 and negative below it.
                    t_f = (h_w_mark / 9.2) - 2;
                    t_w = t_w_mark;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "h_w", "t_w", "b_f", "t_f" }, new object[] { h_w, t_w, b_f, t_f });

            return retval;
        }

        private bool Alpha_OK(double h_w_mark, out double alpha)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "h_w_mark" }, new object[] { h_w_mark });

            alpha = 0;

            HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed = true;


            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // alpha grows as the bulb height falls below 120: h_w_mark 60 gives 1.1 +
                    // 3600/3000 = 2.3. At exactly 120 alpha is 1.1, and any height above 120 gives
                    // 1.
                    if (h_w_mark <= 120)
                    {
                        alpha = 1.1 + Math.Pow(120 - h_w_mark, 2) / 3000;
                    }
                    else
                    {
                        alpha = 1;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "alpha" }, new object[] { alpha });

            return retval;
        }

        /// <summary>
        /// Pressure on a transverse stiffener from its load calculation points, given as static pS,
        /// dynamic pD and total pTot. It has no precondition and always returns true.
        /// </summary>
        public bool p_trvStiffener_OK(ListIPcLoadCalculationPoint LCPs, PressureSideEnum pressureSide, out double pS, out double pD, out double pTot)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "LCPs", "pressureSide" }, new object[] { LCPs, pressureSide });

            pS = 0;
            pD = 0;
            pTot = 0;
            double pS1 = 0;
            double pD1 = 0;
            double pTot1 = 0;
            double pS2 = 0;
            double pD2 = 0;
            double pTot2 = 0;
            double pS3 = 0;
            double pD3 = 0;
            double pTot3 = 0;
            double loncLength2 = 0;
            double dP = 0;
            bool isFind = false;
            int i = 0;
            int iMid = 0;
            double pSMid = 0;
            double pDMid = 0;
            double pTotMid = 0;

            HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed = true;

            try
            {
                pS = 0;
                pD = 0;
                pTot = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // An empty list takes neither branch and leaves all three pressures at 0. A
                    // single point is used as it is, without the middle-point check below.
                    if (LCPs.Count == 1)
                    {
                        LCPs[0].GetPressure(pressureSide, out pS, out pD, out pTot);
                    }
                    else if (LCPs.Count > 1)
                    {
                        pS1 = 0;
                        pD1 = 0;
                        pTot1 = 0;
                        LCPs[0].GetPressure(pressureSide, out pS1, out pD1, out pTot1);
                        pS2 = 0;
                        pD2 = 0;
                        pTot2 = 0;
                        LCPs[LCPs.Count - 1].GetPressure(pressureSide, out pS2, out pD2, out pTot2);
                        // The last point's length along the member is the denominator of the ratio
                        // below.
                        loncLength2 = LCPs[LCPs.Count - 1].LengthAlongMember;

                        // A non-zero total pressure at the far end means both ends are used and
                        // averaged. If it is zero and the last point's length is not positive,
                        // neither branch runs and the pressures stay 0 until the middle-point
                        // check.
                        if (Math.Abs(pTot2) > 0)
                        {
                            pS = (pS2 + pS1) / 2;
                            pTot = (pTot2 + pTot1) / 2;
                            // pD is derived as the difference, not averaged, so pS plus pD always
                            // equals pTot from either branch.
                            pD = pTot - pS;
                        }
                        else if (loncLength2 > 0)
                        {
                            isFind = false;
                            dP = 0;
                            // The loop runs to the end, but once isFind is set no further point is
                            // read, so the first point in list order with total pressure below
                            // 0.001 sets dP.
                            for (i = 0; i <= LCPs.Count - 1; i++)
                            {
                                if ((!isFind))
                                {
                                    pS3 = 0;
                                    pD3 = 0;
                                    pTot3 = 0;
                                    LCPs[i].GetPressure(pressureSide, out pS3, out pD3, out pTot3);

                                    if (Math.Abs(pTot3) < 0.001)
                                    {
                                        isFind = true;
                                        dP = LCPs[i].LengthAlongMember;

                                    }

                                }
                            }

                            // Reached only when the last point carries no total pressure. The
                            // first point's pressures are scaled by the share of the member up to
                            // the first zero-pressure point, then halved. Example: dP 2,
                            // loncLength2 4 and pS1 10 give pS 2.5. If no point qualifies, dP
                            // stays 0 and both pressures come out 0.
                            pS = dP / loncLength2 * pS1 / 2;
                            pTot = dP / loncLength2 * pTot1 / 2;
                            pD = pTot - pS;
                        }

                        // Integer division picks the lower middle: 4 points give index 1, 5 points
                        // give index 2, and 2 points give index 0, the first point again.
                        iMid = (LCPs.Count - 1) / 2;
                        pSMid = 0;
                        pDMid = 0;
                        pTotMid = 0;
                        LCPs[iMid].GetPressure(pressureSide, out pSMid, out pDMid, out pTotMid);
                        // Compared by magnitude, so a larger negative middle pressure also wins.
                        // All three values are then taken from the middle point together.
                        if (Math.Abs(pTotMid) > Math.Abs(pTot))
                        {
                            pS = pSMid;
                            pD = pDMid;
                            pTot = pTotMid;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "pS", "pD", "pTot" }, new object[] { pS, pD, pTot });

            return retval;
        }

        /// <summary>
        /// Distance V_D from the neutral axis to the equivalent deck line, which feeds
        /// SectionModulusAtDeck.
        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.12.cs
        public bool EquivalentDeckLine(double B, double y_T, double z_T, double y_D, double z_D, double z_n, out double V_D)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "B", "y_T", "z_T", "y_D", "z_D", "z_n" }, new object[] { B, y_T, z_T, y_D, z_D, z_n });

            V_D = 0;
            bool overLine = false;
            double nDVd_0 = 0;
            double dvD_0t = 0;

            StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;

            // Whether the member lies above the deck line decides which formula sets V_D.
            retval = IsMemberAboveLine(y_T, z_T, y_D, z_D, z_n, out overLine);
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    if (overLine == true)
                    {
                        nDVd_0 = z_D - z_n;
                        // For a member above the line, its height over the neutral axis is
                        // weighted by 0.9 + 0.2·y_T/B. The larger value wins, so V_D never drops
                        // below z_D - z_n. Example: z_T 22 and B 30 with the values above give 14
                        // × 0.933 = 13.07 against 12, so V_D is 13.07.
                        dvD_0t = (z_T - z_n) * (0.9 + ((0.2 * y_T) / B));
                        V_D = Math.Max(nDVd_0, dvD_0t);
                    }
                    else
                    {
                        V_D = z_D - z_n;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "V_D" }, new object[] { V_D });

            return retval;
        }
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.12.cs
        private bool IsMemberAboveLine(double y_T, double z_T, double y_D, double z_D, double z_n, out bool overLine)
        {
            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "y_T", "z_T", "y_D", "z_D", "z_n" }, new object[] { y_T, z_T, y_D, z_D, z_n });

            overLine = false;

            double z_D_line = 0;

            StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // The line rises above z_D by a ninth of the deck's height over the neutral
                    // axis, scaled by how far the member lies inboard of y_D. Example: z_D 20, z_n
                    // 8, y_T 5 and y_D 15 give 20 + (12/9)(2/3) = 20.89. With y_T equal to y_D the
                    // line is z_D itself.
                    z_D_line = z_D + (((z_D - z_n) / 9) * (1 - (y_T / y_D)));
                    if (z_T > z_D_line)
                    {
                        overLine = true;
                    }
                    else
                    {
                        overLine = false;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "overLine" }, new object[] { overLine });

            return retval;
        }
#endif

        public bool SectionModulusAtBottom(double I_y_gr, double neutralAxis, double z_bottom, out double Z_B_gr)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "I_y_gr", "neutralAxis", "z_bottom" }, new object[] { I_y_gr, neutralAxis, z_bottom });

            Z_B_gr = 0;
            double z_sum = 0;

            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;

            try
            {
                // The distance is the neutral axis minus the bottom, so a bottom above the neutral
                // axis gives a negative modulus.
                z_sum = neutralAxis - z_bottom;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // Example: I_y_gr 100 and a distance of 8 give 12.5. A zero distance gives
                    // infinity or NaN, because double division does not throw, so the catch below
                    // does not see it.
                    Z_B_gr = I_y_gr / z_sum;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "Z_B_gr" }, new object[] { Z_B_gr });

            return retval;
        }

        public bool SectionModulusAtDeck(double I_y_gr, double V_D, out double Z_D_gr)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "I_y_gr", "V_D" }, new object[] { I_y_gr, V_D });

            Z_D_gr = 0;

            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // V_D is the deck distance from EquivalentDeckLine. A zero V_D gives infinity
                    // or NaN rather than an exception.
                    Z_D_gr = I_y_gr / V_D;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "Z_D_gr" }, new object[] { Z_D_gr });

            return retval;
        }

        public bool l_SF_OK(double l, double D, out double l_SF)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "l", "D" }, new object[] { l, D });

            l_SF = 0;

            HSR_Pt2_Ch1_Sc5_HullLocalScantlings_L_SF_OKSideFrameSpan_Executed = true;

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // The span is never taken below a quarter of D: with D 20 and l 4, l_SF is 5.
                    l_SF = Math.Max(l, 0.25 * D);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "l_SF" }, new object[] { l_SF });

            return retval;
        }

        public bool alpha_m_OK(bool emptyHold, DNVRV5LoadingCondition loadingCondition, out double alpha_m)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "emptyHold", "loadingCondition" }, new object[] { emptyHold, loadingCondition });

            alpha_m = 0;

            HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_M_OKCoefficient_Executed = true;

            try
            {
                // Set before the action, so any failure in the check below leaves 0.36, not 0.
                alpha_m = 0.36;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // 0.42 applies only to an empty hold in the full-ballast sea condition; every
                    // other case keeps 0.36. With emptyHold false the loading condition is never
                    // read. With emptyHold true and no loading condition, the exception is logged
                    // and 0.36 remains.
                    if (emptyHold && loadingCondition.Condition == Enums.LoadingTypeEnum._Sea_loading_full_ballast)
                    {
                        alpha_m = 0.42;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }

            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "alpha_m" }, new object[] { alpha_m });

            return retval;
        }

        public bool f_bdg_mf_OK(out double f_bdg)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { }, new object[] { });

            f_bdg = 0;

            HSR_Pt2_Ch1_Sc5_HullLocalScantlings_F_Bdg_Mf_OKBendingCoefficient_Executed = true;


            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {
                    // Fixed value; the rule takes no inputs and always concludes true.
                    f_bdg = 10;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }


            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "f_bdg" }, new object[] { f_bdg });

            return retval;
        }

        public bool C_s_mf_OK(EnumAcceptanceCriteriaSet AC, out double C_s)
        {

            bool retval = false;

            // Should I force the evaluation of all operands of a predicate
            // even if the predicate value has already been determined ?
            if (rts != null)
            {
                var logEval = rts.ExhaustiveEvaluation;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "AC" }, new object[] { AC });

            C_s = 0;

            HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_S_Mf_OKPermissibleBendingStressCoefficient_Executed = true;

            try
            {
                // Default for every acceptance criteria set except the one tested below, which
                // raises C_s to 0.9.
                C_s = 0.75;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            retval = true;
            if (retval)
            {
                if (logging)
                    _TrueLog();

                try
                {

                    if (AC == EnumAcceptanceCriteriaSet.RORO_and_container_ship_oil_carriers_chemical_carriers_and_gas_carriers)
                    {
                        C_s = 0.9;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }


            }
            else
            {
                if (logging)
                    _FalseLog();

                // FINAL STEP: Conclude predicate false
                retval = false;
            }

            // Are we in predicate debug mode? Shortcut to avoid repeating this test.
            if (logging)
                rts.ExitPredicate(new[] { "C_s" }, new object[] { C_s });

            return retval;
        }

        #endregion

    }
}
