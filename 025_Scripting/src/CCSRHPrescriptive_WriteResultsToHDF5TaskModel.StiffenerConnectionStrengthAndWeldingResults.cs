/*
 * For one prescriptive stiffener, copies its connection-strength, impact connection-strength and
 * welding result records into shared output lists. For each of the aft and forward ends, it picks
 * the single governing record and adds it to that end's own list. Connection-strength and impact
 * records chosen this way are labelled with end-connection and slot text looked up on the ship
 * model before they are stored. The connection-strength step also builds per-end weld-stress
 * utilisation summaries grouped by acceptance-criteria set. Every working variable is passed by
 * ref, so the caller sees counters, chosen indices and maxima afterwards, and each method shown
 * returns true.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
	public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Scores each connection-strength record by three actual/permissible ratios and keeps the
		/// largest of them. It records the index of the winning record separately for the aft end
		/// (AftFwd == 0) and the forward end (any other AftFwd). It also tracks the largest sigma-W
		/// ratio per acceptance-criteria set. It then labels each end's winner and appends it, plus
		/// a utilisation summary when one qualified, to the per-end lists.
		/// </summary>
		public static Boolean Get_stiffener_connection_strength_results(
			ref System.String XPos,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthResultsArray,
			ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthResultsAftArray,
			ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthResultsFwdArray,
			ref RuleInterfaces.CSRH.ListSigmaWUtilizationData sigmaWUtilizationAftArray,
			ref RuleInterfaces.CSRH.ListSigmaWUtilizationData sigmaWUtilizationFwdArray,
			ref int iTem,
			ref int iC,
			ref int i2SaveAft,
			ref int i2SaveFwd,
			ref RuleInterfaces.CSRH.ConnectionStrengthData StiffenerConnectionStrengthResult,
			ref RuleInterfaces.CSRH.SigmaWUtilizationData sigmaWUtilizationAftData,
			ref RuleInterfaces.CSRH.SigmaWUtilizationData sigmaWUtilizationFwdData,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
			ref System.Double percentSigmaW,
			ref System.Double percentSigmaWC,
			ref System.Double percentTauW,
			ref System.Double highestPercentAft,
			ref System.Double highestPercentFwd,
			ref GALDALOR.Nauticus.Hull.Model.Slot xSlot,
			ref GALDALOR.Nauticus.Hull.Model.EndConnection xEC,
			ref System.Boolean saveAftUtil,
			ref System.Boolean saveFwdUtil,
			IRuleService Service = null)
		{
			// The stiffener's whole list is appended to the combined output before any per-end
			// selection, so this list receives every record from both ends.
			if (prStiffener.ConnectionStrengthResults.Count > 0) {
			    connectionStrengthResultsArray.AddObjectList(prStiffener.ConnectionStrengthResults);
			}
			// The count is written back through ref and also bounds the loop, so the caller can
			// read how many records this stiffener held.
			iTem = prStiffener.ConnectionStrengthResults.Count;
			saveAftUtil = false;
			saveFwdUtil = false;
			// A large negative start lets the first ratio at an end replace it. An index of -1
			// marks an end with no winner, and the code after the loop tests for that.
			highestPercentAft = -100000.0;
			highestPercentFwd = -100000.0;
			i2SaveAft = -1;
			i2SaveFwd = -1;
			// Fresh summary objects are made on each call, so a summary added to a list by an
			// earlier call is never changed here. Because the per-set maxima start at 0.0, only a
			// ratio above zero sets the save flag.
			sigmaWUtilizationAftData = new RuleInterfaces.CSRH.SigmaWUtilizationData();
			sigmaWUtilizationFwdData = new RuleInterfaces.CSRH.SigmaWUtilizationData();
			sigmaWUtilizationAftData.UsSigmaW_AC_S = 0.0;
			sigmaWUtilizationAftData.UsSigmaW_AC_SD = 0.0;
			sigmaWUtilizationAftData.UsSigmaW_AC_I = 0.0;
			sigmaWUtilizationFwdData.UsSigmaW_AC_S = 0.0;
			sigmaWUtilizationFwdData.UsSigmaW_AC_SD = 0.0;
			sigmaWUtilizationFwdData.UsSigmaW_AC_I = 0.0;
			for (iC = 0; iC < iTem; iC++) {
			    StiffenerConnectionStrengthResult = (ConnectionStrengthData)prStiffener.ConnectionStrengthResults[iC];
			    // A zero permissible value gives infinity or NaN under double division, and NaN
			    // fails every greater-than test below. Example: SigmaW 120 with SigmaWPerm 150
			    // gives 0.8.
			    percentSigmaW = StiffenerConnectionStrengthResult.SigmaW / StiffenerConnectionStrengthResult.SigmaWPerm;
			    percentSigmaWC = StiffenerConnectionStrengthResult.SigmaWC / StiffenerConnectionStrengthResult.SigmaWCPerm;
			    percentTauW = StiffenerConnectionStrengthResult.TauW / StiffenerConnectionStrengthResult.TauPerm;
			    // The three tests run in order, and each uses strict greater-than, so on a tie the
			    // earlier record or ratio keeps the slot. Example: the highest so far is 0.85 and
			    // record 2 has ratios 0.8, 0.9 and 0.5. Only 0.9 wins, so the highest becomes 0.9
			    // and the index becomes 2.
			    if (StiffenerConnectionStrengthResult.AftFwd == 0) {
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
			        // The per-set maxima use only the sigma-W ratio and are tracked apart from the
			        // governing index. The largest AC_S value may therefore come from a different
			        // record than i2SaveAft.
			        if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC_S) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_S)) {
			            sigmaWUtilizationAftData.UsSigmaW_AC_S = percentSigmaW;
			            saveAftUtil = true;
			        }
			        if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC_SD) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_SD)) {
			            sigmaWUtilizationAftData.UsSigmaW_AC_SD = percentSigmaW;
			            saveAftUtil = true;
			        }
			        if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC_I) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_I)) {
			            sigmaWUtilizationAftData.UsSigmaW_AC_I = percentSigmaW;
			            saveAftUtil = true;
			        }
			    } else {
			        // Forward mirror of the aft branch above, writing to the Fwd maximum, index,
			        // summary and flag instead.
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
			        if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC_S) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_S)) {
			            sigmaWUtilizationFwdData.UsSigmaW_AC_S = percentSigmaW;
			            saveFwdUtil = true;
			        }
			        if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC_SD) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_SD)) {
			            sigmaWUtilizationFwdData.UsSigmaW_AC_SD = percentSigmaW;
			            saveFwdUtil = true;
			        }
			        if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.AC_I) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_I)) {
			            sigmaWUtilizationFwdData.UsSigmaW_AC_I = percentSigmaW;
			            saveFwdUtil = true;
			        }
			    }
			}
			// The winning record is fetched again by index and its text fields are overwritten
			// before it is added to the aft list.
			if (i2SaveAft >= 0) {
			    StiffenerConnectionStrengthResult = (ConnectionStrengthData)prStiffener.ConnectionStrengthResults[i2SaveAft];
			    // A negative reference id means no linked end connection, so only the stiffener
			    // end's name is used. Otherwise the text reads "(type) name", with the type text
			    // trimmed.
			    if (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections >= 0) {
			        xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
			        StiffenerConnectionStrengthResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionAft.Name;
			    } else {
			        StiffenerConnectionStrengthResult.EndConnection = prStiffener.Stiffener.EndConnectionAft.Name;
			    }
			    // The shear-connection text is emptied first, so a record with no linked slot
			    // never carries text from an earlier assignment.
			    StiffenerConnectionStrengthResult.ShearConnection = "";
			    if (prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot >= 0) {
			        xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
			        StiffenerConnectionStrengthResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
			    }
			    // The aft web angle comes from the stiffener and is not taken from the result
			    // record.
			    StiffenerConnectionStrengthResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;
			    connectionStrengthResultsAftArray.Add(StiffenerConnectionStrengthResult);
			    // When the flag is set, identity fields are copied from the aft governing record
			    // onto the summary. That record need not be the one that set the summary's
			    // utilisation values. Position is built from the stiffener's level-1 position with
			    // no level-2 part.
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
			        sigmaWUtilizationAftData.Position = PrUtils.PositionAsString(prStiffener.Stiffener.Level1Position, MEnumLevel2.kEnumLevel2None, false);
			        sigmaWUtilizationAftData.EndConnection = StiffenerConnectionStrengthResult.EndConnection;
			        sigmaWUtilizationAftData.EndConSoftHeel = StiffenerConnectionStrengthResult.EndConSoftHeel;
			        sigmaWUtilizationAftArray.Add(sigmaWUtilizationAftData);
			    }
			}
			// Same labelling and saving as the aft block, but it uses the forward end connection,
			// forward slot, forward web angle and the forward summary.
			if (i2SaveFwd >= 0) {
			    StiffenerConnectionStrengthResult = (ConnectionStrengthData)prStiffener.ConnectionStrengthResults[i2SaveFwd];
			    if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections >= 0) {
			        xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
			        StiffenerConnectionStrengthResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionFwd.Name;
			    } else {
			        StiffenerConnectionStrengthResult.EndConnection = prStiffener.Stiffener.EndConnectionFwd.Name;
			    }
			    StiffenerConnectionStrengthResult.ShearConnection = "";
			    if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot >= 0) {
			        xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
			        StiffenerConnectionStrengthResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
			    }
			    StiffenerConnectionStrengthResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
			    connectionStrengthResultsFwdArray.Add(StiffenerConnectionStrengthResult);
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
			        sigmaWUtilizationFwdData.Position = PrUtils.PositionAsString(prStiffener.Stiffener.Level1Position, MEnumLevel2.kEnumLevel2None, false);
			        sigmaWUtilizationFwdData.EndConnection = StiffenerConnectionStrengthResult.EndConnection;
			        sigmaWUtilizationFwdData.EndConSoftHeel = StiffenerConnectionStrengthResult.EndConSoftHeel;
			        sigmaWUtilizationFwdArray.Add(sigmaWUtilizationFwdData);
			    }
			}
			return true;
		}

		/// <summary>
		/// Ranks impact connection-strength records by W_act / W_cap and keeps the highest ratio
		/// per end, with AftFwd 0 meaning aft. It labels each end's winner with end-connection and
		/// slot text the same way as the method above, then appends it to that end's list. No
		/// utilisation summary is built here.
		/// </summary>
		public static Boolean Get_stiffener_connection_strength_impact_results(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref RuleInterfaces.CSRH.ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray,
			ref RuleInterfaces.CSRH.ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray,
			ref RuleInterfaces.CSRH.ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray,
			ref int iTem,
			ref int iC,
			ref int i2SaveAft,
			ref int i2SaveFwd,
			ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact StiffenerConnectionStrengthImpactResult,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
			ref System.Double highestPercentAft,
			ref System.Double highestPercentFwd,
			ref GALDALOR.Nauticus.Hull.Model.Slot xSlot,
			ref GALDALOR.Nauticus.Hull.Model.EndConnection xEC,
			ref System.Double percentW,
			IRuleService Service = null)
		{
			// The full impact list goes into the combined output before any per-end selection.
			if (prStiffener.ConnectionStrengthImpactResults.Count > 0) {
			    connectionStrengthImpactResultsArray.AddObjectList(prStiffener.ConnectionStrengthImpactResults);
			}
			iTem = prStiffener.ConnectionStrengthImpactResults.Count;
			// The sentinel values and -1 indices have the same role as in the connection-strength
			// method.
			highestPercentAft = -100000.0;
			highestPercentFwd = -100000.0;
			i2SaveAft = -1;
			i2SaveFwd = -1;
			for (iC = 0; iC < iTem; iC++) {
			    StiffenerConnectionStrengthImpactResult = (ConnectionStrengthDataImpact)prStiffener.ConnectionStrengthImpactResults[iC];
			    // A capacity of zero or less gives a ratio of 0.0 instead of dividing. Example:
			    // W_act 30 with W_cap 40 gives 0.75, and W_cap 0 gives 0.0, which still beats the
			    // sentinel.
			    if (StiffenerConnectionStrengthImpactResult.W_cap > 0) {
			        percentW = StiffenerConnectionStrengthImpactResult.W_act / StiffenerConnectionStrengthImpactResult.W_cap;
			    } else {
			        percentW = 0.0;
			    }
			    // Strict greater-than keeps the first record on ties within each end.
			    if (StiffenerConnectionStrengthImpactResult.AftFwd == 0) {
			        if (percentW > highestPercentAft) {
			            highestPercentAft = percentW;
			            i2SaveAft = iC;
			        }
			    } else {
			        if (percentW > highestPercentFwd) {
			            highestPercentFwd = percentW;
			            i2SaveFwd = iC;
			        }
			    }
			}
			// The aft winner is relabelled the same way as in the connection-strength method
			// before it is added to the aft impact list.
			if (i2SaveAft >= 0) {
			    StiffenerConnectionStrengthImpactResult = (ConnectionStrengthDataImpact)prStiffener.ConnectionStrengthImpactResults[i2SaveAft];
			    if (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections >= 0) {
			        xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
			        StiffenerConnectionStrengthImpactResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionAft.Name;
			    } else {
			        StiffenerConnectionStrengthImpactResult.EndConnection = prStiffener.Stiffener.EndConnectionAft.Name;
			    }
			    StiffenerConnectionStrengthImpactResult.ShearConnection = "";
			    if (prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot >= 0) {
			        xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
			        StiffenerConnectionStrengthImpactResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
			    }
			    StiffenerConnectionStrengthImpactResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;
			    connectionStrengthImpactResultsAftArray.Add(StiffenerConnectionStrengthImpactResult);
			}
			// The forward winner uses the forward end connection, forward slot and forward web
			// angle.
			if (i2SaveFwd >= 0) {
			    StiffenerConnectionStrengthImpactResult = (ConnectionStrengthDataImpact)prStiffener.ConnectionStrengthImpactResults[i2SaveFwd];
			    if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections >= 0) {
			        xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
			        StiffenerConnectionStrengthImpactResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionFwd.Name;
			    } else {
			        StiffenerConnectionStrengthImpactResult.EndConnection = prStiffener.Stiffener.EndConnectionFwd.Name;
			    }
			    StiffenerConnectionStrengthImpactResult.ShearConnection = "";
			    if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot >= 0) {
			        xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
			        StiffenerConnectionStrengthImpactResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
			    }
			    StiffenerConnectionStrengthImpactResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
			    connectionStrengthImpactResultsFwdArray.Add(StiffenerConnectionStrengthImpactResult);
			}
			return true;
		}

		/// <summary>
		/// For each end, picks the welding record with the largest required leg length among four
		/// kinds: web-stiffener, bracket, direct and lug. It then appends that record unchanged to
		/// the aft or forward list. Raw lengths are compared, not ratios.
		/// </summary>
		public static Boolean Get_stiffener_welding_results(
			ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingStiffenerResultsArray,
			ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingStiffenerResultsAftArray,
			ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray,
			ref int iTem,
			ref int iC,
			ref int i2SaveAft,
			ref int i2SaveFwd,
			ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingStiffenerResult,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
			ref System.Double worstAft,
			ref System.Double worstFwd,
			IRuleService Service = null)
		{
			// Every welding record goes into the combined list before per-end selection.
			if (prStiffener.WeldingResults.Count > 0) {
			    weldingStiffenerResultsArray.AddObjectList(prStiffener.WeldingResults);
			}
			iTem = prStiffener.WeldingResults.Count;
			// A start of -10000 lets the first real leg length at an end replace it.
			worstAft = -10000;
			worstFwd = -10000;
			i2SaveAft = -1;
			i2SaveFwd = -1;
			for (iC = 0; iC < iTem; iC++) {
			    weldingStiffenerResult = (WeldingStiffenerResults)prStiffener.WeldingResults[iC];
			    // AftFwd 0 selects aft, and any other value selects forward.
			    if (weldingStiffenerResult.AftFwd == 0) {
			        // The four checks run in order with strict greater-than, so the largest of the
			        // four lengths across all records at the end wins. Example: lengths 4.5, 6.0,
			        // 0, 3.0 against a prior worst of 5.0 leave worst 6.0 and this index.
			        if (weldingStiffenerResult.l_leg_req_webStiff > worstAft) {
			            worstAft = weldingStiffenerResult.l_leg_req_webStiff;
			            i2SaveAft = iC;
			        }
			        if (weldingStiffenerResult.l_leg_req_brkt > worstAft) {
			            worstAft = weldingStiffenerResult.l_leg_req_brkt;
			            i2SaveAft = iC;
			        }
			        if (weldingStiffenerResult.l_leg_req_direct > worstAft) {
			            worstAft = weldingStiffenerResult.l_leg_req_direct;
			            i2SaveAft = iC;
			        }
			        if (weldingStiffenerResult.l_leg_req_lug > worstAft) {
			            worstAft = weldingStiffenerResult.l_leg_req_lug;
			            i2SaveAft = iC;
			        }
			    } else {
			        if (weldingStiffenerResult.l_leg_req_webStiff > worstFwd) {
			            worstFwd = weldingStiffenerResult.l_leg_req_webStiff;
			            i2SaveFwd = iC;
			        }
			        if (weldingStiffenerResult.l_leg_req_brkt > worstFwd) {
			            worstFwd = weldingStiffenerResult.l_leg_req_brkt;
			            i2SaveFwd = iC;
			        }
			        if (weldingStiffenerResult.l_leg_req_direct > worstFwd) {
			            worstFwd = weldingStiffenerResult.l_leg_req_direct;
			            i2SaveFwd = iC;
			        }
			        if (weldingStiffenerResult.l_leg_req_lug > worstFwd) {
			            worstFwd = weldingStiffenerResult.l_leg_req_lug;
			            i2SaveFwd = iC;
			        }
			    }
			}
			// Welding winners are added as stored, with no end-connection or slot labelling.
			if (i2SaveAft >= 0) {
			    weldingStiffenerResult = (WeldingStiffenerResults)prStiffener.WeldingResults[i2SaveAft];
			    weldingStiffenerResultsAftArray.Add(weldingStiffenerResult);
			}
			if (i2SaveFwd >= 0) {
			    weldingStiffenerResult = (WeldingStiffenerResults)prStiffener.WeldingResults[i2SaveFwd];
			    weldingStiffenerResultsFwdArray.Add(weldingStiffenerResult);
			}
			return true;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stiffener is not a PrLocalScantling, and
		/// ClearResults runs only on that type.
		/// </summary>
		public static Boolean Clear_CM_Results1fa7be8b_955b_47e8_b079_f91351666e89(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
			IRuleService Service = null)
		{
			((PrLocalScantling)prStiffener).ClearResults();
			return true;
		}
		/// <summary>
		/// Forwards to the grouping task model. The counter is passed by ref, so any change it
		/// makes reaches this caller.
		/// </summary>
		public static Boolean Call_CCSRHPrescriptive_StiffenerGroupingPrincipleTaskModel_190001(
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
			ref System.Int32 stiffGroupCounter,
			IRuleService Service = null)
		{
			CCSRHPrescriptive_StiffenerGroupingPrincipleTaskModel.RunLinkCompiled(ref prPanel, ref stiffGroupCounter, Service: Service);
			return true;
		}
		/// <summary>
		/// Nine lists are emptied in place, so every other holder of those list objects sees them
		/// empty. The four ice-class and polar-class lists are replaced with new instances instead.
		/// The caller's variables then point at fresh lists, and other holders of the old lists
		/// keep their contents.
		/// </summary>
		public static Boolean Clear_Result_Lists60c14a9e_c892_4efb_b7ff_e1132f7b50dd(
			ref RuleInterfaces.CSRH.ListStiffenerBucklingResults bucklingResultsStiffenersArray,
			ref RuleInterfaces.CSRH.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray,
			ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsStiffenersArray,
			ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsStiffenersArray,
			ref RuleInterfaces.CSRH.ListBowImpactStiffener bowImpactResultsStiffenersArray,
			ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray,
			ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffeners,
			ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffeners,
			ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary weakestBucklingStiffeners,
			ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray,
			ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray,
			ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassMainFrameRequirementArray,
			ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassMainFrameRequirementArray,
			IRuleService Service = null)
		{
			yieldingResultsStiffenersArray.Clear();
			bucklingResultsStiffenersArray.Clear();
			bucklingIntermediateResultsStiffenersArray.Clear();
			minThicknessResultsStiffenersArray.Clear();
			slendernessResultsStiffenersArray.Clear();
			bowImpactResultsStiffenersArray.Clear();
			highestZreqStiffeners.Clear();
			highestTwReqStiffeners.Clear();
			weakestBucklingStiffeners.Clear();
			// These assignments change only the caller's ref variables. The old list objects are
			// left as they were.
			iceClassFrameRequirementArray = new RuleInterfaces.CSRH.ListIceClassFrameResult();
			polarClassFrameRequirementArray = new RuleInterfaces.CSRH.ListPolarClassFrameResult();
			iceClassMainFrameRequirementArray = new RuleInterfaces.CSRH.ListIceClassFrameResult();
			polarClassMainFrameRequirementArray = new RuleInterfaces.CSRH.ListPolarClassFrameResult();
			return true;
		}
	}
}
