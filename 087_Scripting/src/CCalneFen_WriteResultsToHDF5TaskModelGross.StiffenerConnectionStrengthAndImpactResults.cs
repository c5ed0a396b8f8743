/*
 * Copies one stiffener's prescriptive results into output lists supplied by the rule engine, and
 * writes every working value back to the caller through ref. The connection strength and impact
 * methods first append a stiffener's full result list. They then scan it once and keep, separately
 * for aft entries (AftFwd == 0) and forward entries (any other AftFwd), the single result with the
 * highest utilization ratio. They label that result with end-connection and slot text looked up in
 * theShip and append it to the aft or forward list. The connection strength method also keeps, per
 * end, the highest sigma W ratio for each of four acceptance criteria sets. The bow impact and sea
 * impact methods copy or pick results without any aft/forward split, and every method returns
 * true.
 */
using System;
using GALDALOR.Brix.Rules.Full.Specification;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {
        /// <summary>
        /// Get connection strength results for stiffener (Task-scope).
        /// </summary>
        /// <param name="XPos">RuleParameter. Parameter of type System.String. </param>
        /// <param name="theShip">RuleParameter. Parameter of type GALDALOR.Nauticus.Hull.Model.Ship.</param>
        /// <param name="connectionStrengthResultsArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData. </param>
        /// <param name="connectionStrengthResultsAftArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData. </param>
        /// <param name="connectionStrengthResultsFwdArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData. </param>
        /// <param name="sigmaWUtilizationAftArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData. </param>
        /// <param name="sigmaWUtilizationFwdArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData. </param>
        /// <param name="iTem">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="iC">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="i2SaveAft">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="i2SaveFwd">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="StiffenerConnectionStrengthResult">RuleVariable. Variable of type RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData. </param>
        /// <param name="sigmaWUtilizationAftData">RuleVariable. Variable of type RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData. </param>
        /// <param name="sigmaWUtilizationFwdData">RuleVariable. Variable of type RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData. </param>
        /// <param name="prStiffener">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener. </param>
        /// <param name="percentSigmaW">RuleVariable. Variable of type System.Double. </param>
        /// <param name="percentSigmaWC">RuleVariable. Variable of type System.Double. </param>
        /// <param name="percentTauW">RuleVariable. Variable of type System.Double. </param>
        /// <param name="highestPercentAft">RuleVariable. Variable of type System.Double. </param>
        /// <param name="highestPercentFwd">RuleVariable. Variable of type System.Double. </param>
        /// <param name="xSlot">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.Model.Slot. </param>
        /// <param name="xEC">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.Model.EndConnection. </param>
        /// <param name="saveAftUtil">RuleVariable. Variable of type System.Boolean. </param>
        /// <param name="saveFwdUtil">RuleVariable. Variable of type System.Boolean. </param>
        /// <param name="Service">RuleParameter. RuleService object which provides an interface to the rule service host.</param>
        public static bool Get_stiffener_connection_strength_results9f411070_7242_4ac0_9594_6df686b4ce61(ref string XPos, ref Ship theShip, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref ConnectionStrengthData StiffenerConnectionStrengthResult, ref SigmaWUtilizationData sigmaWUtilizationAftData, ref SigmaWUtilizationData sigmaWUtilizationFwdData, ref PrStiffener prStiffener, ref double percentSigmaW, ref double percentSigmaWC, ref double percentTauW, ref double highestPercentAft, ref double highestPercentFwd, ref Slot xSlot, ref EndConnection xEC, ref bool saveAftUtil, ref bool saveFwdUtil, IRuleService Service = null)
        {
            // The whole list goes into the combined array only when it has entries. An empty list
            // still runs the rest of the method: the loop does nothing, both markers stay at -1,
            // and nothing is added to the aft or forward lists.
            if (prStiffener.ConnectionStrengthResults.Count > 0) {
                connectionStrengthResultsArray.AddObjectList(prStiffener.ConnectionStrengthResults);
            }

            // The count is taken once and used as the loop bound, and iTem is also written back to
            // the caller as a rule variable.
            iTem = prStiffener.ConnectionStrengthResults.Count;

            // The running maxima start far below any ratio expected here. The first aft or forward
            // result whose ratio beats -100000 is therefore picked, even when its utilization is
            // zero.
            highestPercentAft = -100000;
            highestPercentFwd = -100000;
            // -1 means no result for that end has been picked yet. The decoration blocks further
            // down run only when the marker is 0 or more.
            i2SaveAft = -1;
            i2SaveFwd = -1;
            // These flags record whether any acceptance-criteria slot rose above its zero start.
            // They decide whether a SigmaWUtilizationData record is appended at the end.
            saveAftUtil = false;
            saveFwdUtil = false;

            // Fresh records on each call, so the per-criteria maxima reflect only this stiffener's
            // results.
            sigmaWUtilizationAftData = new SigmaWUtilizationData();
            sigmaWUtilizationFwdData = new SigmaWUtilizationData();

            // With a zero baseline only positive sigma W ratios are stored. A criteria set with no
            // matching or no positive results stays 0 in the record.
            sigmaWUtilizationAftData.UsSigmaW_AC_I = 0;
            sigmaWUtilizationAftData.UsSigmaW_AC_II = 0;
            sigmaWUtilizationAftData.UsSigmaW_AC_III = 0;
            sigmaWUtilizationAftData.UsSigmaW_AC_IV = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_I = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_II = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_III = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_IV = 0;

            // A single pass does both jobs: it picks the governing aft and forward result, and it
            // fills the per-criteria sigma W maxima for each end.
            for (iC = 0; iC < iTem; iC = iC + 1)
            {
                StiffenerConnectionStrengthResult = prStiffener.ConnectionStrengthResults[iC];
                // Each ratio is actual over permissible, so 1.0 means fully used. For example,
                // SigmaW 120 against SigmaWPerm 150 gives 0.8.
                percentSigmaW = StiffenerConnectionStrengthResult.SigmaW / StiffenerConnectionStrengthResult.SigmaWPerm;

                percentSigmaWC = StiffenerConnectionStrengthResult.SigmaWC / StiffenerConnectionStrengthResult.SigmaWCPerm;

                percentTauW = StiffenerConnectionStrengthResult.TauW / StiffenerConnectionStrengthResult.TauPerm;

                // Only AftFwd equal to 0 counts as aft; every other value is handled by the
                // forward branch below.
                if (StiffenerConnectionStrengthResult.AftFwd == 0)
                {
                    // The three checks share one running maximum, so i2SaveAft ends on the result
                    // whose largest ratio is highest over all aft results. For example, result 0
                    // with ratios 0.8/0.5/0.6 sets 0.8 at index 0, and result 1 with 0.7/0.9/0.4
                    // then takes over at 0.9. Because the comparison is strict, a tie keeps the
                    // earlier index.
                    if (percentSigmaW > highestPercentAft) {
                        highestPercentAft = percentSigmaW;
                        i2SaveAft = iC;
                    }

                    if (percentSigmaWC > highestPercentAft) {
                        highestPercentAft = percentSigmaWC;
                        i2SaveAft = iC;
                    }

                    if (percentTauW > highestPercentAft) {
                        highestPercentAft = percentTauW;
                        i2SaveAft = iC;
                    }

                    // The criteria slots compare only the sigma W ratio, not SigmaWC or TauW. Each
                    // slot keeps its own maximum, which may come from a different result than the
                    // one marked by i2SaveAft. An AC value outside these four sets does not touch
                    // any slot, but it still competes for the governing result above.
                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC1_1_1) {
                        if (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_I) {
                            sigmaWUtilizationAftData.UsSigmaW_AC_I = percentSigmaW;
                            saveAftUtil = true;
                        }
                    }

                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC1_2_2) {
                        if (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_II) {
                            sigmaWUtilizationAftData.UsSigmaW_AC_II = percentSigmaW;
                            saveAftUtil = true;
                        }
                    }

                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC1_3_3) {
                        if (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_III) {
                            sigmaWUtilizationAftData.UsSigmaW_AC_III = percentSigmaW;
                            saveAftUtil = true;
                        }
                    }

                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.LAAC) {
                        if (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_IV) {
                            sigmaWUtilizationAftData.UsSigmaW_AC_IV = percentSigmaW;
                            saveAftUtil = true;
                        }
                    }
                }
                else {
                    // Mirrors the aft branch using the forward maximum, marker and utilization
                    // record.
                    if (percentSigmaW > highestPercentFwd) {
                        highestPercentFwd = percentSigmaW;
                        i2SaveFwd = iC;
                    }

                    if (percentSigmaWC > highestPercentFwd) {
                        highestPercentFwd = percentSigmaWC;
                        i2SaveFwd = iC;
                    }

                    if (percentTauW > highestPercentFwd) {
                        highestPercentFwd = percentTauW;
                        i2SaveFwd = iC;
                    }

                    // As on the aft side, only the sigma W ratio feeds the four forward criteria
                    // slots, and saveFwdUtil turns true as soon as one slot rises above zero.
                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC1_1_1) {
                        if (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_I) {
                            sigmaWUtilizationFwdData.UsSigmaW_AC_I = percentSigmaW;
                            saveFwdUtil = true;
                        }
                    }

                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC1_2_2) {
                        if (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_II) {
                            sigmaWUtilizationFwdData.UsSigmaW_AC_II = percentSigmaW;
                            saveFwdUtil = true;
                        }
                    }

                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC1_3_3) {
                        if (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_III) {
                            sigmaWUtilizationFwdData.UsSigmaW_AC_III = percentSigmaW;
                            saveFwdUtil = true;
                        }
                    }

                    if (StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.LAAC) {
                        if (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_IV) {
                            sigmaWUtilizationFwdData.UsSigmaW_AC_IV = percentSigmaW;
                            saveFwdUtil = true;
                        }
                    }
                }
            }

            // Only the governing aft result is labelled and added to the aft list; the other aft
            // results appear only in the combined array.
            if (i2SaveAft >= 0) {
                // The entry is fetched again by index because after the loop the variable holds
                // the last iterated result, not the governing one.
                StiffenerConnectionStrengthResult = prStiffener.ConnectionStrengthResults[i2SaveAft];

                // A negative reference id means the stiffener's aft end has no linked entry in the
                // ship's end-connection collection. The label is then just the end's own name.
                // Otherwise the end-connection type short string, trimmed, is put in brackets in
                // front of the name.
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections >= 0) {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
                    StiffenerConnectionStrengthResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionAft.Name;
                }
                else {
                    StiffenerConnectionStrengthResult.EndConnection = prStiffener.Stiffener.EndConnectionAft.Name;
                }

                // Cleared first so the field is blank, not left with an earlier value, when no
                // slot is linked.
                StiffenerConnectionStrengthResult.ShearConnection = "";
                // A slot reference of 0 or more is looked up in theShip.Slots, and the label
                // becomes the slot short string in brackets followed by the slot name.
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot >= 0) {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
                    StiffenerConnectionStrengthResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                // The web angle comes from the stiffener's aft side, matching the end this result
                // belongs to.
                StiffenerConnectionStrengthResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;

                connectionStrengthResultsAftArray.Add(StiffenerConnectionStrengthResult);

                // The utilization record is appended only when a governing aft result exists and
                // at least one criteria slot rose above zero. Its identity fields come from the
                // governing result, even though the slot maxima may come from other aft results.
                if (saveAftUtil) {
                    sigmaWUtilizationAftData.PanelScriptID = StiffenerConnectionStrengthResult.PanelScriptID;
                    sigmaWUtilizationAftData.Panel = StiffenerConnectionStrengthResult.Panel;
                    sigmaWUtilizationAftData.IntersectingPanel = StiffenerConnectionStrengthResult.IntersectingPanel;
                    sigmaWUtilizationAftData.ConnectionId = StiffenerConnectionStrengthResult.ConnectionId;
                    sigmaWUtilizationAftData.StiffenerScriptID = StiffenerConnectionStrengthResult.StiffenerScriptID;
                    sigmaWUtilizationAftData.Name = StiffenerConnectionStrengthResult.Name;
                    sigmaWUtilizationAftData.XPos = StiffenerConnectionStrengthResult.XPos;
                    sigmaWUtilizationAftData.YPos = StiffenerConnectionStrengthResult.YPos;
                    sigmaWUtilizationAftData.ZPos = StiffenerConnectionStrengthResult.ZPos;
                    sigmaWUtilizationAftData.ProfileType = StiffenerConnectionStrengthResult.ProfileType;
                    sigmaWUtilizationAftData.Dimension = StiffenerConnectionStrengthResult.Dimension;
                    // Position is formatted from the stiffener's Level1Position through PrUtils
                    // rather than copied from the result.
                    sigmaWUtilizationAftData.Position = PrUtils.PositionAsString(prStiffener.Stiffener.Level1Position);
                    // This copy comes after the end-connection label was built above, so the
                    // record carries the same labelled text as the aft list entry.
                    sigmaWUtilizationAftData.EndConnection = StiffenerConnectionStrengthResult.EndConnection;
                    sigmaWUtilizationAftData.EndConSoftHeel = StiffenerConnectionStrengthResult.EndConSoftHeel;

                    sigmaWUtilizationAftArray.Add(sigmaWUtilizationAftData);
                }
            }

            // Forward counterpart of the aft block. It uses the forward end connection, forward
            // slot reference and forward web angle, and appends to the forward lists.
            if (i2SaveFwd >= 0) {
                StiffenerConnectionStrengthResult = prStiffener.ConnectionStrengthResults[i2SaveFwd];

                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections >= 0) {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
                    StiffenerConnectionStrengthResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionFwd.Name;
                }
                else {
                    StiffenerConnectionStrengthResult.EndConnection = prStiffener.Stiffener.EndConnectionFwd.Name;
                }

                // Cleared for the same reason as on the aft side, so a stiffener without a forward
                // slot gets an empty shear connection.
                StiffenerConnectionStrengthResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot >= 0) {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
                    StiffenerConnectionStrengthResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                StiffenerConnectionStrengthResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;

                connectionStrengthResultsFwdArray.Add(StiffenerConnectionStrengthResult);

                // As on the aft side, a record is added only if a forward criteria slot rose above
                // zero. Position is again taken from the stiffener, not the result.
                if (saveFwdUtil) {
                    sigmaWUtilizationFwdData.PanelScriptID = StiffenerConnectionStrengthResult.PanelScriptID;
                    sigmaWUtilizationFwdData.Panel = StiffenerConnectionStrengthResult.Panel;
                    sigmaWUtilizationFwdData.IntersectingPanel = StiffenerConnectionStrengthResult.IntersectingPanel;
                    sigmaWUtilizationFwdData.ConnectionId = StiffenerConnectionStrengthResult.ConnectionId;
                    sigmaWUtilizationFwdData.StiffenerScriptID = StiffenerConnectionStrengthResult.StiffenerScriptID;
                    sigmaWUtilizationFwdData.Name = StiffenerConnectionStrengthResult.Name;
                    sigmaWUtilizationFwdData.XPos = StiffenerConnectionStrengthResult.XPos;
                    sigmaWUtilizationFwdData.YPos = StiffenerConnectionStrengthResult.YPos;
                    sigmaWUtilizationFwdData.ZPos = StiffenerConnectionStrengthResult.ZPos;
                    sigmaWUtilizationFwdData.ProfileType = StiffenerConnectionStrengthResult.ProfileType;
                    sigmaWUtilizationFwdData.Dimension = StiffenerConnectionStrengthResult.Dimension;
                    sigmaWUtilizationFwdData.Position = PrUtils.PositionAsString(prStiffener.Stiffener.Level1Position);
                    sigmaWUtilizationFwdData.EndConnection = StiffenerConnectionStrengthResult.EndConnection;
                    sigmaWUtilizationFwdData.EndConSoftHeel = StiffenerConnectionStrengthResult.EndConSoftHeel;

                    sigmaWUtilizationFwdArray.Add(sigmaWUtilizationFwdData);
                }
            }

            // The method returns true on every path, whether or not any result was added.
            return true;
        }


        /// <summary>
        /// Get connection strength impact results for stiffener (Task-scope).
        /// </summary>
        /// <param name="theShip">RuleParameter. Parameter of type GALDALOR.Nauticus.Hull.Model.Ship.</param>
        /// <param name="connectionStrengthImpactResultsArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact. </param>
        /// <param name="connectionStrengthImpactResultsAftArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact. </param>
        /// <param name="connectionStrengthImpactResultsFwdArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact. </param>
        /// <param name="iTem">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="iC">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="i2SaveAft">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="i2SaveFwd">RuleVariable. Variable of type System.Int32. </param>
        /// <param name="StiffenerConnectionStrengthImpactResult">RuleVariable. Variable of type RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact. </param>
        /// <param name="prStiffener">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener. </param>
        /// <param name="highestPercentAft">RuleVariable. Variable of type System.Double. </param>
        /// <param name="highestPercentFwd">RuleVariable. Variable of type System.Double. </param>
        /// <param name="xSlot">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.Model.Slot. </param>
        /// <param name="xEC">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.Model.EndConnection. </param>
        /// <param name="percentW">RuleVariable. Variable of type System.Double. </param>
        /// <param name="Service">RuleParameter. RuleService object which provides an interface to the rule service host.</param>
        public static bool Get_stiffener_connection_strength_impact_results8d9d3cdb_de04_4b6d_8d6d_abee7dbecfc0(ref Ship theShip, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref ConnectionStrengthDataImpact StiffenerConnectionStrengthImpactResult, ref PrStiffener prStiffener, ref double highestPercentAft, ref double highestPercentFwd, ref Slot xSlot, ref EndConnection xEC, ref double percentW, IRuleService Service = null)
        {
            // As in the connection strength method, the full impact list goes to the combined
            // array only when it is not empty. Empty input leaves both markers at -1.
            if (prStiffener.ConnectionStrengthImpactResults.Count > 0) {
                connectionStrengthImpactResultsArray.AddObjectList(prStiffener.ConnectionStrengthImpactResults);
            }

            iTem = prStiffener.ConnectionStrengthImpactResults.Count;

            // The same sentinels as the connection strength method: a very low starting maximum
            // and a marker of -1 for "nothing picked".
            highestPercentAft = -100000;
            highestPercentFwd = -100000;
            i2SaveAft = -1;
            i2SaveFwd = -1;

            for (iC = 0; iC < iTem; iC = iC + 1)
            {
                StiffenerConnectionStrengthImpactResult = prStiffener.ConnectionStrengthImpactResults[iC];

                // The division happens only for a positive capacity; otherwise the ratio is taken
                // as 0. For example, W_act 30 over W_cap 40 gives 0.75.
                if (StiffenerConnectionStrengthImpactResult.W_cap > 0)
                    percentW = StiffenerConnectionStrengthImpactResult.W_act / StiffenerConnectionStrengthImpactResult.W_cap;
                else
                    percentW = 0;

                // Each impact result has a single ratio, so the governing result per end is simply
                // the one with the highest percentW. A strict comparison keeps the first index on
                // ties.
                if (StiffenerConnectionStrengthImpactResult.AftFwd == 0)
                {
                    // Because the start is -100000, an aft result with a zero ratio, including one
                    // with no positive capacity, is still picked when it is the only aft result.
                    if (percentW > highestPercentAft){
                        highestPercentAft = percentW;
                        i2SaveAft = iC;
                    }
                }
                else
                {
                    if (percentW > highestPercentFwd) {
                        highestPercentFwd = percentW;
                        i2SaveFwd = iC;
                    }
                }
            }

            // Labels the governing aft impact result the same way as the connection strength
            // method: the bracketed end-connection type before the end name when an id is linked,
            // otherwise the name alone.
            if (i2SaveAft >= 0) {
                StiffenerConnectionStrengthImpactResult = prStiffener.ConnectionStrengthImpactResults[i2SaveAft];

                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections >= 0) {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
                    StiffenerConnectionStrengthImpactResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionAft.Name;
                }
                else {
                    StiffenerConnectionStrengthImpactResult.EndConnection = prStiffener.Stiffener.EndConnectionAft.Name;
                }

                // Reset so that a missing aft slot leaves the shear connection blank.
                StiffenerConnectionStrengthImpactResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot >= 0) {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
                    StiffenerConnectionStrengthImpactResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                // The aft web angle goes onto the aft governing result before it is appended.
                StiffenerConnectionStrengthImpactResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;

                connectionStrengthImpactResultsAftArray.Add(StiffenerConnectionStrengthImpactResult);
            }

            // Forward counterpart, using the forward end connection, forward slot and forward web
            // angle.
            if (i2SaveFwd >= 0) {
                StiffenerConnectionStrengthImpactResult = prStiffener.ConnectionStrengthImpactResults[i2SaveFwd];

                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections >= 0) {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
                    StiffenerConnectionStrengthImpactResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionFwd.Name;
                }
                else {
                    StiffenerConnectionStrengthImpactResult.EndConnection = prStiffener.Stiffener.EndConnectionFwd.Name;
                }

                // Reset so that a missing forward slot leaves the shear connection blank.
                StiffenerConnectionStrengthImpactResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot >= 0) {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
                    StiffenerConnectionStrengthImpactResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                StiffenerConnectionStrengthImpactResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;

                connectionStrengthImpactResultsFwdArray.Add(StiffenerConnectionStrengthImpactResult);
            }

            // The method returns true on every path. No per-criteria utilization record is built
            // for impact results.
            return true;
        }


        /// <summary>
        /// Bow Impact Results (Task-scope).
        /// </summary>
        /// <param name="bowImpactStiffenerResultsArray">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener. </param>
        /// <param name="prStiffener">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener. </param>
        /// <param name="Service">RuleParameter. RuleService object which provides an interface to the rule service host.</param>
        public static bool Get_bow_impact_resultsadf159c5_51bb_4163_b2ee_a47090675358(ref ListBowImpactStiffener bowImpactStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
        {
            // Both branches return true; the only difference is whether the stiffener's bow impact
            // results are appended as a block.
            if (prStiffener.BowImpactResults.Count > 0)
            {
                bowImpactStiffenerResultsArray.AddObjectList(prStiffener.BowImpactResults);

                return true;
            }
            else
                return true;
        }


        /// <summary>
        /// Stiffener Sea Impact Results (Task-scope).
        /// </summary>
        /// <param name="stiffenerSeaImpactResultList">RuleParameter. Parameter of type RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult. </param>
        /// <param name="prStiffener">RuleVariable. Variable of type GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener. </param>
        /// <param name="stiffenerSeaImpactResult">RuleVariable. Variable of type RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult. </param>
        /// <param name="Service">RuleParameter. RuleService object which provides an interface to the rule service host.</param>
        public static bool Get_stiffener_sea_impact_resultf8f98c59_5b6e_407c_8eed_8af9775358e2(ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, ref PrStiffener prStiffener, ref StiffenerSeaImpactResult stiffenerSeaImpactResult, IRuleService Service = null)
        {
            // Picks the single result whose worse ratio is highest, taking the larger of
            // required-over-actual net section modulus and required-over-actual gross web
            // thickness. For example, Z ratio 0.9 and tw ratio 1.1 give a key of 1.1. A null
            // result skips everything below and adds nothing.
            stiffenerSeaImpactResult = prStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => Math.Max(a.Z_req_net / a.Z_act_net, a.tw_req_gr / a.tw_act_gr));
            
            if (stiffenerSeaImpactResult != null) {
                // The required thickness is rounded with RoundToHalf before the comparison, so
                // both the check and the stored value use the rounded figure.
                stiffenerSeaImpactResult.tw_req_gr = stiffenerSeaImpactResult.tw_req_gr.RoundToHalf();

                // The flags start at "Yes" and are overwritten only by the failing checks below.
                // The overall IsOK becomes "No!" if either check fails.
                stiffenerSeaImpactResult.IsOK = "Yes";
                stiffenerSeaImpactResult.tw_isOK = "Yes";
                stiffenerSeaImpactResult.Z_isOK = "Yes";

                // The comparison is strict, so a required thickness equal to the actual one
                // passes.
                if (stiffenerSeaImpactResult.tw_req_gr > stiffenerSeaImpactResult.tw_act_gr) {
                    stiffenerSeaImpactResult.IsOK = "No!";
                    stiffenerSeaImpactResult.tw_isOK = "No!";
                }

                // The section modulus check is independent of the thickness check. Both can fail,
                // and each sets its own flag as well as the overall one.
                if (stiffenerSeaImpactResult.Z_req_net > stiffenerSeaImpactResult.Z_act_net) {
                    stiffenerSeaImpactResult.IsOK = "No!";
                    stiffenerSeaImpactResult.Z_isOK = "No!";
                }

                // At most one sea impact result is added per call: the governing one, with its
                // flags set.
                stiffenerSeaImpactResultList.Add(stiffenerSeaImpactResult);
            }
            
            return true;
        }
    }
}
