/*
'<CodeGenerator>
'   <Id>{0b663199-0cd5-482f-8bb5-da2ff2ce2a1d}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{b6c506a3-1fea-428b-9c36-b3d1338766c1}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment)

        private bool fnlvs_2024_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double fnlvs)
        {
            // Starts false, so the method reports "not applicable" unless both the assessment test
            // and the Cb predicate pass.
            bool result = false;
			
            IRTS rts = this.rts;
            bool n;
            bool _SLActionRTS;

            n = (rts != null) && rts.ExhaustiveEvaluation;
            _SLActionRTS = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Rule;

            if (_SLActionRTS)
            {
                rts.EnterPredicate(MethodInfo
                    .GetCurrentMethod(), new string[] { "shipHM", "assessment" }, new object[] { shipHM, assessment });
            }
			
			// fnlvs is preset to 0, so the out value is defined when the predicate does not apply
			// or the formula is skipped.
			fnlvs = 0;
            double Cb = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = true;
            // Because && stops early, Cb_OK runs only for Strength assessments. A failing Cb_OK
            // makes the whole predicate false and leaves fnlvs at 0.
            result =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength &&
                Cb_OK(shipHM,out Cb);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // The factor falls as Cb grows. Example: Cb 0.7 gives 0.5789 × 1.4 / 0.7 =
                    // 1.1578, and Cb 0.8 gives 0.5789 × 1.5 / 0.8 ≈ 1.0854. Cb must be non-zero
                    // for a finite result.
                    fnlvs = 0.5789 * (Cb + 0.7) / Cb;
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
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment)
    }
}
