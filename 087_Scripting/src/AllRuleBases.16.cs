/*
'<CodeGenerator>
'   <Id>{07ce688d-5b09-4b9e-a30d-61f458dd6f58}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{403dc6b6-0719-4f44-b010-31cf155fbdb1}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool Cw_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            double Lref,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double Cw)
        {
            // Starts false so that the method reports "not applicable" unless the chain of
            // sub-predicates below passes.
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
                    .GetCurrentMethod(), new string[] { "shipHM", "Lref", "assessment" }, new object[] { shipHM, Lref, assessment });
            }
			
			// Cw is preset to 0 so the out value is defined when the predicate does not apply.
			Cw = 0;
            double L = 0;
            double fx_shipOperationFactor = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = true;
            // Requiring L >= Lref keeps sqrt(L/Lref) - 1 non-negative. A negative base raised to
            // the power 1.8 would give NaN. Lengths below Lref are left to another Cw predicate.
            result =
                L_OK(shipHM,out L) &&
                L >= Lref &&
                fx_shipOperationFactor_OK(shipHM,Lref,assessment,out fx_shipOperationFactor);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // Example: L/Lref 1.21 gives sqrt 1.1, then 0.1^1.8 ≈ 0.0158, so Cw ≈ 1 -
                    // 0.0143 = 0.9857. At L = Lref, Cw is exactly 1.
                    Cw = 1 - 0.9 * Math.Pow( Math.Pow((L / Lref),0.5) - 1,1.8); // MELVENIX-RU-SHIP Pt.3 Ch.8 Sec.3 [2.5.4]
                    // The operation factor is applied as (fx + 1), so fx 0 leaves Cw unchanged and
                    // fx -0.2 reduces it by 20%.
                    Cw = Cw * (fx_shipOperationFactor + 1);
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
                // Exit tracing records Cw on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "Cw" }, new object[] { Cw });
            }
			
			return result;
        }
#endif
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2)
    }
}
