/*
 * GetAccelerations fills one load-scenario object from the rule client with the loading-condition
 * values, then runs three separate rule objects to get the longitudinal, transverse and vertical
 * accelerations at a point. All three rules share that scenario object. The aX and aY rules
 * receive only z, while aZ receives a shifted x and y. For accidental-flooding cases that have an
 * additional load type, the rule results are then overwritten by a collision deceleration or a
 * heel-derived transverse component.
 */
using System;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// Calculates the accelerations at the given global coordinates.
        /// </summary>
        public static void GetAccelerations(ShipRules.Common.RuleInprocClient client, GALDALOR.Nauticus.Hull.Model.Ship shipHM, CLoadCondition loadingCondition, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, object hsrCommon, object hsrDesignLoads, bool isStrengthAssessment, int loadScenario, int loadCaseNo, double Tlc, double iDisplLC, double iAwLC, double iKr, double iGM, double x, double y, double z, out double ax, out double ay, out double az)
        {
            // The scenario is built once and handed to every rule as rlsdef, so all three
            // components use identical loading inputs.
            dynamic rls = client.Classes.RLOAD_SCENARIO(); // make object available

            rls.Tlc = (double)Tlc;
            rls.TlcMid = (double)Tlc;
            rls.displacement = (double)iDisplLC;
            rls.waterPlaneArea = (double)iAwLC;
            rls.r_rollGyr = (double)iKr;
            rls.GM = (double)iGM;
            rls.loadScenario = (short)loadScenario;
            rls.dynLoadCaseNo = (short)loadCaseNo;
            // The same flag sets probLevel to 0 for strength or 1 for fatigue, and picks each
            // rule's assessment type.
            rls.probLevel = (short)(isStrengthAssessment ? 0 : 1);
            // The value is 10 only when the condition is present and explicitly flagged as
            // sagging; a null condition, an unset flag or false all give 20.
            rls.swBendingState = (loadingCondition != null && !loadingCondition.IsmSaggingConditionNull() && loadingCondition.mSaggingCondition == true) ? (short)10 : (short)20;
            rls.wlBreadth_Tlc = 0.0;

            // BEGIN - LongitudinalPos
            double distFromAFToFPatFA = x - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L); //distance from AF to FP at FA
            // END - LongitudinalPos

            dynamic rules = client.Rules.aX_OK;

            rules.shipHM = shipHM;
            rules.HSRCommon = hsrCommon;
            rules.rlsdef = rls;
            rules.HSRDesignLoads = hsrDesignLoads;
            rules.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
            rules.z = z;
            // aX and aY are evaluated from z and the scenario alone; no x or y is set on these
            // rules.
            ax = (double)rules.aX;
            dynamic rules1 = client.Rules.aY_OK;

            rules1.shipHM = shipHM;
            rules1.HSRCommon = hsrCommon;
            rules1.rlsdef = rls;
            rules1.HSRDesignLoads = hsrDesignLoads;
            rules1.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
            rules1.z = z;
            ay = (double)rules1.aY;
            dynamic rules2 = client.Rules.aZ_OK;

            rules2.shipHM = shipHM;
            rules2.HSRCommon = hsrCommon;
            rules2.rlsdef = rls;
            rules2.HSRDesignLoads = hsrDesignLoads;
            rules2.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
            // aZ takes the shifted longitudinal position and y, but no z.
            rules2.x = distFromAFToFPatFA;
            rules2.y = y;
            az = (double)rules2.aZ;

            //adjustment for special load cases
            if (IsAccidentalFlooding(shipHM, loadScenario, loadingCondition, compLoad) || IsContainerAccidentalFlooding(loadScenario, loadingCondition, compLoad))
            {
                // If no additional load type is set, the rule-derived accelerations are kept.
                if (!loadingCondition.IsmAdditionalLoadTypeNull())
                {
                    if (loadingCondition.mAdditionalLoadType == 1)
                    {
                        //ship decelerates to a standstill
                        double collDecel = loadingCondition.IsmCollisionLongitudinalAccelerationFactorNull()
                                             ? 0
                                             : loadingCondition.mCollisionLongitudinalAccelerationFactor;

                        // The factor is in units of g, so a factor of 0.5 gives ax = -4.905. An
                        // unset factor yields zero for all three components.
                        ax = -collDecel * 9.81;
                        ay = 0.0;
                        az = 0.0;
                    }
                    else if (loadingCondition.mAdditionalLoadType == 2)
                    {
                        //generate virtual gravity vector
                        double heelAngle = (loadingCondition.IsmHeelAngleNull()
                                             ? 0
                                             : loadingCondition.mHeelAngle) * DynamicGeometry.Math.PI / 180.0;
                        ax = 0.0;
                        // The heel angle is stored in degrees and converted to radians, so 30°
                        // gives ay = 9.81 × 0.5 = 4.905. Load types other than 1 or 2 leave the
                        // rule results unchanged.
                        ay = 9.81 * Math.Sin(heelAngle);
                        az = 0.0;
                    }
                }
            }
        }
    }
}
