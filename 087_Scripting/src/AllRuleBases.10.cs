/*
'<CodeGenerator>
'   <Id>{325611e3-5133-4e7d-9e4a-0078b128cf43}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{05d9a924-4009-4d69-ae66-0b1b82a326db}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool QwvLC_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
            out double QwvLC)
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
                    .GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
            }
			
			// QwvLC is preset to 0 so the out value is defined when the predicate does not apply.
			QwvLC = 0;
            double fBeta = 0;
            double CWV_sag = 0;
            double Cqw_o = 0;
            double Qwv_sag = 0;
            HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = true;
            // CWV_sag is used only to pick the branch. A negative value selects this sagging shear
            // predicate, and its hogging twin takes CWV_sag >= 0. The sign test must follow the
            // CWV call that sets it.
            result =
                fBeta_OK(shipHM,rlsdef,assessment,out fBeta) &&
                CWV_OK(shipHM,dist_AP,rlsdef,assessment,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging,true,out CWV_sag) &&
                CWV_sag < 0 &&
                CQW_OK(shipHM,dist_AP,rlsdef,assessment,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging,out Cqw_o) &&
                Qwvs_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,dist_AP,out Qwv_sag);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // Direct-calculated shear, when present, replaces the rule shear and Cqw_o.
                    // Only fBeta is applied, with no scaling factor.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // dynLoadCaseNo is cast to int to select the load case in the
                        // direct-calculated data.
                        QwvLC = fBeta * shipHM.DirectCalculatedLoads.Qwv(
                            (int)rlsdef.dynLoadCaseNo, dist_AP);
                    }
                    else
                    {
                        // The absolute value of the rule shear is taken, so the sign of QwvLC
                        // comes from fBeta times Cqw_o. Example: 1 × -0.6 × |-800| = -480.
                        QwvLC = fBeta * Cqw_o * Math.Abs(Qwv_sag);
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
                // Exit tracing records QwvLC on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "QwvLC" }, new object[] { QwvLC });
            }
			
			return result;
        }
#endif
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2)
    }
}
