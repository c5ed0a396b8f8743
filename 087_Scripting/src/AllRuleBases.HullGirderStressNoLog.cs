// RV5 own code in no part: the hull girder stress predicates in the form 087's hull girder yielding steps call them
// (CCalneFen_HullGirderYieldingStrength.SigmaV and .Save_sigma_hg_results_if_worst_case__), without a message log. Every
// copy of the predicates (067 AllRuleBases.71/.72, 047 .37) takes one, and 067's own callers hand them a null log
// (AllRuleBases.23/.25: "MessageLog msglog = null"): this form runs the same predicate with a null log.
using GALDALOR.Common;

namespace Scripting
{
    public partial class AllRuleBases
    {
        public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(int iMode, double iMSW, double iMWV, double iIy, double iZn, double iz, out double oSigHG, out int oNumErr)
            => OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(iMode, iMSW, iMWV, iIy, iZn, iz, out oSigHG, out oNumErr, (MessageLog)null);

        public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(int iMode, double iQSW, double iQWV, double itoff, double iqv, out double oTauHG, out int oNumErr)
            => OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(iMode, iQSW, iQWV, itoff, iqv, out oTauHG, out oNumErr, (MessageLog)null);

        public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(int iMode, int iType, bool iRSD, double iXbL, double iReH, double ik, double iSigX, double iTau,
            out double oSigTauEq, out double oSigTauPerm, out int oNumErr)
            => OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(iMode, iType, iRSD, iXbL, iReH, ik, iSigX, iTau, out oSigTauEq, out oSigTauPerm, out oNumErr, (MessageLog)null);
    }
}
