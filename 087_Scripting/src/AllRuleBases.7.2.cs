/*
'<CodeGenerator>
'   <Id>{97f856d8-dee1-45c6-bd58-dbfee125d68f}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{be102a44-1f2c-4304-8534-05e13de65d68}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue)

        private bool fBeta_OK_Sub3(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double fBeta)
        {
            // Starts false, so the method reports "not applicable" unless the assessment is
            // Fatigue.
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
			
			// fBeta is preset to 0. An assessment that is neither Strength nor Fatigue matches
			// none of this and the two strength heading predicates, so fBeta stays 0.
			fBeta = 0;
            HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = true;
            // This test splits the cases with the two strength heading predicates by assessment
            // type, since both of those require Strength. For any fatigue case, only this one
            // applies.
            result =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue;

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // No heading reduction applies in fatigue, whatever the load case or ship.
                    // Strength cases instead get 0.95, 1 or the ship's fBeta.
                    fBeta = 1;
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
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue)
    }
}
