/*
 * Builds the wave bending-moment and shear-force buckling values at one longitudinal position of a
 * ship and returns them as display strings in result objects and lists. The method looks up each
 * rule curve value at the position, converted from millimetres to metres. Unless the ship is a
 * container ship with S11A, it then multiplies that value by fm_buc / fm (or fq_buc / fq for
 * shear), as returned by the Rules factor calls. Seagoing values go into a rule object, and
 * offshore ships also get a user-curve object plus a second pair for the seagoing survival
 * condition. The ref string and double parameters serve as working variables whose last values the
 * caller sees, and every value field starts as "NA" so that unavailable values stay marked.
 */
using System.Linq.Expressions;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Conversion;
using GALDALOR.Nauticus.Hull.Rules.Api;
using GALDALOR.Nauticus.Hull.Rules;
using GALDALOR.Nauticus.Hull.Model.Helpers;
using GALDALOR.Brix.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using COR = GALDALOR.Nauticus.Hull.CsisModel.CSR_OB;
using COB = GALDALOR.Nauticus.Hull.CsisModel.CSRHullCSRBulkCarrier;
using GALDALOR.Nauticus.Common.Errors;
using GALDALOR.Nauticus.Hull.Model.Utilities;
// <Reference path="OBBEBEX_RULES_Code.cs"/>

namespace Scripting
{
    public partial class CCalneFen_HullGirderYieldingStrength : TaskDiagramBase
    {
        /// <summary>
        /// No path returns false, so results come back only through the ref parameters. Call with a
        /// fully built Ship, because the method reads MainDimensions, ApplicableRules, FlareArea
        /// and CsisShip from it. All result objects and both lists are replaced with new instances,
        /// so whatever the caller passed in for them is discarded. XPositionInmm is in millimetres
        /// and is divided by 1000 at every lookup and every factor call.
        /// </summary>
        public static bool Init_wave_bending_shear_buckling_values(ref Ship Ship, ref double XPositionInmm, ref RLOAD_SCENARIO rlsdef, ref ListWaveBendingShearBuckling waveBendingShearBucklingList, ref ListWaveBendingShearBuckling waveBendingShearSurvivalBucklingList, ref WaveBendingShearBuckling waveBendingShearBuckling, ref WaveBendingShearBuckling waveBendingShearBucklingUser, ref WaveBendingShearBuckling waveBendingShearSurvivalBuckling, ref WaveBendingShearBuckling waveBendingShearSurvivalBucklingUser, ref string bendOrShear, ref string StillOrWave, ref string loadCond, ref string hogOrSag, ref string RuleOrUser, ref double Mwv, ref double Qwv, ref double Qwv2, ref double QwvUser, ref double fm, ref double fm_buc, ref double fq, ref double fq_buc,
                                                                     ref string sFmt, ref string sFmt2, IRuleService Service = null)
        {
            // rlsdef is passed into every later factor call, so it must be filled before them. The
            // draught T is set unconditionally.
            rlsdef.Tlc = Ship.MainDimensions.T;
            // Displacement and waterplane area are added only under the IACS rule set. Otherwise
            // those members keep whatever rlsdef already held.
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                rlsdef.displacement = Ship.MainDimensions.Displacement;
                rlsdef.waterPlaneArea = Ship.FlareArea.AreaOfWaterplaneAtTSC_Aw;
            }
            // Fresh lists and objects are created on each call. The survival list stays empty
            // unless the ship is offshore, because only that branch adds to it.
            waveBendingShearBucklingList = new ListWaveBendingShearBuckling();
            waveBendingShearSurvivalBucklingList = new ListWaveBendingShearBuckling();
            waveBendingShearBuckling = new WaveBendingShearBuckling();
            waveBendingShearBucklingUser = new WaveBendingShearBuckling();
            waveBendingShearSurvivalBuckling = new WaveBendingShearBuckling();
            waveBendingShearSurvivalBucklingUser = new WaveBendingShearBuckling();

            // sFmt rounds moments and shear forces to whole numbers. sFmt2 shows the factors with
            // up to four decimals, so 1.23456 becomes "1.2346" and 1.0 becomes "1". Both formats
            // follow the current culture.
            sFmt = "0";
            sFmt2 = "0.####";
            // These selectors choose the curve for the shared lookup routine. They are changed in
            // place between sections, so each section relies on the values set just before it.
            bendOrShear = CSRCurveBendingOrShear.Bending;
            StillOrWave = CSRCurveStillwaterOrWave.Wave;
            RuleOrUser = "Rule";
            loadCond = CSRCurveCondition.Seagoing;

            //* bending sagging
            hogOrSag = CSRCurveHogOrSag.Sagging;
            // Defaulting to "NA" means a missing curve value or a skipped factor leaves a readable
            // placeholder instead of an empty field.
            waveBendingShearBuckling.SeaSagBuck = "NA";
            waveBendingShearBuckling.XPos = XPositionInmm;
            waveBendingShearBucklingUser.SeaSagBuck = "NA";
            waveBendingShearBucklingUser.XPos = XPositionInmm;
            // Looks up the rule wave sagging moment at the position in metres. sagFound is kept
            // because the scaled value below is written back only when the curve value was found.
            bool sagFound = UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv);
            if (sagFound)
            {
                waveBendingShearBuckling.SeaSagBuck = Mwv.ToString(sFmt);
            }
            // Factor fields start as "NA" on both objects and keep it whenever the scaling below
            // is skipped.
            waveBendingShearBuckling.SeaSagBuckfm = "NA"; waveBendingShearBucklingUser.SeaSagBuckfm = "NA";
            // Container ships under S11A skip all factor scaling, leaving the raw curve value and
            // "NA" in the factor fields. The user object then keeps "NA" too, because its lookup
            // sits inside this branch.
            if (!Ship.ApplicableRules.IsContainerWithS11A)
            {
                // Fills fm and fm_buc for sagging at this position under rlsdef. Both are out
                // values, so anything they held before is overwritten.
                Rules.fm_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Sagging, rlsdef, out fm, out fm_buc);
                // A non-positive fm would divide by zero or flip the sign of the ratio, so in that
                // case the scaling and the user lookup are skipped and the unscaled value stays.
                if (fm > 0.0)
                {
                    // Scales by fm_buc / fm. With Mwv = 1200, fm = 0.8 and fm_buc = 1.0, the value
                    // becomes 1500 and is shown as "1500". If fm_buc is zero or below, Mwv stays
                    // unscaled, but the factor field still shows that fm_buc.
                    if (fm_buc > 0.0)
                    {
                        Mwv = Mwv * fm_buc / fm;
                    }
                    // The factor is shown only alongside a found moment, so value and factor
                    // appear together.
                    if (sagFound)
                    {
                        waveBendingShearBuckling.SeaSagBuck = Mwv.ToString(sFmt);
                        waveBendingShearBuckling.SeaSagBuckfm = fm_buc.ToString(sFmt2);
                    }
                    // Switches the selector to the user curve for one lookup and back again
                    // afterwards, because later lookups read RuleOrUser.
                    RuleOrUser = "User";
                    // The && short-circuits, so the user curve is read only for offshore ships,
                    // and for other ships the user object keeps "NA". A successful lookup
                    // overwrites Mwv, which is then scaled with the same sagging factors.
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                        UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv))
                    {
                        if (fm_buc > 0.0)
                        {
                            Mwv = Mwv * fm_buc / fm;
                        }
                        waveBendingShearBucklingUser.SeaSagBuck = Mwv.ToString(sFmt);
                        waveBendingShearBucklingUser.SeaSagBuckfm = fm_buc.ToString(sFmt2);
                    }
                    // Restores the rule selector so that the hogging lookup below reads the rule
                    // curve.
                    RuleOrUser = "Rule";
                }
            }
            //* bending hogging
            hogOrSag = CSRCurveHogOrSag.Hogging;
            // Hogging repeats the sagging steps with the hogging curve and the hogging factors.
            // Mwv is fetched again, so a successful lookup does not carry over the sagging result.
            waveBendingShearBuckling.SeaHogBuck = "NA";
            waveBendingShearBucklingUser.SeaHogBuck = "NA";
            bool hogFound = UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv);
            if (hogFound)
            {
                waveBendingShearBuckling.SeaHogBuck = Mwv.ToString(sFmt);
            }
            // Hogging factor fields also start as "NA" and stay so when the S11A check or a
            // non-positive fm skips the scaling.
            waveBendingShearBuckling.SeaHogBuckfm = "NA"; waveBendingShearBucklingUser.SeaHogBuckfm = "NA";
            if (!Ship.ApplicableRules.IsContainerWithS11A)
            {
                // The factors are recomputed for hogging, overwriting the sagging fm and fm_buc.
                Rules.fm_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Hogging, rlsdef, out fm, out fm_buc);
                if (fm > 0.0)
                {
                    if (fm_buc > 0.0)
                    {
                        Mwv = Mwv * fm_buc / fm;
                    }
                    if (hogFound)
                    {
                        waveBendingShearBuckling.SeaHogBuck = Mwv.ToString(sFmt);
                        waveBendingShearBuckling.SeaHogBuckfm = fm_buc.ToString(sFmt2);
                    }
                    // Same user-curve step as for sagging, gated on offshore ships and using the
                    // hogging factors.
                    RuleOrUser = "User";
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                        UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv))
                    {
                        if (fm_buc > 0.0)
                        {
                            Mwv = Mwv * fm_buc / fm;
                        }
                        waveBendingShearBucklingUser.SeaHogBuck = Mwv.ToString(sFmt);
                        waveBendingShearBucklingUser.SeaHogBuckfm = fm_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
            }
            //------------------------------------------------
            //* shear_pos
            bendOrShear = CSRCurveBendingOrShear.Shear;
            // Shear uses the same selectors with the shear curve. StillOrWave, RuleOrUser and
            // loadCond are set again here, so this section does not depend on what the bending
            // section left in them.
            StillOrWave = CSRCurveStillwaterOrWave.Wave;
            RuleOrUser = "Rule";
            loadCond = CSRCurveCondition.Seagoing;

            // Positive shear has a single curve value but separate hogging and sagging factors, so
            // the same value is first copied into both the hogging and the sagging fields.
            hogOrSag = CSRCurveHogOrSag.Positive;
            waveBendingShearBuckling.SeaHogShearPosBuck = "NA";
            waveBendingShearBuckling.SeaSagShearPosBuck = "NA";
            waveBendingShearBucklingUser.SeaHogShearPosBuck = "NA";
            waveBendingShearBucklingUser.SeaSagShearPosBuck = "NA";
            // Qwv keeps the unscaled lookup result, and scaled results go to Qwv2. That way the
            // hogging scaling does not feed into the sagging scaling that follows.
            if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Qwv))
            {
                waveBendingShearBuckling.SeaHogShearPosBuck = Qwv.ToString(sFmt);
                waveBendingShearBuckling.SeaSagShearPosBuck = Qwv.ToString(sFmt);
                // The unscaled user shear goes into QwvUser, leaving Qwv untouched for both factor
                // passes.
                RuleOrUser = "User";
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                    UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                {
                    waveBendingShearBucklingUser.SeaHogShearPosBuck = QwvUser.ToString(sFmt);
                    waveBendingShearBucklingUser.SeaSagShearPosBuck = QwvUser.ToString(sFmt);
                }
                RuleOrUser = "Rule";
            }
            // Shear factor fields start as "NA" and are filled only inside a positive-fq branch.
            waveBendingShearBuckling.SeaHogShearPosBuckfq = "NA"; waveBendingShearBuckling.SeaSagShearPosBuckfq = "NA";
            waveBendingShearBucklingUser.SeaHogShearPosBuckfq = "NA"; waveBendingShearBucklingUser.SeaSagShearPosBuckfq = "NA";
            if (!Ship.ApplicableRules.IsContainerWithS11A)
            {
                // Gets the positive-shear factors for hogging under panel buckling assessment. fq
                // and fq_buc replace any earlier values.
                Rules.fqpos_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Hogging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    // With Qwv = 900, fq = 0.9 and fq_buc = 1.2, Qwv2 = 900 × 1.2 / 0.9 = 1200,
                    // shown as "1200" with factor "1.2".
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        // Without a positive fq_buc, the shown shear is the unscaled curve value,
                        // while the factor field shows that fq_buc.
                        Qwv2 = Qwv;
                    }
                    waveBendingShearBuckling.SeaHogShearPosBuck = Qwv2.ToString(sFmt);
                    waveBendingShearBuckling.SeaHogShearPosBuckfq = fq_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    // The user shear is rescaled from QwvUser with the same hogging factors. Qwv2
                    // is reused as scratch, so it ends up holding whichever value was scaled last.
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                        UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearBucklingUser.SeaHogShearPosBuck = Qwv2.ToString(sFmt);
                        waveBendingShearBucklingUser.SeaHogShearPosBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }

                // Sagging factors for the same positive shear are applied again to the unscaled
                // Qwv, so this result does not depend on the hogging pass.
                Rules.fqpos_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Sagging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    waveBendingShearBuckling.SeaSagShearPosBuck = Qwv2.ToString(sFmt);
                    waveBendingShearBuckling.SeaSagShearPosBuckfq = fq_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                        UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearBucklingUser.SeaSagShearPosBuck = Qwv2.ToString(sFmt);
                        waveBendingShearBucklingUser.SeaSagShearPosBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
            }
            //* shear_neg
            hogOrSag = CSRCurveHogOrSag.Negative;
            // Negative shear follows the positive case but uses the fqneg factors.
            waveBendingShearBuckling.SeaHogShearNegBuck = "NA"; waveBendingShearBuckling.SeaSagShearNegBuck = "NA";
            waveBendingShearBucklingUser.SeaHogShearNegBuck = "NA"; waveBendingShearBucklingUser.SeaSagShearNegBuck = "NA";
            // negFound guards the write-back below. When there is no negative curve value, the
            // rule object's scaled fields and factor fields stay "NA".
            bool negFound = UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Qwv);
            if (negFound)
            {
                waveBendingShearBuckling.SeaHogShearNegBuck = Qwv.ToString(sFmt);
                waveBendingShearBuckling.SeaSagShearNegBuck = Qwv.ToString(sFmt);
                RuleOrUser = "User";
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                    UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                {
                    waveBendingShearBucklingUser.SeaHogShearNegBuck = QwvUser.ToString(sFmt);
                    waveBendingShearBucklingUser.SeaSagShearNegBuck = QwvUser.ToString(sFmt);
                }
                RuleOrUser = "Rule";
            }
            waveBendingShearBuckling.SeaHogShearNegBuckfq = "NA"; waveBendingShearBuckling.SeaSagShearNegBuckfq = "NA";
            waveBendingShearBucklingUser.SeaHogShearNegBuckfq = "NA"; waveBendingShearBucklingUser.SeaSagShearNegBuckfq = "NA";
            if (!Ship.ApplicableRules.IsContainerWithS11A)
            {
                // Hogging factors for negative shear. Only a positive fq leads to any scaling or
                // writing.
                Rules.fqneg_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Hogging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    // Value and factor are written only if the rule curve value was found. The
                    // user lookup after this does not depend on negFound.
                    if (negFound)
                    {
                        waveBendingShearBuckling.SeaHogShearNegBuck = Qwv2.ToString(sFmt);
                        waveBendingShearBuckling.SeaHogShearNegBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "User";
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                        UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearBucklingUser.SeaHogShearNegBuck = Qwv2.ToString(sFmt);
                        waveBendingShearBucklingUser.SeaHogShearNegBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                // Sagging factors for negative shear, applied to the same unscaled Qwv as the
                // hogging pass.
                Rules.fqneg_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Sagging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    if (negFound)
                    {
                        waveBendingShearBuckling.SeaSagShearNegBuck = Qwv2.ToString(sFmt);
                        waveBendingShearBuckling.SeaSagShearNegBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "User";
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore &&
                        UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearBucklingUser.SeaSagShearNegBuck = Qwv2.ToString(sFmt);
                        waveBendingShearBucklingUser.SeaSagShearNegBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
            }
            //------------------------------------------------
            waveBendingShearBucklingList.Add(waveBendingShearBuckling);
            // The rule object is added first, and the user object follows only for offshore ships.
            // Index 0 of the list therefore holds the rule values.
            if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
            {
                waveBendingShearBucklingList.Add(waveBendingShearBucklingUser);
            }

            //------------------------------------------------------------------------
            //* survival allowables OBBEBEX_Offshore
            if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
            {
                //* bending
                //* sagging
                bendOrShear = CSRCurveBendingOrShear.Bending;
                // Survival values are built only for offshore ships, following the same sequence
                // of lookups and factor scaling as the seagoing part. This branch has no S11A
                // container check, and its user lookups need no offshore check because the branch
                // already requires it.
                StillOrWave = CSRCurveStillwaterOrWave.Wave;
                RuleOrUser = "Rule";
                // Only loadCond differs from the seagoing lookups. The factor calls below receive
                // no load condition, only the ship, the position, the hogging or sagging choice
                // and rlsdef.
                loadCond = CSRCurveCondition.SeagoingSurvival;
                hogOrSag = CSRCurveHogOrSag.Sagging;
                waveBendingShearSurvivalBuckling.SeaSagBuck = "NA";
                // XPos is set here for the survival objects, giving them the same position as the
                // seagoing objects.
                waveBendingShearSurvivalBuckling.XPos = XPositionInmm;
                waveBendingShearSurvivalBucklingUser.SeaSagBuck = "NA";
                waveBendingShearSurvivalBucklingUser.XPos = XPositionInmm;
                if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv))
                {
                    waveBendingShearSurvivalBuckling.SeaSagBuck = Mwv.ToString(sFmt);
                }
                waveBendingShearSurvivalBuckling.SeaSagBuckfm = "NA"; waveBendingShearSurvivalBucklingUser.SeaSagBuckfm = "NA";
                // Sagging factors for the survival moment. As in the seagoing part, a positive fm
                // gates all scaling and the user lookup.
                Rules.fm_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Sagging, rlsdef, out fm, out fm_buc);
                if (fm > 0.0)
                {
                    if (fm_buc > 0.0)
                    {
                        Mwv = Mwv * fm_buc / fm;
                    }
                    waveBendingShearSurvivalBuckling.SeaSagBuck = Mwv.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaSagBuckfm = fm_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    // The user survival moment replaces Mwv and is scaled with the same factors.
                    // If it is not found, the user fields stay "NA".
                    if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv))
                    {
                        if (fm_buc > 0.0)
                        {
                            Mwv = Mwv * fm_buc / fm;
                        }
                        waveBendingShearSurvivalBucklingUser.SeaSagBuck = Mwv.ToString(sFmt);
                        waveBendingShearSurvivalBucklingUser.SeaSagBuckfm = fm_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                //* bending hogging
                hogOrSag = CSRCurveHogOrSag.Hogging;
                // Hogging survival moment: a fresh lookup, then the hogging factors, following the
                // same pattern as sagging.
                waveBendingShearSurvivalBuckling.SeaHogBuck = "NA";
                waveBendingShearSurvivalBucklingUser.SeaHogBuck = "NA";
                if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv))
                {
                    waveBendingShearSurvivalBuckling.SeaHogBuck = Mwv.ToString(sFmt);
                }
                waveBendingShearSurvivalBuckling.SeaHogBuckfm = "NA"; waveBendingShearSurvivalBucklingUser.SeaHogBuckfm = "NA";
                // Hogging factors overwrite the sagging fm and fm_buc before they are used.
                Rules.fm_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Hogging, rlsdef, out fm, out fm_buc);
                if (fm > 0.0)
                {
                    if (fm_buc > 0.0)
                    {
                        Mwv = Mwv * fm_buc / fm;
                    }
                    waveBendingShearSurvivalBuckling.SeaHogBuck = Mwv.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaHogBuckfm = fm_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Mwv))
                    {
                        if (fm_buc > 0.0)
                        {
                            Mwv = Mwv * fm_buc / fm;
                        }
                        waveBendingShearSurvivalBucklingUser.SeaHogBuck = Mwv.ToString(sFmt);
                        waveBendingShearSurvivalBucklingUser.SeaHogBuckfm = fm_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                //------------------------------------------------
                //* shear_pos
                bendOrShear = CSRCurveBendingOrShear.Shear;
                StillOrWave = CSRCurveStillwaterOrWave.Wave;
                RuleOrUser = "Rule";
                // Survival shear reuses Qwv for the unscaled lookup and Qwv2 for each scaled
                // result, so the hogging and sagging passes both start from the same value.
                loadCond = CSRCurveCondition.SeagoingSurvival;
                hogOrSag = CSRCurveHogOrSag.Positive;
                waveBendingShearSurvivalBuckling.SeaHogShearPosBuck = "NA";
                waveBendingShearSurvivalBuckling.SeaSagShearPosBuck = "NA";
                waveBendingShearSurvivalBucklingUser.SeaHogShearPosBuck = "NA";
                waveBendingShearSurvivalBucklingUser.SeaSagShearPosBuck = "NA";
                // Only the rule survival value is copied into both hogging and sagging fields
                // here. User values come only from the factor branches below.
                if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Qwv))
                {
                    waveBendingShearSurvivalBuckling.SeaHogShearPosBuck = Qwv.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaSagShearPosBuck = Qwv.ToString(sFmt);
                }
                waveBendingShearSurvivalBuckling.SeaHogShearPosBuckfq = "NA"; waveBendingShearSurvivalBuckling.SeaSagShearPosBuckfq = "NA";
                waveBendingShearSurvivalBucklingUser.SeaHogShearPosBuckfq = "NA"; waveBendingShearSurvivalBucklingUser.SeaSagShearPosBuckfq = "NA";
                // Positive-shear hogging factors use the same formula as the seagoing part, so an
                // fq_buc equal to fq leaves Qwv2 equal to Qwv.
                Rules.fqpos_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Hogging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    waveBendingShearSurvivalBuckling.SeaHogShearPosBuck = Qwv2.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaHogShearPosBuckfq = fq_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    // Reads the user survival shear into QwvUser and scales it with the hogging
                    // factors. RuleOrUser is set back to "Rule" afterwards.
                    if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearSurvivalBucklingUser.SeaHogShearPosBuck = Qwv2.ToString(sFmt);
                        waveBendingShearSurvivalBucklingUser.SeaHogShearPosBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                // Sagging pass for positive survival shear, again starting from the unscaled Qwv.
                Rules.fqpos_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Sagging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    waveBendingShearSurvivalBuckling.SeaSagShearPosBuck = Qwv2.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaSagShearPosBuckfq = fq_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearSurvivalBucklingUser.SeaSagShearPosBuck = Qwv2.ToString(sFmt);
                        waveBendingShearSurvivalBucklingUser.SeaSagShearPosBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                //* shear_neg
                hogOrSag = CSRCurveHogOrSag.Negative;
                // Negative survival shear: a new lookup into Qwv, then hogging and sagging fqneg
                // passes as above.
                waveBendingShearSurvivalBuckling.SeaHogShearNegBuck = "NA"; waveBendingShearSurvivalBuckling.SeaSagShearNegBuck = "NA";
                waveBendingShearSurvivalBucklingUser.SeaHogShearNegBuck = "NA"; waveBendingShearSurvivalBucklingUser.SeaSagShearNegBuck = "NA";
                if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref Qwv))
                {
                    waveBendingShearSurvivalBuckling.SeaHogShearNegBuck = Qwv.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaSagShearNegBuck = Qwv.ToString(sFmt);
                }
                waveBendingShearSurvivalBuckling.SeaHogShearNegBuckfq = "NA"; waveBendingShearSurvivalBuckling.SeaSagShearNegBuckfq = "NA";
                waveBendingShearSurvivalBucklingUser.SeaHogShearNegBuckfq = "NA"; waveBendingShearSurvivalBucklingUser.SeaSagShearNegBuckfq = "NA";
                // Hogging factors for negative survival shear.
                Rules.fqneg_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Hogging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    waveBendingShearSurvivalBuckling.SeaHogShearNegBuck = Qwv2.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaHogShearNegBuckfq = fq_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearSurvivalBucklingUser.SeaHogShearNegBuck = Qwv2.ToString(sFmt);
                        waveBendingShearSurvivalBucklingUser.SeaHogShearNegBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                // Sagging factors for negative survival shear. This block holds the last user
                // lookup of the method.
                Rules.fqneg_buckling_OK(Ship, XPositionInmm / 1000.0, CSRHSagHogEnum.Sagging, rlsdef, AssessmentType.PanelBuckling, out fq, out fq_buc);
                if (fq > 0.0)
                {
                    if (fq_buc > 0.0)
                    {
                        Qwv2 = Qwv * fq_buc / fq;
                    }
                    else
                    {
                        Qwv2 = Qwv;
                    }
                    waveBendingShearSurvivalBuckling.SeaSagShearNegBuck = Qwv2.ToString(sFmt);
                    waveBendingShearSurvivalBuckling.SeaSagShearNegBuckfq = fq_buc.ToString(sFmt2);
                    RuleOrUser = "User";
                    if (UtilityMethods.GetRuleOrUserMomOrShearAtPos(Ship.CsisShip, bendOrShear, StillOrWave, loadCond, hogOrSag, RuleOrUser, XPositionInmm / 1000.0, ref QwvUser))
                    {
                        if (fq_buc > 0.0)
                        {
                            Qwv2 = QwvUser * fq_buc / fq;
                        }
                        else
                        {
                            Qwv2 = QwvUser;
                        }
                        waveBendingShearSurvivalBucklingUser.SeaSagShearNegBuck = Qwv2.ToString(sFmt);
                        waveBendingShearSurvivalBucklingUser.SeaSagShearNegBuckfq = fq_buc.ToString(sFmt2);
                    }
                    RuleOrUser = "Rule";
                }
                //------------------------------------------------
                waveBendingShearSurvivalBucklingList.Add(waveBendingShearSurvivalBuckling);
                // The survival list holds the rule object and then the user object, in the same
                // order as the seagoing list for offshore ships.
                waveBendingShearSurvivalBucklingList.Add(waveBendingShearSurvivalBucklingUser);
            }
            // Missing curve values or skipped factors show up only as "NA" fields, never in the
            // return value.
            return true;
        }

    }
}
