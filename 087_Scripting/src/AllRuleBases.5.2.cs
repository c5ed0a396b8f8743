/*
'<CodeGenerator>
'   <Id>{536d9b4b-bd8a-4157-9569-61b98d42eba0}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{91946f06-6328-4adc-80c5-d5a33a436b03}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool fBeta_OK_Sub1(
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
            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = true;
            // This test is the exact complement, within Strength, of the heading-factor predicate
            // that returns 1 or the ship's fBeta. For any strength case exactly one of the two
            // applies. Keep both conditions in step.
            result =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength &&
                IsLoadCaseBSRorBSP_OK(shipHM,rlsdef)  &&
                IsSeagoingExtremeCondition_OK(rlsdef);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // A fixed reduction for BSR/BSP load cases in seagoing extreme conditions. It
                    // does not depend on the ship.
                    fBeta = 0.95;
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
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1)
    }
}
