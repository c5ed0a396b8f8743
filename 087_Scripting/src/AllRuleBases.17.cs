/*
'<CodeGenerator>
'   <Id>{fc8fa357-0f35-4560-881b-78bb8b113974}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{24e5f3e1-75b4-4669-8832-fa53771f0d91}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_msw_SectionScantlings_OK2)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_SectionScantlings_OK_Sub3(
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,
            out double Msw)
        {
            // Starts false so that the method reports "not applicable" unless the condition test
            // below passes.
            bool result = false;

            IRTS rts = this.rts;
            bool n;
            bool _SLActionRTS;

            // Exhaustive-evaluation flag. It is read here but nothing below acts on it.
            n = (rts != null) && rts.ExhaustiveEvaluation;
            // Tracing happens only at the Rule service level. With no runtime service, every rts
            // call is skipped.
            _SLActionRTS = (rts != null) && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Rule;

            if (_SLActionRTS)
            {
                rts.EnterPredicate(MethodInfo
                    .GetCurrentMethod(), new string[] { "rlsdef", "rhullgir" }, new object[] { rlsdef, rhullgir });
            }
			
			// Msw is preset to 0 so the out value is defined even when this predicate does not
			// apply.
			Msw = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = true;
            // Applies only to the flooded hogging scenario. The other Msw variants cover harbour,
            // intact hogging and intact sagging.
            result =
                IsFloodedSDCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // Hogging moments are returned as positive, whatever sign Ms_hogFlood is
                    // stored with. If the read throws, the error is logged and Msw stays 0, but
                    // result stays true.
                    Msw = System.Math.Abs(rhullgir.Ms_hogFlood);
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
                // Exit tracing records Msw on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "Msw" }, new object[] { Msw });
            }
			
			return result;
        }
#endif
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_msw_SectionScantlings_OK2)
    }
}
