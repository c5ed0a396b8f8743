/*
'<CodeGenerator>
'   <Id>{24982a7b-63be-4f96-9e4b-538159738e76}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{38390963-bb04-40c6-98d0-ce85b7125f2e}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment)

        private bool fnlvs_2024_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double fnlvs)
        {
            // Starts false, so the method reports "not applicable" unless the assessment test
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
                    .GetCurrentMethod(), new string[] { "shipHM", "assessment" }, new object[] { shipHM, assessment });
            }
			
			// fnlvs is preset to 0, so a non-fatigue call returns false with fnlvs still 0.
			fnlvs = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = true;
            // Only the assessment type is tested here. shipHM is passed on to tracing but is never
            // read, so the result does not depend on the ship.
            result =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue;

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // For fatigue, the factor is fixed at 1, whatever the ship.
                    fnlvs = 1;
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
                // Exit tracing records fnlvs on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "fnlvs" }, new object[] { fnlvs });
            }
			
			return result;
        }
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment)
    }
}
