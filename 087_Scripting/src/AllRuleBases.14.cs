/*
'<CodeGenerator>
'   <Id>{51a7f457-7efc-4753-8a4f-3b55a8b1e465}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{ad6b579c-7c34-440d-8a19-2eae2d3d4cdf}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool MwvLC_FA_OK_Sub1(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.RLOADS lo,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
            double scalingFactorSag,
            double scalingFactorHog,
            out double MwvLC)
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
                    .GetCurrentMethod(), new string[] { "shipHM", "lo", "rlsdef", "HSRCommon", "HSRDesignLoads", "loadingCondition", "scalingFactorSag", "scalingFactorHog" }, new object[] { shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog });
            }
			
			// MwvLC is preset to 0 so the out value is defined when the predicate does not apply.
			MwvLC = 0;
            double CWV_sag = 0;
            double Cwv_sag_hog = 0;
            double fBeta = 0;
            double Mwv_sag = 0;
            double Mwv_sag_S11A = 0;
            double Mwv_hog = 0;
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = true;
            // The assessment is fixed to Fatigue, so fBeta resolves to 1 through the fatigue
            // predicate. All the sub-predicates, including the S11A one, must pass, even for ships
            // where the S11A values are not used. CWV_sag < 0 selects sagging.
            result =
                fBeta_OK(shipHM,rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,out fBeta) &&
                CWV_OK(shipHM,lo.dist_AP,rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging,true,out CWV_sag) &&
                CWV_sag < 0 &&
                CWV_OK(shipHM,lo.dist_AP,rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging,false,out Cwv_sag_hog) &&
                Mwvs_OK(shipHM,HSRCommon,lo.dist_AP,rlsdef,HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,out Mwv_sag) &&
                MwvLC_FA_S11A_OK(shipHM,lo,rlsdef,loadingCondition,out Mwv_hog,out Mwv_sag_S11A);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // For containerships with S11A, the S11A sagging moment replaces the rule Mwvs
                    // value before scaling.
                    if (shipHM.ApplicableRules.IsContainerWithS11A) {Mwv_sag = Mwv_sag_S11A;}
                    // The scaling factor is applied before the absolute value is taken, so a
                    // negative scalingFactorSag has no effect on the sign.
                    Mwv_sag = scalingFactorSag * Mwv_sag;
                    // The sign comes from Cwv_sag_hog. Unlike the strength version, there is no
                    // direct-calculated branch, so the rule or S11A moment is always used.
                    MwvLC = fBeta * Cwv_sag_hog * Math.Abs(Mwv_sag);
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
                // Exit tracing records MwvLC on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "MwvLC" }, new object[] { MwvLC });
            }
			
			return result;
        }
#endif
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging)
    }
}
