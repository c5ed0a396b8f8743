/*
'<CodeGenerator>
'   <Id>{81cd8a11-316e-47b2-b75a-c05603a1ce2d}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{a37aefcf-e6d0-468a-9218-c05f54c040d6}</GenerationId>
'</CodeGenerator>
*/
using System;
using System.Xml.Serialization;
using static GALDALOR.BRIX.Rules.Rule;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool fBeta_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double fBeta)
        {
            // Starts false so that the method reports "not applicable" unless the condition test
            // below passes.
            bool result = false;
			
            IRTS rts = this.rts;
            bool n;
            bool _SLActionRTS;

            n = (rts != null) && rts.ExhaustiveEvaluation;
            // Tracing happens only at the Rule service level. With no runtime service, every rts
            // call is skipped.
            _SLActionRTS = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Rule;

            if (_SLActionRTS)
            {
                rts.EnterPredicate(MethodInfo
                    .GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "assessment" }, new object[] { shipHM, rlsdef, assessment });
            }
			
			// fBeta is preset to 0 so the out value is defined when the predicate does not apply.
			fBeta = 0;
            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = true;
            // This covers every strength case except seagoing-extreme BSR/BSP, which the 0.95
            // predicate handles. By De Morgan's law, the two conditions split the Strength cases
            // with no overlap.
            result =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength &&
                (
                (
                    !IsSeagoingExtremeCondition_OK(rlsdef))
                     ||
                     !IsLoadCaseBSRorBSP_OK(shipHM,rlsdef)
                );

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // The seagoing check is repeated here because the applicability test above
                    // lets through both seagoing non-BSR/BSP cases and all non-seagoing cases.
                    if (IsSeagoingExtremeCondition_OK(rlsdef))
                    {
                        // Only the HSM, FSM, OSA and OST load cases take the ship-specific factor
                        // from ApplicableRules.
                        if (IsLoadCaseHSM_OK(rlsdef) ||
                                IsLoadCaseFSM_OK(rlsdef) ||
                                IsLoadCaseOSA_OK(rlsdef) ||
                                IsLoadCaseOST_OK(rlsdef))
                        {
                            // Reading through shipHM.ApplicableRules may throw. If it does, the
                            // catch logs the error, fBeta stays 0 and result stays true, so every
                            // wave load scaled by it becomes 0.
                            fBeta = shipHM.ApplicableRules.fBeta;
                        }
                        else
                        {
                            // Other seagoing load cases get no heading reduction.
                            fBeta = 1;
                        }
                    }
                    else
                    {
                        // Non-seagoing strength cases get no heading reduction.
                        fBeta = 1;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!result)
            {
                if (_SLActionRTS) {_FalseLog();}

                result = false;
            }
            if (_SLActionRTS)
            {
                // Exit tracing records fBeta on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "fBeta" }, new object[] { fBeta });
            }
			
			return result;
        }
#endif
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2)
    }
}
