/*
 * Gathers hull girder strength results from one plate result object and from each of its EPPs,
 * sorting them by requirement type into a plate-level list and an EPP-level list. Each fetch is by
 * a caller-supplied index; EPP results for an index are read only when the plate itself has a
 * non-null result at that index. The single-value ref parameters and EPPIndex are scratch state
 * that the method overwrites. After it returns, they hold whatever the last fetch left in them.
 */
using System;
using System.Linq;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    public partial class CCalneFen_HullGirderYieldingStrength : TaskDiagramBase
    {
        /// <summary>
        /// Fetches results in a fixed order: sigma hg SD then S, tau hg SD then S, sigma v SD then
        /// S, then ice sigma A, and last ice tau A. Both SD and S entries land in the same lists,
        /// so an EPP list holds all SD entries before the S entries, with nothing marking which
        /// index or EPP an entry came from. The lists are appended to, never cleared.
        /// </summary>
        public static bool Add_result_objects(
      ref int idxSig_hg_SD,
      ref int idxTau_hg_SD,
      ref int idxSig_v_SD,
      ref int idxSig_hg_S,
      ref int idxTau_hg_S,
      ref int idxSig_v_S,
      ref int idxIce_Tau_A,
      ref int idxIce_Sig_A,
      ref RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement sigmaHgRequirement,
      ref RuleInterfaces.MELVENIX_RV5.TauHgRequirement tauHgRequirement,
      ref RuleInterfaces.MELVENIX_RV5.SigmaVRequirement sigmaVRequirement,
      ref RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement iceTauAHgRequirement,
      ref RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement iceSigmaAHgRequirement,
      ref RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement sigmaHgReqList,
      ref RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement sigmaHgReqEPPList,
      ref RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement tauHgReqList,
      ref RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement tauHgReqEPPList,
      ref RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement sigmaVReqList,
      ref RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement sigmaVReqEPPList,
      ref RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement iceTauAHgReqList,
      ref RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement iceTauAHgReqEPPList,
      ref RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement iceSigmaAHgReqList,
      ref RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement iceSigmaAHgReqEPPList,
      ref int EPPIndex,
      ref PrPlate prPlateRes,
      IRuleService Service = null)
        {
            // The plate-level result decides everything for this index: a null here skips every
            // EPP for that index, even if some EPP would have a result.
            sigmaHgRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement)prPlateRes.GetHgStrengtResult(idxSig_hg_SD);
            if (sigmaHgRequirement != null)
            {
                sigmaHgReqList.Add(sigmaHgRequirement);
                // EPPIndex is reset before each loop because the previous loop left it equal to
                // EPPs.Count. Without the reset, later loops would not run.
                EPPIndex = 0;
                // Count is re-read on each pass. For example, with 3 EPPs where EPP 1 returns
                // null, the plate list gains 1 entry, the EPP list gains 2, and EPPIndex ends at
                // 3.
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    sigmaHgRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxSig_hg_SD);
                    // Null EPP results are dropped, so the EPP list can be shorter than EPPs.Count
                    // and its positions do not match EPP indices.
                    if (sigmaHgRequirement != null)
                        sigmaHgReqEPPList.Add(sigmaHgRequirement);
                    ++EPPIndex;
                }
            }
            // This reuses sigmaHgRequirement and overwrites the last EPP value from the SD pass.
            // The caller's variable therefore ends holding the final value fetched in this
            // method's last use of it, which may be null.
            sigmaHgRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement)prPlateRes.GetHgStrengtResult(idxSig_hg_S);
            if (sigmaHgRequirement != null)
            {
                sigmaHgReqList.Add(sigmaHgRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    sigmaHgRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxSig_hg_S);
                    if (sigmaHgRequirement != null)
                        sigmaHgReqEPPList.Add(sigmaHgRequirement);
                    ++EPPIndex;
                }
            }
            // Tau results follow the same pattern into their own pair of lists. The SD index is
            // handled before the S index, matching the sigma hg ordering.
            tauHgRequirement = (RuleInterfaces.MELVENIX_RV5.TauHgRequirement)prPlateRes.GetHgStrengtResult(idxTau_hg_SD);
            if (tauHgRequirement != null)
            {
                tauHgReqList.Add(tauHgRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    tauHgRequirement = (RuleInterfaces.MELVENIX_RV5.TauHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxTau_hg_SD);
                    if (tauHgRequirement != null)
                        tauHgReqEPPList.Add(tauHgRequirement);
                    ++EPPIndex;
                }
            }
            tauHgRequirement = (RuleInterfaces.MELVENIX_RV5.TauHgRequirement)prPlateRes.GetHgStrengtResult(idxTau_hg_S);
            if (tauHgRequirement != null)
            {
                tauHgReqList.Add(tauHgRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    tauHgRequirement = (RuleInterfaces.MELVENIX_RV5.TauHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxTau_hg_S);
                    if (tauHgRequirement != null)
                        tauHgReqEPPList.Add(tauHgRequirement);
                    ++EPPIndex;
                }
            }
            // Sigma v results go to their own pair of lists, again SD before S.
            sigmaVRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaVRequirement)prPlateRes.GetHgStrengtResult(idxSig_v_SD);
            if (sigmaVRequirement != null)
            {
                sigmaVReqList.Add(sigmaVRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    sigmaVRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaVRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxSig_v_SD);
                    if (sigmaVRequirement != null)
                        sigmaVReqEPPList.Add(sigmaVRequirement);
                    ++EPPIndex;
                }
            }
            sigmaVRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaVRequirement)prPlateRes.GetHgStrengtResult(idxSig_v_S);
            if (sigmaVRequirement != null)
            {
                sigmaVReqList.Add(sigmaVRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    sigmaVRequirement = (RuleInterfaces.MELVENIX_RV5.SigmaVRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxSig_v_S);
                    if (sigmaVRequirement != null)
                        sigmaVReqEPPList.Add(sigmaVRequirement);
                    ++EPPIndex;
                }
            }
            // Ice sigma A is processed before ice tau A, the reverse of the parameter order.
            // Callers reading these two lists are unaffected, because each type has separate
            // lists.
            iceSigmaAHgRequirement = (RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement)prPlateRes.GetHgStrengtResult(idxIce_Sig_A);
            if (iceSigmaAHgRequirement != null)
            {
                iceSigmaAHgReqList.Add(iceSigmaAHgRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    iceSigmaAHgRequirement = (RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxIce_Sig_A);
                    if (iceSigmaAHgRequirement != null)
                        iceSigmaAHgReqEPPList.Add(iceSigmaAHgRequirement);
                    ++EPPIndex;
                }
            }
            iceTauAHgRequirement = (RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement)prPlateRes.GetHgStrengtResult(idxIce_Tau_A);
            if (iceTauAHgRequirement != null)
            {
                iceTauAHgReqList.Add(iceTauAHgRequirement);
                EPPIndex = 0;
                while (EPPIndex < prPlateRes.EPPs.Count)
                {
                    iceTauAHgRequirement = (RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxIce_Tau_A);
                    if (iceTauAHgRequirement != null)
                        iceTauAHgReqEPPList.Add(iceTauAHgRequirement);
                    ++EPPIndex;
                }
            }
            // Returns true on every path that reaches here; missing results only mean fewer list
            // entries, never a false return.
            return true;
        }

    }
}
