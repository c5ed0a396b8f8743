/*
 * Allowable-stress rule and a set of small numeric helpers, written as predicate methods on the
 * shared rule base. Every method sets its own "_Executed" flag, logs entry and exit through the
 * runtime service when that service is verbose, and presets its outputs. It then computes a
 * boolean precondition and runs its body inside a try block whose exceptions go to the shared log
 * helpers, so failures are logged rather than thrown. In the stress path,
 * AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131 resolves the plate location and the
 * factor f1, then calls AllowableStresses_fromTable. That method takes the table value from
 * Get_Stress_sigmaTable and overrides it by location, stiffening, height and longitudinal band.
 * The remaining methods are standalone conversions, interpolations and ship-coefficient
 * calculations that callers chain the same way.
 */
namespace Scripting
{
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.RU_NAV;
    using System;
    using System.Reflection;

    public partial class AllRuleBases
    {
        /// <summary>
        /// RUNAV_000AB_Pt3_Ch2_Sc5 step 131-5:Additional stress
        /// A table (sigma-table) is to be used for allowable stress, σ
        /// </summary>
        /// <param name="shipHM">ship data</param>
        /// <param name="location">plate location for which stress is to be obtained</param>
        /// <param name="f1">material factor</param>
        /// <param name="isPlate">is true if plate is not stiffener and stiffened with longitudinal stiffener which are parallel to direction of main stresses</param>
        /// <param name="SeaPressure">sea pressure condition</param>
        /// <param name="Slamming">slamming condition</param>
        /// <param name="LongitudinalStiffening">longitudinal stiffening type</param>
        /// <param name="bottomHeight">bottom height</param>
        /// <param name="neutralaxisHeight">neutral axis height</param>
        /// <param name="maindeckHeight">main deck height</param>
        /// <param name="ZA">height above neutral axis (section modulus around z)</param>
        /// <param name="ZR">vertical distance from neutral axis to location being examined (section modulus around z)</param>
        /// <param name="xR">longitudinal distance from aft end to the plate who's stress is to be obtained</param>
        /// <param name="ZPos">position on ship frame</param>
        /// <param name="sigma">permissible stress</param>
        /// <returns>True if implied predicate holds</returns>
        public bool AllowableStresses_fromTable(Ship shipHM, EnumPlateLocation location, double f1, bool isPlate, bool SeaPressure, bool Slamming, bool LongitudinalStiffening, double bottomHeight, double neutralaxisHeight, double maindeckHeight, double ZA, double ZR, double xR, double ZPos, out double sigma)
        {
            // The flag is set on entry, before any input is read, so it records that the rule was
            // invoked even when later steps throw.
            RUNAV_Pt3_Ch2_Sc5_Plating_AllowableStresses_FromTable_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            // Tracing runs only when a runtime service is attached and set to Verbose. Every later
            // rts call is guarded by this flag, which lets the method run with a null rts.
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            // The name array and the value array are matched by position, so a new parameter must
            // be added to both at the same index.
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "location", "f1", "isPlate", "SeaPressure", "Slamming", "LongitudinalStiffening", "bottomHeight", "neutralaxisHeight", "maindeckHeight", "ZA", "ZR", "xR", "ZPos" }, new object[] { shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos });
            // Sigma starts at zero so the out parameter is always assigned. If the setup block
            // throws, later formulas work from zeroed coefficients.
            sigma = 0;
            double DISP = 0, D = 0;
            // Every coefficient below is scaled by the material factor f1. The paired A/B values
            // depend on the relative position xR / L, while the rest are fixed multiples of f1.
            double plateExposedSigmaA1 = 0, plateExposedSigmaB1 = 0, plateExposedSigmaA2 = 0, plateExposedSigmaB2 = 0, plateExposedSigmaA3 = 0, plateExposedSigmaB3 = 0, plateExposedSigmaA4 = 0, plateExposedSigmaB4 = 0, plateExposedSigmaA5 = 0, plateExposedSigmaB5 = 0, stiffenerExposedSigmaA1 = 0, stiffenerExposedSigmaB1 = 0, stiffenerExposedSigmaC = 0, stiffenerExposedSigmaD1 = 0, stiffenerExposedSigmaD2 = 0, slammingPlateExposed = 0, sigmaA1 = 0, sigmaA2 = 0, sigmaB1 = 0, sigmaB2 = 0, sigmaCoefficient = 0;
            double PointR2 = 0, PointP = 0, R1_fromTable = 0, R2_fromTable = 0, neutralaxisHeightMM = 0;
            bool PointR1 = false, zRGreaterThanZA = false, zAGreaterThanZR = false, ZPos_closetoneutralAxis = false, ZPos_closetoBottomorMaindeck = false, ZPos_mainDeckheight = false;
            double zCheckPercentage = 0;
            try
            {
                // DISP holds the ship length L and is used only as the divisor in xR / DISP. If
                // reading the ship fails, DISP stays 0 and every ratio becomes infinite or NaN.
                DISP = shipHM.MainDimensions.L;
                D = shipHM.MainDimensions.D;
                // Each A value rises with xR / L and its matching B value falls, so the pairs meet
                // the same figures at mirrored positions. For example, A1 = (325·0.1 + 62.5)·f1 =
                // 95·f1 at 0.1 and 160·f1 at 0.3, while B1 = 160·f1 at 0.7 and 95·f1 at 0.9.
                plateExposedSigmaA1 = (325.0 * xR / DISP + 62.5) * f1;
                plateExposedSigmaB1 = (387.5 - 325.0 * xR / DISP) * f1;
                // A2/B2 run from 120·f1 at 0.1 or 0.9 to 160·f1 at 0.3 or 0.7. For example, A2 at
                // 0.1 is (20 + 100)·f1 = 120·f1.
                plateExposedSigmaA2 = (200.0 * xR / DISP + 100) * f1;
                plateExposedSigmaB2 = (300 - 200.0 * xR / DISP) * f1;
                // A3/B3 run from 120·f1 at the ends of the band to 180·f1 at 0.3 or 0.7. This
                // matches the 180·f1 used as R2 for main deck plating further down.
                plateExposedSigmaA3 = (300.0 * xR / DISP + 90.0) * f1;
                plateExposedSigmaB3 = (390.0 - 300.0 * xR / DISP) * f1;
                // A4/B4 run from 140·f1 at 0.1 or 0.9 to 160·f1 at 0.3 or 0.7. For example, B4 at
                // 0.9 is (230 − 90)·f1 = 140·f1.
                plateExposedSigmaA4 = (100.0 * xR / DISP + 130) * f1;
                plateExposedSigmaB4 = (230 - 100.0 * xR / DISP) * f1;
                // These fixed values are the neutral-axis and end values of the height gradings in
                // the override blocks. For example, the main deck plate grading runs from 180·f1
                // down toward 120·f1.
                plateExposedSigmaA5 = 120 * f1;
                plateExposedSigmaB5 = 180 * f1;
                stiffenerExposedSigmaA1 = 95 * f1;
                stiffenerExposedSigmaB1 = 160 * f1;
                stiffenerExposedSigmaC = 160 * f1;
                stiffenerExposedSigmaD1 = 95 * f1;
                stiffenerExposedSigmaD2 = 160 * f1;
                slammingPlateExposed = 160 * f1;
                sigmaA1 = 120 * f1;
                sigmaA2 = 95 * f1;
                sigmaB1 = 150 * f1;
                sigmaB2 = 140 * f1;
                sigmaCoefficient = 120 * f1;

                // This is an absolute distance, not a ratio. A ZPos within 100 units of the
                // neutral axis, bottom or main deck counts as "close" to it.
                zCheckPercentage = 100;
                // The neutral axis height is converted from metres to millimetres. bottomHeight
                // and maindeckHeight are compared with ZPos unconverted, so all three must already
                // share ZPos's unit.
                neutralaxisHeightMM = neutralaxisHeight * 1000;
            }
            catch (Exception ex0)
            {
                // A setup failure is logged and execution continues. Coefficients not yet assigned
                // stay 0, and the method still returns true.
                _PreActionExceptionLog(ex0);
            }

            // This predicate has no precondition, so the result is true even when the calculation
            // below throws.
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // The position is classified by relative length. A ratio of 0.1 or less, or
                    // 0.9 or more, sets false; a ratio from 0.3 to 0.7 sets true; the bands in
                    // between keep the initial false. For example, L = 100 and xR = 50 give 0.5
                    // and true.
                    if(xR / DISP <= 0.1 || xR / DISP >= 0.9)
                    {
                        PointR1 = false;
                    }
                    else if(xR / DISP <= 0.7 && xR / DISP >= 0.3)
                    {
                        PointR1 = true;
                    }
                    // These are the ZA/ZR ratios at which the stiffener interpolation takes its
                    // two end values: ratio 1 gives the first value and ratio 2 gives the second.
                    PointR2 = 1;
                    PointP = 2;

                    // Both flags are reset before classification, so at most one of them ends up
                    // true.
                    zRGreaterThanZA = false;
                    zAGreaterThanZR = false;
                    // A ratio strictly between 0.9 and 1.1 sets zRGreaterThanZA, and a ratio of 2
                    // or more sets zAGreaterThanZR. Anything else leaves both false. With ZR = 0,
                    // a positive ZA gives +Infinity and sets the second flag, while ZA = 0 gives
                    // NaN and sets neither.
                    if((ZA / ZR) > 0.9 && ZA/ZR < 1.1)
                    {
                        zRGreaterThanZA = true;
                    }else if (ZA / ZR >= 2)
                    {
                        zAGreaterThanZR = true;
                    }

                    // Only one height flag can become true, because the checks are tried in order
                    // and stop at the first match.
                    ZPos_closetoneutralAxis = false;
                    ZPos_closetoBottomorMaindeck = false;
                    ZPos_mainDeckheight = false;
                    // The neutral axis takes priority. A point within 100 of both the axis and the
                    // deck counts only as near the axis, and the quarter-depth check runs only
                    // when neither earlier check matched. With D = 10 m, that band is 2500 mm
                    // below or above the main deck.
                    if ((Math.Abs(ZPos - neutralaxisHeightMM)) < zCheckPercentage)
                    {
                        ZPos_closetoneutralAxis = true;
                    }
                    else if ((Math.Abs(ZPos - bottomHeight)) < zCheckPercentage || (Math.Abs(ZPos - maindeckHeight)) < zCheckPercentage)
                    {
                        ZPos_closetoBottomorMaindeck = true;
                    }else if ((Math.Abs(ZPos - maindeckHeight)) <= 0.25 * D * 1000)
                    {
                       ZPos_mainDeckheight = true;
                    }

                    // The table value is fetched first. Each override block below replaces it only
                    // when its own conditions match, so moving this call after the overrides would
                    // discard them.
                    Get_Stress_sigmaTable(isPlate, PointR1, location, f1, SeaPressure, Slamming, zRGreaterThanZA, zAGreaterThanZR, LongitudinalStiffening, ZPos_closetoneutralAxis, ZPos_closetoBottomorMaindeck, ZPos_mainDeckheight, out sigma);

                    // These overrides apply only without slamming. The band block further down is
                    // also skipped under slamming, so a slamming case keeps the table value
                    // unchanged.
                    if (!Slamming)
                    {
                        //============== Main Deck Plate =========================
                        if (location == EnumPlateLocation.MainDeckHorizontalPlate)
                        {
                            if (isPlate)
                            {
                                // This grading applies only when ZPos lies outside all three
                                // height bands. Points within the quarter-depth band below the
                                // deck keep the table value.
                                if (LongitudinalStiffening && !ZPos_closetoneutralAxis && !ZPos_closetoBottomorMaindeck && !ZPos_mainDeckheight)
                                {
                                    // This is a linear grade from 180·f1 at the neutral axis towards 120·f1,
                                    // by the offset of ZPos from the neutral axis over the span to the bottom.
                                    sigma = plateExposedSigmaB5 - Math.Abs(ZPos - neutralaxisHeightMM) * ((plateExposedSigmaB5 - plateExposedSigmaA5) / Math.Abs(neutralaxisHeightMM - bottomHeight));
                                }
                                // For an unstiffened main deck plate, the value grades from 160·f1
                                // at the neutral axis to 120·f1 at the main deck above or the
                                // bottom below. For example, with the axis at 5000, the deck at
                                // 10000 and ZPos 7500, the result is (160 − 2500·40/5000)·f1 =
                                // 140·f1.
                                if (!LongitudinalStiffening && !ZPos_closetoneutralAxis && !ZPos_closetoBottomorMaindeck)
                                {
                                    // A ZPos exactly on the neutral axis cannot reach here,
                                    // because it falls inside the near-axis band that this block
                                    // excludes.
                                    if (ZPos > neutralaxisHeightMM)
                                    {
                                        sigma = stiffenerExposedSigmaC - Math.Abs(ZPos - neutralaxisHeightMM) * ((stiffenerExposedSigmaC - plateExposedSigmaA5) / Math.Abs(neutralaxisHeightMM - maindeckHeight));
                                    }
                                    else if (ZPos < neutralaxisHeightMM)
                                    {
                                        sigma = stiffenerExposedSigmaC - Math.Abs(ZPos - neutralaxisHeightMM) * ((stiffenerExposedSigmaC - plateExposedSigmaA5) / Math.Abs(neutralaxisHeightMM - bottomHeight));
                                    }
                                }
                            }
                            else if (!isPlate)
                            {
                                // A longitudinally stiffened main deck stiffener grades from
                                // 160·f1 at the neutral axis to 95·f1 at the deck or bottom, again
                                // only outside every height band.
                                if (LongitudinalStiffening && !ZPos_closetoneutralAxis && !ZPos_closetoBottomorMaindeck && !ZPos_mainDeckheight)
                                {
                                    if (ZPos > neutralaxisHeightMM)
                                    {
                                        sigma = stiffenerExposedSigmaB1 - Math.Abs(ZPos - neutralaxisHeightMM) * ((stiffenerExposedSigmaB1 - stiffenerExposedSigmaA1) / Math.Abs(neutralaxisHeightMM - maindeckHeight));
                                    }
                                    else if (ZPos < neutralaxisHeightMM)
                                    {
                                        sigma = stiffenerExposedSigmaB1 - Math.Abs(ZPos - neutralaxisHeightMM) * ((stiffenerExposedSigmaB1 - stiffenerExposedSigmaA1) / Math.Abs(neutralaxisHeightMM - bottomHeight));
                                    }
                                }
                                // An unstiffened main deck stiffener takes a flat 160·f1 whatever
                                // its height.
                                if (!LongitudinalStiffening)
                                {
                                    sigma = 160 * f1;
                                }
                            }
                        }
                        //============== Side Shell & Deck Longitudinal Bulkheads =========================
                        if ((location == EnumPlateLocation.DeckHouse_1st || location == EnumPlateLocation.DeckHouse_2nd || location == EnumPlateLocation.FirstBulkhead_Fwd))
                        {
                            if (!isPlate & LongitudinalStiffening)
                            {
                                // Both flags false means the ZA/ZR ratio is outside 0.9–1.1 and
                                // below 2. The value is interpolated between 95·f1 at ratio 1 and
                                // 160·f1 at ratio 2. For example, a ratio of 1.5 gives (95 +
                                // 0.5·65)·f1 = 127.5·f1.
                                if (!zRGreaterThanZA && !zAGreaterThanZR)
                                {
                                    sigma = stiffenerExposedSigmaD1 + ((ZA / ZR) - PointR2) * (stiffenerExposedSigmaD2 - stiffenerExposedSigmaD1) / (PointP - PointR2);
                                    // With ZA and ZR both zero the ratio is NaN, which made the
                                    // line above NaN. This replaces it with the ratio-2 value of
                                    // 160·f1.
                                    if (ZA == 0 && ZR == 0)
                                    {
                                        sigma = stiffenerExposedSigmaD2;
                                    }
                                }
                            }
                            else if (!isPlate && !LongitudinalStiffening)
                            {
                                sigma = 160 * f1;
                            }
                        }
                        //============== Bottom Plate =========================
                        if (location == EnumPlateLocation.BottomPlate)
                        {
                            // Bottom plating is graded only outside the near-axis and
                            // near-bottom/deck bands. Unlike the main deck, the quarter-depth band
                            // does not exclude it.
                            if (isPlate)
                            {
                                // With longitudinal stiffening, the value runs from 160·f1 at the
                                // neutral axis to 120·f1 at the main deck above or the bottom
                                // below.
                                if (LongitudinalStiffening && !ZPos_closetoneutralAxis && !ZPos_closetoBottomorMaindeck)
                                {
                                    if (ZPos > neutralaxisHeightMM)
                                    {
                                        sigma = slammingPlateExposed - Math.Abs(ZPos - neutralaxisHeightMM) * ((slammingPlateExposed - sigmaA1) / Math.Abs(neutralaxisHeightMM - maindeckHeight));
                                    }
                                    else if (ZPos < neutralaxisHeightMM)
                                    {
                                        sigma = slammingPlateExposed - Math.Abs(ZPos - neutralaxisHeightMM) * ((slammingPlateExposed - sigmaA1) / Math.Abs(neutralaxisHeightMM - bottomHeight));
                                    }
                                }
                                // Without longitudinal stiffening, the value runs from 140·f1 at
                                // the neutral axis to 120·f1 at the deck or bottom. For example,
                                // halfway from the axis to the bottom gives 130·f1.
                                if (!LongitudinalStiffening && !ZPos_closetoneutralAxis && !ZPos_closetoBottomorMaindeck)
                                {
                                    if (ZPos > neutralaxisHeightMM)
                                    {
                                        sigma = sigmaB2 - Math.Abs(ZPos - neutralaxisHeightMM) * ((sigmaB2 - sigmaCoefficient) / Math.Abs(neutralaxisHeightMM - maindeckHeight));
                                    }
                                    else if (ZPos < neutralaxisHeightMM)
                                    {
                                        sigma = sigmaB2 - Math.Abs(ZPos - neutralaxisHeightMM) * ((sigmaB2 - sigmaCoefficient) / Math.Abs(neutralaxisHeightMM - bottomHeight));
                                    }
                                }
                            }
                            // Bottom stiffeners with longitudinal stiffening grade from 150·f1 at
                            // the neutral axis to 95·f1 at the deck or bottom. Unstiffened ones
                            // take a flat 160·f1.
                            if (!isPlate)
                            {
                                if (LongitudinalStiffening && !ZPos_closetoneutralAxis && !ZPos_closetoBottomorMaindeck)
                                {
                                    if (ZPos > neutralaxisHeightMM)
                                    {
                                        sigma = sigmaB1 - Math.Abs(ZPos - neutralaxisHeightMM) * ((sigmaB1 - sigmaA2) / Math.Abs(neutralaxisHeightMM - maindeckHeight));
                                    }
                                    else if (ZPos < neutralaxisHeightMM)
                                    {
                                        sigma = sigmaB1 - Math.Abs(ZPos - neutralaxisHeightMM) * ((sigmaB1 - sigmaA2) / Math.Abs(neutralaxisHeightMM - bottomHeight));
                                    }
                                }
                                if (!LongitudinalStiffening)
                                {
                                    sigma = 160 * f1;
                                }
                            }
                        }
                    }
                    //============== Side Shell & Longitudinal Bulkheads =========================
                    if (location == EnumPlateLocation.DeckHouse_1st || location == EnumPlateLocation.DeckHouse_2nd || location == EnumPlateLocation.MainDeckHorizontalPlate || location == EnumPlateLocation.BottomPlate)
                    {
                        // && binds tighter than ||, so the test reads as 0.1 < r < 0.3 or 0.7 < r
                        // < 0.9, with all four endpoints excluded. For example, r = 0.3 skips this
                        // block and keeps the earlier value.
                        if (xR / DISP > 0.1 && xR / DISP < 0.3 || xR / DISP > 0.7 && xR / DISP < 0.9)
                        {
                            if (!Slamming)
                            {
                                //============ Stiffeners =========================
                                if (!isPlate & LongitudinalStiffening)
                                {
                                    PointR1 = true;
                                    // Near the bottom or main deck, or with ZA close to ZR, the
                                    // band value is used directly: A1 in the lower band and B1 in
                                    // the upper one. For example, r = 0.2 gives (325·0.2 +
                                    // 62.5)·f1 = 127.5·f1.
                                    if (zRGreaterThanZA || ZPos_closetoBottomorMaindeck)
                                    {
                                        if (xR / DISP < 0.3)
                                        {
                                            sigma = plateExposedSigmaA1;
                                        }
                                        else
                                        {
                                            sigma = plateExposedSigmaB1;
                                        }
                                    }
                                    else
                                    {
                                        if (location == EnumPlateLocation.DeckHouse_1st || location == EnumPlateLocation.DeckHouse_2nd)
                                        {
                                            if (xR / DISP < 0.3)
                                            {
                                                R1_fromTable = plateExposedSigmaA1;
                                            }
                                            else
                                            {
                                                R1_fromTable = plateExposedSigmaB1;
                                            }
                                            sigma = R1_fromTable + ((ZA / ZR) - PointR2) * (R2_fromTable - R1_fromTable) / (PointP - PointR2);
                                        }
                                        else if (location == EnumPlateLocation.MainDeckHorizontalPlate || location == EnumPlateLocation.BottomPlate)
                                        {
                                            // R2 is the value at the neutral axis: 160·f1 for the
                                            // main deck and 150·f1 for the bottom. R1 is the band
                                            // value at the bottom or deck, picked by which band xR
                                            // falls in.
                                            if (location == EnumPlateLocation.MainDeckHorizontalPlate)
                                            {
                                                R2_fromTable = stiffenerExposedSigmaB1;
                                            }
                                            else if (location == EnumPlateLocation.BottomPlate)
                                            {
                                                R2_fromTable = sigmaB1;
                                            }
                                            if (xR / DISP < 0.3)
                                            {
                                                R1_fromTable = plateExposedSigmaA1;
                                            }
                                            else
                                            {
                                                R1_fromTable = plateExposedSigmaB1;
                                            }
                                            // Below the neutral axis, the value runs from R1 at
                                            // the bottom to R2 at the axis. For example, with the
                                            // bottom at 0, the axis at 5000, ZPos 2500, R1
                                            // 127.5·f1 and R2 160·f1, the result is 143.75·f1.
                                            if (ZPos < neutralaxisHeightMM)
                                            {
                                                sigma = R1_fromTable + (ZPos - bottomHeight) * (R2_fromTable - R1_fromTable) / (neutralaxisHeightMM - bottomHeight);
                                            }
                                            else if (ZPos > neutralaxisHeightMM)
                                            {
                                                // Above the neutral axis, the value runs from R2 at
                                                // the neutral axis to R1 at the main deck. When ZPos
                                                // equals the neutral axis exactly, neither branch
                                                // runs and sigma is left as it was.
                                                sigma = R2_fromTable + (ZPos - neutralaxisHeightMM) * (R1_fromTable - R2_fromTable) / (maindeckHeight - neutralaxisHeightMM);
                                            }
                                        }
                                    }
                                }
                                //============ Plating =========================
                                if (isPlate)
                                {
                                    PointR1 = true;
                                    // Near the bottom or deck, plating takes band values directly.
                                    // Main deck and first deck house plates with stiffening use
                                    // A3/B3, and other locations without stiffening use A2/B2.
                                    // Main deck or first deck house plates without stiffening
                                    // match neither branch and keep the earlier sigma.
                                    if (ZPos_closetoBottomorMaindeck)
                                    {
                                        if (location == EnumPlateLocation.MainDeckHorizontalPlate || location == EnumPlateLocation.DeckHouse_1st)
                                        {
                                            if (LongitudinalStiffening)
                                            {
                                                if (xR / DISP < 0.3)
                                                {
                                                    sigma = plateExposedSigmaA3;
                                                }
                                                else
                                                {
                                                    sigma = plateExposedSigmaB3;
                                                }
                                            }
                                        }
                                        else if (!LongitudinalStiffening)
                                        {
                                            if (xR / DISP < 0.3)
                                            {
                                                sigma = plateExposedSigmaA2;
                                            }
                                            else
                                            {
                                                sigma = plateExposedSigmaB2;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Away from the bottom and deck, bottom plating changes
                                        // only when it is unstiffened and near the neutral axis.
                                        // It then takes A4 or B4; for example, r = 0.2 gives (20 +
                                        // 130)·f1 = 150·f1.
                                        if (location == EnumPlateLocation.BottomPlate)
                                        {
                                            if (!LongitudinalStiffening && ZPos_closetoneutralAxis)
                                            {
                                                if (xR / DISP < 0.3)
                                                {
                                                    sigma = plateExposedSigmaA4;
                                                }
                                                else
                                                {
                                                    sigma = plateExposedSigmaB4;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For the remaining locations, R2 is the neutral-axis
                                            // value and R1 the band value chosen by xR. Main deck
                                            // and first deck house use 180·f1 with A3/B3.
                                            if (location == EnumPlateLocation.MainDeckHorizontalPlate || location == EnumPlateLocation.DeckHouse_1st)
                                            {
                                                if (LongitudinalStiffening)
                                                {
                                                    R2_fromTable = 180 * f1;
                                                    if (xR / DISP < 0.3)
                                                    {
                                                        R1_fromTable = plateExposedSigmaA3;
                                                    }
                                                    else
                                                    {
                                                        R1_fromTable = plateExposedSigmaB3;
                                                    }
                                                }
                                            }
                                            else if (location == EnumPlateLocation.BottomPlate)
                                            {
                                                if (!LongitudinalStiffening)
                                                {
                                                    R2_fromTable = 140 * f1;
                                                    if (xR / DISP < 0.3)
                                                    {
                                                        R1_fromTable = plateExposedSigmaA4;
                                                    }
                                                    else
                                                    {
                                                        R1_fromTable = plateExposedSigmaB4;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Any other location, such as the second deck house,
                                                // uses 160·f1 at the axis with A2/B2 as the band
                                                // value.
                                                R2_fromTable = 160 * f1;
                                                if (xR / DISP < 0.3)
                                                {
                                                    R1_fromTable = plateExposedSigmaA2;
                                                }
                                                else
                                                {
                                                    R1_fromTable = plateExposedSigmaB2;
                                                }
                                            }
                                            // Below the axis, the formula gives R1 at the bottom
                                            // and R2 at the neutral axis. Above it, including
                                            // exactly on the axis, it gives R1 at the neutral axis
                                            // and R2 at the main deck.
                                            if (ZPos < neutralaxisHeightMM)
                                            {
                                                sigma = R1_fromTable + (ZPos - bottomHeight) * (R2_fromTable - R1_fromTable) / (neutralaxisHeightMM - bottomHeight);
                                            }
                                            else
                                            {
                                                sigma = R1_fromTable + (ZPos - neutralaxisHeightMM) * (R2_fromTable - R1_fromTable) / (maindeckHeight - neutralaxisHeightMM);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception here is logged. Sigma keeps whatever was last assigned before
                    // the throw, and the method still returns true.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            // The exit trace reports the final sigma after every override.
            if (isVerbose) this.rts.ExitPredicate(new[] { "sigma" }, new object[] { sigma });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AA_Pt3_Ch2_Sc5 in accordance with Ch.2 Sec.5 [13.1.6]
        /// Strength check of plates at certain locations based on footnotes
        /// </summary>
        /// <param name="shipHM">ship data</param>
        /// <param name="prPlate">plate data</param>
        /// <param name="isPlate">is true if plate is not stiffener and stiffened with longitudinal stiffener which are parallel to direction of main stresses</param>
        /// <param name="SeaPressure">sea pressure condition</param>
        /// <param name="Slamming">slamming condition</param>
        /// <param name="LongitudinalStiffening">longitudinal stiffening type</param>
        /// <param name="bottomHeight">bottom height</param>
        /// <param name="neutralaxisHeight">neutral axis height</param>
        /// <param name="maindeckHeight">main deck height</param>
        /// <param name="xR">longitudinal distance from aft end to the plate who's stress is to be obtained</param>
        /// <param name="Yield">material type</param>
        /// <param name="ZA">height above neutral axis (section modulus around z)</param>
        /// <param name="ZR">vertical distance from neutral axis to location being examined (section modulus around z)</param>
        /// <param name="ZPos">position on ship frame</param>
        /// <param name="sigma">permissible stress</param>
        /// <returns>True if implied predicate holds</returns>
        public bool AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131(Ship shipHM, PrPlate prPlate, bool isPlate, bool SeaPressure, bool Slamming, bool LongitudinalStiffening, double bottomHeight, double neutralaxisHeight, double maindeckHeight, double xR, double Yield, double ZA, double ZR, double ZPos, out double sigma)
        {
            // This flag marks the outer rule as run, separately from the inner table rule's own
            // flag.
            RUNAV_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Plate_At_Location_Pt3_Ch2_Sc5_131_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            // Tracing follows the same rule as the table method: it needs a non-null runtime
            // service at Verbose level.
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "prPlate", "isPlate", "SeaPressure", "Slamming", "LongitudinalStiffening", "bottomHeight", "neutralaxisHeight", "maindeckHeight", "xR", "Yield", "ZA", "ZR", "ZPos" }, new object[] { shipHM, prPlate, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, xR, Yield, ZA, ZR, ZPos });
            // The outputs and intermediates are preset so sigma is defined even when the chain
            // below stops early.
            sigma = 0;
            string yieldType = null;
            double f1 = 0;
            EnumPlateLocation location = 0;
            // The && chain short-circuits in order: location first, then f1 from Yield, then the
            // table stress. If either earlier predicate is false, the later ones are never called,
            // the result is false and sigma stays 0.
            executionResult = PlateLocation_sigma_OK(shipHM, prPlate, out location) && Get_f1(Yield, out f1, out yieldType) && AllowableStresses_fromTable(shipHM, location, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos, out sigma);
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // Under either patrol rule set, the resolved stress is raised by 10 percent;
                    // for example, 160·f1 becomes 176·f1. If the rule data cannot be read, the
                    // exception is logged and sigma stays unscaled.
                    if (shipHM.ApplicableRules.IsPatrolM||shipHM.ApplicableRules.IsPatrolS)
                    {
                        sigma = 1.1 * sigma;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "sigma" }, new object[] { sigma });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AE rev 4: determines relative middle position
        /// </summary>
        /// <param name="xAP">x aft position from aft end in [m]</param>
        /// <param name="L">ship length in [m]</param>
        /// <param name="xR">relative coordinate from aft end in [m]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool x_Rule(double xAP, double L, out double xR)
        {
            // Each helper below sets its own flag, so callers can tell which helpers a rule
            // evaluation touched.
            CommonFunctions_X_Rule_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "xAP", "L" }, new object[] { xAP, L });
            xR = 0;
            // There is no precondition, so this helper reports true for every input.
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // The result is xAP minus L. For example, xAP = 30 and L = 100 give −70.
                    xR = xAP - L;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "xR" }, new object[] { xR });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AD rev 4: converts degrees to radians
        /// </summary>
        /// <param name="angDeg">angle in degrees in [deg]</param>
        /// <param name="angRad">angle in radians in [rad]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool Deg2Rad(double angDeg, out double angRad)
        {
            // The conversion has no precondition and always returns true.
            CommonFunctions_Deg2Rad_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "angDeg" }, new object[] { angDeg });
            angRad = 0;
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // The conversion multiplies by π/180; for example, 180 degrees gives π and 90
                    // gives π/2.
                    angRad = angDeg * Math.PI / 180.0;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "angRad" }, new object[] { angRad });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AY rev 4: converts radians to degrees
        /// </summary>
        /// <param name="angRad">angle in radians in [rad]</param>
        /// <param name="angDeg">angle in degrees in [deg]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool Rad2Deg(double angRad, out double angDeg)
        {
            // Like the degree conversion, this helper has no precondition.
            CommonFunctions_Rad2Deg_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "angRad" }, new object[] { angRad });
            angDeg = 0;
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // The conversion multiplies by 180/π; for example, π gives 180 degrees and 1
                    // radian gives about 57.30.
                    angDeg = angRad * 180.0 / Math.PI;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "angDeg" }, new object[] { angDeg });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AC rev 4: Determines Y(x) position in between two known points by using linear interpolation
        /// </summary>
        /// <param name="x1">x-position of first known point in [m]</param>
        /// <param name="x2">x-position of second known point in [m]</param>
        /// <param name="y1">y-position of first known point in [m]</param>
        /// <param name="y2">y-position of second known point in [m]</param>
        /// <param name="Xpos">Coordinate desired in [m]</param>
        /// <param name="YofX">Determined point in [m]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool GetLinYofX(double x1, double x2, double y1, double y2, double Xpos, out double YofX)
        {
            CommonFunctions_LinIntYofX_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "x1", "x2", "y1", "y2", "Xpos" }, new object[] { x1, x2, y1, y2, Xpos });
            YofX = 0;
            try
            {
                YofX = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // There is no precondition, so coincident x positions are not rejected.
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // The straight line through (x1, y1) and (x2, y2) is evaluated at Xpos,
                    // extrapolating outside the two points. For example, (0, 0) and (10, 100) with
                    // Xpos 2.5 give 25. Equal x1 and x2 produce an infinite or NaN result rather
                    // than an exception.
                    YofX = (Xpos - x1) * (y2 - y1) / (x2 - x1) + y1;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "YofX" }, new object[] { YofX });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AQ rev 3: determines principal stresses in a flat plate
        /// </summary>
        /// <param name="SigX">normal stress in x-direction</param>
        /// <param name="SigY">normal stress in y-direction</param>
        /// <param name="TauXY">in-plane shear stress</param>
        /// <param name="Sig1">normal stress 1</param>
        /// <param name="Sig2">normal stress 2</param>
        /// <param name="fi_deg">angle between x-axis and principal stress Sig1</param>
        /// <returns>True if implied predicate holds</returns>
        public bool GetPrincipalStress(double SigX, double SigY, double TauXY, out double Sig1, out double Sig2, out double fi_deg)
        {
            CommonFunctions_PrincipalStress_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "SigX", "SigY", "TauXY" }, new object[] { SigX, SigY, TauXY });
            Sig1 = 0;
            Sig2 = 0;
            fi_deg = 0;
            double rugg = 0;
            try
            {
                Sig1 = 0;
                Sig2 = 0;
                fi_deg = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // There is no precondition; every combination of stresses is evaluated.
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // This is the Mohr's circle radius, the square root of ((σx − σy)/2)² + τ².
                    // The two principal stresses are the mean stress plus and minus it.
                    rugg = Math.Pow((SigX - SigY) / 2, 2) + Math.Pow(TauXY, 2);
                    rugg = Math.Sqrt(rugg);
                    // For example, σx = 100, σy = 0 and τ = 0 give a radius of 50, Sig1 = 100 and
                    // Sig2 = 0.
                    Sig1 = (SigX + SigY) / 2 + rugg;
                    Sig2 = (SigX + SigY) / 2 - rugg;
                    // The angle comes from tan φ = τ / (Sig1 − σy), so Atan keeps it within −90°
                    // to 90°. For example, σx = σy = 0 and τ = 50 give Sig1 = 50 and φ = 45°.
                    // Equal normal stresses with zero shear give 0/0, so the angle is NaN.
                    rugg = TauXY / (Sig1 - SigY);
                    fi_deg = Math.Atan(rugg) * 180 / Math.PI;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "Sig1", "Sig2", "fi_deg" }, new object[] { Sig1, Sig2, fi_deg });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AH rev 4: Determines Y(x) position in between three known points by using quadratic polynomial interpolation
        /// </summary>
        /// <param name="x">x-position of known points in [m]</param>
        /// <param name="y">y-position of known points in [m]</param>
        /// <param name="Xpos">Coordinate desired in [m]</param>
        /// <param name="YofX">Determined point in [m]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool GetParabYofX(double[] x, double[] y, double Xpos, out double YofX)
        {
            CommonFunctions_QuadraticInterpolation_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "x", "y", "Xpos" }, new object[] { x, y, Xpos });
            YofX = 0;
            double a = 0, b = 0, c = 0, d = 0;
            try
            {
                YofX = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The three x positions must be distinct, otherwise the result is false and YofX stays
            // 0. This check sits outside any try block, so arrays shorter than three throw to the
            // caller.
            executionResult = x[0] != x[1] && x[0] != x[2] && !(x[1] == x[2]);
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // d scales the first difference equation so that the b terms cancel when the
                    // two differences are combined, leaving a alone. Given distinct x positions,
                    // the denominator equals (x2 − x0)(x2 − x1) and is never zero.
                    d = (x[2] - x[0]) / (x[1] - x[0]);
                    a = (y[2] - y[1] * d + y[0] * d - y[0]) / (Math.Pow(x[2], 2) - Math.Pow(x[0], 2) - Math.Pow(x[1], 2) * d + Math.Pow(x[0], 2) * d);
                    // Once a is known, b comes from the first two points and c from the first
                    // point. For example, (0, 0), (1, 1) and (2, 4) give d = 2, a = 1, b = 0 and c
                    // = 0, so Xpos = 3 yields 9.
                    b = (y[1] - y[0] + a * (Math.Pow(x[0], 2) - Math.Pow(x[1], 2))) / (x[1] - x[0]);
                    c = y[0] - a * Math.Pow(x[0], 2) - b * x[0];
                    YofX = a * Math.Pow(Xpos, 2) + b * Xpos + c;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "YofX" }, new object[] { YofX });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AF rev 4: determines line parameters of a line in form of y(x) = K * x + C
        /// </summary>
        /// <param name="x1">x-position of first known point in [m]</param>
        /// <param name="y1">y-position of first known point in [m]</param>
        /// <param name="x2">x-position of second known point in [m]</param>
        /// <param name="y2">y-position of second known point in [m]</param>
        /// <param name="K">multiplier of x-position in [-]</param>
        /// <param name="C">height difference in [m]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool GetLineParams(double x1, double y1, double x2, double y2, out double K, out double C)
        {
            CommonFunctions_LineParameters_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "x1", "y1", "x2", "y2" }, new object[] { x1, y1, x2, y2 });
            K = 0;
            C = 0;
            try
            {
                K = 0;
                C = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // There is no precondition, so equal x positions are handled inside the body instead
            // of rejected.
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // A vertical line gets a slope of 1e20 instead of a division by zero. C is
                    // still computed from the first point, so x1 = 0 gives C = y1.
                    if (x1 == x2)
                    {
                        K = 1e+20;
                        C = y1 - K * x1;
                    }
                    else
                    {
                        // The slope and intercept come from the two points; for example, (1, 2)
                        // and (3, 6) give K = 2 and C = 0.
                        K = (y2 - y1) / (x2 - x1);
                        C = y1 - K * x1;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "K", "C" }, new object[] { K, C });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_00858 rev 5: finds name and type from profile ID
        /// </summary>
        /// <param name="profID">profile ID number</param>
        /// <param name="profType">type number/letter to be used when calculating product properties</param>
        /// <param name="profName">profile name</param>
        /// <returns>True if implied predicate holds</returns>
        public bool ProfNameFromID(int profID, out string profType, out string profName)
        {
            CommonFunctions_ProfileNameFromID_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "profID" }, new object[] { profID });
            profType = null;
            profName = null;
            try
            {
                // These defaults are set before the range check, so an ID outside 1–246 still
                // returns them, with a false result. An in-range ID without a listed match also
                // keeps them.
                profType = "B";
                profName = "Unknown type";
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Valid IDs run from 1 to 246 inclusive; the non-short-circuit & gives the same result
            // as && here.
            executionResult = profID > 0 & profID < 247;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    //Flats
                    if (profID == 10)
                    {
                        profType = "F";
                        profName = "Flatbar";
                    }
                    //Bulbs
                    else if (profID == 20)
                    {
                        // Bulb profiles set only the name and keep the default type "B".
                        profName = "HPBulb";
                    }
                    else if (profID == 21)
                    {
                        profName = "DP2SidedBulb";
                    }
                    else if (profID == 23)
                    {
                        profName = "ColvilleBulb";
                    }
                    else if (profID == 24)
                    {
                        profName = "PeinerBulb";
                    }
                    else if (profID == 25)
                    {
                        profName = "PolishBulb";
                    }
                    else if (profID == 26)
                    {
                        profName = "JapaneseBulb";
                    }
                    else if (profID == 27)
                    {
                        profName = "RussianSingleBulb";
                    }
                    else if (profID == 28)
                    {
                        profName = "RussianDoubleBulb";
                    }
                    else if (profID == 29)
                    {
                        profName = "BSRABulb";
                    }
                    else if (profID == 121)
                    {
                        profName = "InexaJumboBulb";
                    }
                    //Angles
                    else if (profID == 31)
                    {
                        // Angle profiles set type "L", and tee profiles further down set "T"; flat
                        // bars use "F".
                        profType = "L";
                        profName = "RolledAngles";
                    }
                    else if (profID == 33)
                    {
                        profType = "L";
                        profName = "LheadOnSlab";
                    }
                    else if (profID == 34)
                    {
                        profType = "L";
                        profName = "WeldedAngle";
                    }
                    else if (profID == 35)
                    {
                        profType = "L";
                        profName = "AngleFlangeOnTop";
                    }
                    else if (profID == 36)
                    {
                        profType = "L";
                        profName = "AngleFlangeOnWeb";
                    }
                    else if (profID == 38)
                    {
                        profType = "L";
                        profName = "JapaneseAngle";
                    }
                    else if (profID == 134)
                    {
                        profType = "L";
                        profName = "InexaNJA";
                    }
                    else if (profID == 137)
                    {
                        profType = "L";
                        profName = "InexaLargeAngles";
                    }
                    else if (profID == 231)
                    {
                        profType = "L";
                        profName = "FundiaRolledAngles";
                    }
                    //Tbars
                    else if (profID == 42)
                    {
                        profType = "T";
                        profName = "T-headOnSlab";
                    }
                    else if (profID == 43)
                    {
                        profType = "T";
                        profName = "WeldedTbar";
                    }
                    else if (profID == 143)
                    {
                        profType = "T";
                        profName = "InexaTbar";
                    }
                    else if (profID == 241)
                    {
                        profType = "T";
                        profName = "FundiaATB125x40";
                    }
                    else if (profID == 242)
                    {
                        profType = "T";
                        profName = "FundiaATB125x45";
                    }
                    else if (profID == 243)
                    {
                        profType = "T";
                        profName = "FundiaTB160x40";
                    }
                    else if (profID == 244)
                    {
                        profType = "T";
                        profName = "FundiaTB160x45";
                    }
                    else if (profID == 245)
                    {
                        profType = "T";
                        profName = "FundiaTB200x45";
                    }
                    else if (profID == 246)
                    {
                        profType = "T";
                        profName = "FundiaTB200x50";
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "profType", "profName" }, new object[] { profType, profName });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AG rev 4: rounds thicknesses to the nearest half mm
        /// </summary>
        /// <param name="thickness">thickness in [mm]</param>
        /// <param name="roundedThickness">thickness in [mm] rounded to half a mm</param>
        /// <returns>True if implied predicate holds</returns>
        public bool RoundThicknessToHalfMM(double thickness, out double roundedThickness)
        {
            CommonFunctions_RoundThicknessToHalfMM_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "thickness" }, new object[] { thickness });
            roundedThickness = 0;
            // There is no precondition; every thickness is rounded.
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // Doubling, rounding to a whole number and halving gives the nearest 0.5 mm.
                    // Math.Round rounds midpoints to even: 2.3 becomes 2.5, 2.25 becomes 2.0 and
                    // 2.75 becomes 3.0.
                    roundedThickness = Math.Round(2 * thickness) / 2;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "roundedThickness" }, new object[] { roundedThickness });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AW rev 3: calculates V/sqrt(L)
        /// </summary>
        /// <param name="shipHM">vessel data</param>
        /// <param name="VoverL">V/Sqrt(L) ratio in [-]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool VoverSqrtL(Ship shipHM, out double VoverL)
        {
            CommonFunctions_VoverSqrtL_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
            VoverL = 0;
            double l = 0, v = 0;
            try
            {
                // If the ship data cannot be read, the exception is logged, l and v stay 0 and the
                // ratio below becomes NaN.
                l = shipHM.MainDimensions.L;
                v = shipHM.GeneralShipData.V;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // For example, V = 20 and L = 100 give 20 / 10 = 2. A length of zero gives an
                    // infinite or NaN value rather than an exception.
                    VoverL = v / Math.Pow(l, 0.5);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "VoverL" }, new object[] { VoverL });
            return executionResult;
        }

        /// <summary>
        /// RUNAV_000AZ rev 3: calculates block coefficient Cb
        /// </summary>
        /// <param name="shipHM">vessel data</param>
        /// <param name="Cb">Cb coefficient in [-]</param>
        /// <returns>True if implied predicate holds</returns>
        public bool Cb_OK(Ship shipHM, out double Cb)
        {
            CommonFunctions_Cb_Executed = true;
            bool executionResult = false;
            if (this.rts != null)
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isVerbose = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (isVerbose) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
            Cb = 0;
            double l = 0, t = 0, vAndM = 0, bWL = 0;
            try
            {
                t = shipHM.MainDimensions.T;
                l = shipHM.MainDimensions.L;
                bWL = shipHM.MainDimensions.Bwl;
                // The displacement is read as a mass. Dividing by 1.025 below, the density of
                // seawater in tonnes per cubic metre, turns it into a volume.
                vAndM = shipHM.MainDimensions.DisplacementHSLC;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            executionResult = true;
            if (executionResult)
            {
                if (isVerbose) _TrueLog();
                try
                {
                    // The block coefficient is the displaced volume over the box L·Bwl·T. For
                    // example, 512.5 with L = 50, Bwl = 10 and T = 2 gives 512.5 / 1025 = 0.5. A
                    // zero dimension gives an infinite or NaN result.
                    Cb = vAndM / (l * 1.025 * bWL * t);
                }
                catch (Exception ex)
                {
                    // Division by zero on doubles does not throw, so this log records only
                    // failures such as a missing ship object reached in the body.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!executionResult)
            {
                if (isVerbose) _FalseLog();
                executionResult = false;
            }
            if (isVerbose) this.rts.ExitPredicate(new[] { "Cb" }, new object[] { Cb });
            return executionResult;
        }
    }
}
