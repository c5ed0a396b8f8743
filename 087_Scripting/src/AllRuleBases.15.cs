/*
'<CodeGenerator>
'   <Id>{b3360ecc-f156-41f6-8307-c61e7f9258c5}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{5e6871f3-38f1-40da-8479-6b1ea85c9d6f}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool MwvLC_FA_OK_Sub2(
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
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = true;
            // The assessment is fixed to Fatigue, and CWV_sag >= 0 selects hogging. The Mwvh
            // result is stored in the variable named Mwv_sag. The S11A predicate must also pass,
            // even for ships where its values are not used.
            result =
                fBeta_OK(shipHM,rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,out fBeta) &&
                CWV_OK(shipHM,lo.dist_AP,rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging,true,out CWV_sag) &&
                CWV_sag >= 0 &&
                CWV_OK(shipHM,lo.dist_AP,rlsdef,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging,false,out Cwv_sag_hog) &&
                Mwvh_OK(shipHM,HSRCommon,lo.dist_AP,rlsdef,HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue,out Mwv_sag) &&
                MwvLC_FA_S11A_OK(shipHM,lo,rlsdef,loadingCondition,out Mwv_hog,out Mwv_sag_S11A);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // For containerships with S11A, the S11A hogging moment Mwv_hog replaces the
                    // rule value.
                    if (shipHM.ApplicableRules.IsContainerWithS11A) {Mwv_sag = Mwv_hog;}
                    // Only scalingFactorHog is applied here.
                    Mwv_sag = scalingFactorHog * Mwv_sag;
                    // Unlike the strength hogging version, the absolute value is taken here, so
                    // the sign comes from Cwv_sag_hog alone.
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
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging)
    }
}
