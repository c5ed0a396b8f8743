/*
'<CodeGenerator>
'   <Id>{c7c75320-60fd-4b1b-95f6-319489f64bed}</Id>
'   <TemplateId>{7a1ca710-c953-4eff-bc58-f812c55a11b0}</TemplateId>
'   <GenerationId>{c43dc9a0-2229-47d7-8a01-501263e61e64}</GenerationId>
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
        //***USERCODE_START***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging)

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool MwvLC_OK_Sub1(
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
            HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = true;
            // The order matters because && stops at the first failure. The sign test on CWV_sag
            // must come after the CWV call that sets it. A negative CWV selects this sagging
            // branch, and the hogging twin takes CWV_sag >= 0, so each load case matches exactly
            // one of the two.
            result =
                fBeta_OK(shipHM,rlsdef,assessment,out fBeta) &&
                CWV_OK(shipHM,dist_AP,rlsdef,assessment,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging,true,out CWV_sag) &&
                CWV_sag < 0 &&
                CWV_OK(shipHM,dist_AP,rlsdef,assessment,GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging,false,out Cwv_sag_hog) &&
                Mwvs_OK(shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment,out Mwv_sag);

            if (result)
            {
                if (_SLActionRTS) {_TrueLog();}

                try
                {
                    // Direct-calculated loads, when present, replace the rule Mwv and the
                    // coefficient Cwv_sag_hog. Only fBeta and the sag scaling are applied to them,
                    // and their sign is kept as delivered.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // dynLoadCaseNo is cast to int to select the load case in the
                        // direct-calculated data.
                        MwvLC = scalingFactorSag * fBeta * shipHM.DirectCalculatedLoads.Mwv((int)rlsdef.dynLoadCaseNo, dist_AP);
                    }
                    else
                    {
                        // The scaling factor is applied before the absolute value is taken, so a
                        // negative scalingFactorSag has no effect on the sign.
                        Mwv_sag = scalingFactorSag * Mwv_sag;
                        // The sign of MwvLC comes from Cwv_sag_hog times fBeta. Example: fBeta 1,
                        // Cwv_sag_hog -0.7, Mwv_sag -2000 and scaling 1 give -0.7 × 2000 = -1400.
                        MwvLC = fBeta * Cwv_sag_hog * Math.Abs(Mwv_sag);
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
        //***CODE3***(HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging)
    }
}
