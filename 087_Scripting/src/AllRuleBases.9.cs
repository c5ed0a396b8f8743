/*
'<CodeGenerator>
'   <Id>{c4db6383-c259-4e49-90f4-ea0c4dff5167}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{08e1302f-e24a-4450-908d-edbe3e14ff8f}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool MwvLC_OK_Sub2(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double dist_AP,
            RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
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
                    .GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment", "scalingFactorSag", "scalingFactorHog" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog });
            }
			
			// MwvLC is preset to 0 so the out value is defined when the predicate does not apply.
			MwvLC = 0;
            double CWV_sag = 0;
            double Cwv_sag_hog = 0;
            double fBeta = 0;
            double Mwv_sag = 0;
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = true;
            // The hogging branch requires CWV_sag >= 0, the mirror of the < 0 test in the sagging
            // predicate, so a CWV of exactly 0 counts as hogging. The Mwvh result is stored in the
            // variable named Mwv_sag.
            result =
                fBeta_OK(shipHM,rlsdef,assessment,out fBeta) &&
                CWV_OK(shipHM,dist_AP,rlsdef,assessment,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging,true,out CWV_sag) &&
                CWV_sag >= 0 &&
                CWV_OK(shipHM,dist_AP,rlsdef,assessment,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging,false,out Cwv_sag_hog) &&
                Mwvh_OK(shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment,out Mwv_sag);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // Direct-calculated loads, when present, replace the rule Mwv and the
                    // coefficient Cwv_sag_hog. Only fBeta and the hog scaling are applied to them.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // dynLoadCaseNo is cast to int to select the load case in the
                        // direct-calculated data.
                        MwvLC = scalingFactorHog * fBeta *
                            shipHM.DirectCalculatedLoads.Mwv((int)rlsdef.dynLoadCaseNo, dist_AP);
                    }
                    else
                    {
                        // Only scalingFactorHog is used here. scalingFactorSag is passed in but
                        // not read.
                        Mwv_sag = scalingFactorHog * Mwv_sag;
                        // There is no Math.Abs here, unlike the sagging twin, so the sign of Mwvh
                        // carries through. Example: fBeta 0.95, coefficient 0.8 and Mwv 1500 give
                        // 1140.
                        MwvLC = fBeta * Cwv_sag_hog * Mwv_sag;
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
                // Exit tracing records MwvLC on both paths, so a rejected case logs 0.
                rts.ExitPredicate(new string[] { "MwvLC" }, new object[] { MwvLC });
            }
			
			return result;
        }
#endif
        //***USERCODE_END***
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging)
    }
}
