/*
 * Gathers each stiffener's rule-check results into output lists. Both connection-strength methods
 * copy every result into a combined list. They then scan the results and pick, for the aft end and
 * the forward end separately, the one with the highest utilisation ratio. That pick gets
 * end-connection, slot and web-angle data from the stiffener and the ship, and is added to the aft
 * or forward list. Bow-impact results are copied as they are, and only the governing sea-impact
 * result is kept, with Yes/No! verdicts. Scan variables are passed by ref, so the caller sees
 * their final values, and each method returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Allegro.TypeUtils;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Tasks.CommandProcessor;
using GALDALOR.BRIX.Rules.Tasks.MessageProcessor;
using GALDALOR.BRIX.Rules.Tasks.Processors;
using GALDALOR.BRIX.Rules.Tasks.TaskValidators;
using GALDALOR.Brix.Units;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSection.Profile;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5.MELVENIX_RV5_Config;
using OBBEBEX.ShipRules.PanelCalcComponent.Interface.Connection;
using OBBEBEX.ShipRules.PanelCalcComponent.Interface.Panel;
using ActivePanel = OBBEBEX.ShipRules.PanelCalcComponent.Interface.Panel.Panel;

namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Uses three ratios per result: weld normal stress (SigmaW), its second variant (SigmaWC)
        /// and shear (TauW), each over its permissible value. All three feed one running maximum
        /// per end. Alongside that, it tracks the SigmaW ratio's maximum for each of the four
        /// corrosion acceptance-criteria sets, per end. It changes both the chosen results and the
        /// new utilisation records before adding them to the aft and forward lists.
        /// </summary>
        public static bool Get_stiffener_connection_strength_results(ref string XPos, ref Ship theShip, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref ConnectionStrengthData StiffenerConnectionStrengthResult, ref SigmaWUtilizationData sigmaWUtilizationAftData, ref SigmaWUtilizationData sigmaWUtilizationFwdData, ref double percentSigmaWC, ref double percentSigmaW, ref PrStiffener prStiffener, ref double percentTauW, ref bool saveFwdUtil, ref bool saveAftUtil, ref EndConnection xEC, ref Slot xSlot, ref double highestPercentFwd, ref double highestPercentAft, IRuleService Service = null)
        {
            // The combined list gets every result, chosen or not, before the scan begins; an empty
            // list adds nothing.
            if (prStiffener.ConnectionStrengthResults.Count > 0)
            {
                connectionStrengthResultsArray.AddObjectList((List<object>)prStiffener.ConnectionStrengthResults);
            }

            // iTem bounds the scan. With zero results the loop does not run and both indices stay
            // at -1, so the aft and forward lists get nothing for this stiffener.
            iTem = prStiffener.ConnectionStrengthResults.Count;

            // The sentinel lets the first result on a side set the index as soon as any of its
            // ratios exceeds -100000. An index of -1 later means no result was seen for that end.
            highestPercentAft = -100000;
            highestPercentFwd = -100000;
            i2SaveAft = -1;
            i2SaveFwd = -1;
            saveAftUtil = false;
            saveFwdUtil = false;
            // New records are made on every call, so the acceptance-criteria maxima start from
            // zero for this stiffener. Because they start at zero, a ratio must be above 0 to be
            // recorded, and saveAftUtil/saveFwdUtil stay false if none is.
            sigmaWUtilizationAftData = new SigmaWUtilizationData();
            sigmaWUtilizationFwdData = new SigmaWUtilizationData();
            sigmaWUtilizationAftData.UsSigmaW_AC_I = 0;
            sigmaWUtilizationAftData.UsSigmaW_AC_II = 0;
            sigmaWUtilizationAftData.UsSigmaW_AC_III = 0;
            sigmaWUtilizationAftData.UsSigmaW_AC_IV = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_I = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_II = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_III = 0;
            sigmaWUtilizationFwdData.UsSigmaW_AC_IV = 0;

            // A single pass fills the running maxima for both ends. The result stored in
            // StiffenerConnectionStrengthResult is overwritten on each step and again when the
            // winners are fetched.
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerConnectionStrengthResult = (ConnectionStrengthData)prStiffener.ConnectionStrengthResults[iC];

                // Each ratio is a utilisation: 1.0 means the stress equals its permissible value
                // and values above 1 exceed it.
                percentSigmaW = StiffenerConnectionStrengthResult.SigmaW / StiffenerConnectionStrengthResult.SigmaWPerm;
                percentSigmaWC = StiffenerConnectionStrengthResult.SigmaWC / StiffenerConnectionStrengthResult.SigmaWCPerm;
                percentTauW = StiffenerConnectionStrengthResult.TauW / StiffenerConnectionStrengthResult.TauPerm;

                // AftFwd of 0 marks the aft end; any other value is treated as forward.
                if (StiffenerConnectionStrengthResult.AftFwd == 0) // Aft
                {
                    // The three checks share one maximum, so the index points to the result
                    // holding the largest of all its ratios. Example: result 0 gives 0.5, 0.7,
                    // 0.3, so the maximum is 0.7 at index 0. Result 1 gives 0.6, 0.4, 0.65; none
                    // beats 0.7, so the index stays 0.
                    if (percentSigmaW > highestPercentAft)
                    {
                        highestPercentAft = percentSigmaW;
                        i2SaveAft = iC;
                    }

                    if (percentSigmaWC > highestPercentAft)
                    {
                        highestPercentAft = percentSigmaWC;
                        i2SaveAft = iC;
                    }

                    if (percentTauW > highestPercentAft)
                    {
                        highestPercentAft = percentTauW;
                        i2SaveAft = iC;
                    }

                    // Only the SigmaW ratio counts here. Since AC holds one value, each result can
                    // raise at most one of the four maxima. The record may combine maxima taken
                    // from different results, while its identification fields come from the single
                    // result picked above.
                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_I) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_I))
                    {
                        sigmaWUtilizationAftData.UsSigmaW_AC_I = percentSigmaW;
                        saveAftUtil = true;
                    }

                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_II) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_II))
                    {
                        sigmaWUtilizationAftData.UsSigmaW_AC_II = percentSigmaW;
                        saveAftUtil = true;
                    }

                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_III) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_III))
                    {
                        sigmaWUtilizationAftData.UsSigmaW_AC_III = percentSigmaW;
                        saveAftUtil = true;
                    }

                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_IV) && (percentSigmaW > sigmaWUtilizationAftData.UsSigmaW_AC_IV))
                    {
                        sigmaWUtilizationAftData.UsSigmaW_AC_IV = percentSigmaW;
                        saveAftUtil = true;
                    }
                }
                else // Fwd
                {
                    // Mirrors the aft branch against the forward maximum and index, so forward
                    // results never affect the aft choice.
                    if (percentSigmaW > highestPercentFwd)
                    {
                        highestPercentFwd = percentSigmaW;
                        i2SaveFwd = iC;
                    }

                    if (percentSigmaWC > highestPercentFwd)
                    {
                        highestPercentFwd = percentSigmaWC;
                        i2SaveFwd = iC;
                    }

                    if (percentTauW > highestPercentFwd)
                    {
                        highestPercentFwd = percentTauW;
                        i2SaveFwd = iC;
                    }

                    // Forward per-criteria maxima are kept the same way as the aft ones and set
                    // saveFwdUtil when any of them is raised.
                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_I) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_I))
                    {
                        sigmaWUtilizationFwdData.UsSigmaW_AC_I = percentSigmaW;
                        saveFwdUtil = true;
                    }

                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_II) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_II))
                    {
                        sigmaWUtilizationFwdData.UsSigmaW_AC_II = percentSigmaW;
                        saveFwdUtil = true;
                    }

                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_III) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_III))
                    {
                        sigmaWUtilizationFwdData.UsSigmaW_AC_III = percentSigmaW;
                        saveFwdUtil = true;
                    }

                    if ((StiffenerConnectionStrengthResult.AC == EnumAcceptanceCriteriaSet.CorrosionRules_AC_IV) && (percentSigmaW > sigmaWUtilizationFwdData.UsSigmaW_AC_IV))
                    {
                        sigmaWUtilizationFwdData.UsSigmaW_AC_IV = percentSigmaW;
                        saveFwdUtil = true;
                    }
                }
            } // for (iC = 0; iC < iTem; iC++)

            // Enrichment runs only when the scan found an aft result. The chosen item is fetched
            // again by its stored index.
            if (i2SaveAft >= 0)
            {
                StiffenerConnectionStrengthResult = (ConnectionStrengthData)prStiffener.ConnectionStrengthResults[i2SaveAft];

                // A negative reference means the stiffener's aft end has no linked end-connection
                // definition, so only its name is used. Otherwise the label becomes "(type) name",
                // built from the looked-up definition's short type text.
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections >= 0)
                {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
                    StiffenerConnectionStrengthResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionAft.Name;
                }
                else
                {
                    StiffenerConnectionStrengthResult.EndConnection = prStiffener.Stiffener.EndConnectionAft.Name;
                }


                // Cleared first so that an end without a linked slot gets an empty
                // shear-connection label rather than an older value.
                StiffenerConnectionStrengthResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot >= 0)
                {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
                    StiffenerConnectionStrengthResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                // The aft web angle is used because this result belongs to the stiffener's aft
                // end.
                StiffenerConnectionStrengthResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;
                connectionStrengthResultsAftArray.Add(StiffenerConnectionStrengthResult);

                // The utilisation record is added only if at least one criteria maximum was raised
                // above zero. Its identification and end-connection text come from the worst aft
                // result just enriched, and its position comes from the stiffener's
                // Level1Position.
                if (saveAftUtil)
                {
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
                    sigmaWUtilizationAftData.Position = PrUtils.PositionAsString(prStiffener.Stiffener.Level1Position);
                    sigmaWUtilizationAftData.EndConnection = StiffenerConnectionStrengthResult.EndConnection;
                    sigmaWUtilizationAftData.EndConSoftHeel = StiffenerConnectionStrengthResult.EndConSoftHeel;
                    sigmaWUtilizationAftArray.Add(sigmaWUtilizationAftData);
                }
            } // if (i2SaveAft >= 0)

            // Same enrichment for the forward end, using the forward end connection, slot
            // reference and web angle.
            if (i2SaveFwd >= 0)
            {
                StiffenerConnectionStrengthResult = (ConnectionStrengthData)prStiffener.ConnectionStrengthResults[i2SaveFwd];

                // Same rule as aft: a negative reference leaves only the forward end's name, and
                // otherwise the label is "(type) name".
                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections >= 0)
                {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
                    StiffenerConnectionStrengthResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionFwd.Name;
                }
                else
                {
                    StiffenerConnectionStrengthResult.EndConnection = prStiffener.Stiffener.EndConnectionFwd.Name;
                }


                StiffenerConnectionStrengthResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot >= 0)
                {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
                    StiffenerConnectionStrengthResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                StiffenerConnectionStrengthResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
                connectionStrengthResultsFwdArray.Add(StiffenerConnectionStrengthResult);

                // The forward utilisation record takes the forward result's identification. Like
                // the aft record, it is added only if saveFwdUtil was set during the scan.
                if (saveFwdUtil)
                {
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
            } // if (i2SaveFwd >= 0)

            return true;
        } // public static bool Get_stiffener_connection_strength_results(ref string XPos, ref Ship theShip, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref ConnectionStrengthData StiffenerConnectionStrengthResult, ref SigmaWUtilizationData sigmaWUtilizationAftData, ref SigmaWUtilizationData sigmaWUtilizationFwdData, ref double percentSigmaWC, ref double percentSigmaW, ref PrStiffener prStiffener, ref double percentTauW, ref bool saveFwdUtil, ref bool saveAftUtil, ref EndConnection xEC, ref Slot xSlot, ref double highestPercentFwd, ref double highestPercentAft, IRuleService Service = null)

        /// <summary>
        /// Impact counterpart of the connection-strength selection. Each result has one ratio,
        /// actual over capacity (W_act / W_cap), and the highest per end is enriched and added to
        /// the aft or forward list. There is no per-criteria tracking here.
        /// </summary>
        public static bool Get_stiffener_connection_strength_impact_results(ref Ship theShip, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref ConnectionStrengthDataImpact StiffenerConnectionStrengthImpactResult, ref PrStiffener prStiffener, ref double percentW, ref EndConnection xEC, ref Slot xSlot, ref double highestPercentFwd, ref double highestPercentAft, IRuleService Service = null)
        {
            // Every impact result goes into the combined list before the per-end pick, the same as
            // for connection strength.
            if (prStiffener.ConnectionStrengthImpactResults.Count > 0)
            {
                connectionStrengthImpactResultsArray.AddObjectList((List<object>)prStiffener.ConnectionStrengthImpactResults);
            }

            iTem = prStiffener.ConnectionStrengthImpactResults.Count;

            // The same sentinel and -1 indices as the strength scan; -1 after the loop means no
            // impact result for that end.
            highestPercentAft = -100000;
            highestPercentFwd = -100000;
            i2SaveAft = -1;
            i2SaveFwd = -1;

            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerConnectionStrengthImpactResult = (ConnectionStrengthDataImpact)prStiffener.ConnectionStrengthImpactResults[iC];

                // A zero or negative capacity gives a ratio of 0 instead of dividing by it. Such a
                // result can still be chosen if it is the first one on its side, because 0 exceeds
                // the sentinel. Example: W_act 3, W_cap 4 gives 0.75; W_cap 0 gives 0.
                if (StiffenerConnectionStrengthImpactResult.W_cap > 0)
                    percentW = StiffenerConnectionStrengthImpactResult.W_act / StiffenerConnectionStrengthImpactResult.W_cap;
                else
                    percentW = 0;

                // AftFwd of 0 is aft and anything else is forward, so each end keeps its own
                // maximum and index.
                if (StiffenerConnectionStrengthImpactResult.AftFwd == 0) // Aft
                {
                    if (percentW > highestPercentAft)
                    {
                        highestPercentAft = percentW;
                        i2SaveAft = iC;
                    }
                }
                else // Fwd
                {
                    if (percentW > highestPercentFwd)
                    {
                        highestPercentFwd = percentW;
                        i2SaveFwd = iC;
                    }
                }
            } // for (iC = 0; iC < iTem; iC++)

            // Enrichment of the worst aft impact result matches the strength version:
            // end-connection label, slot label and aft web angle.
            if (i2SaveAft >= 0)
            {
                StiffenerConnectionStrengthImpactResult = (ConnectionStrengthDataImpact)prStiffener.ConnectionStrengthImpactResults[i2SaveAft];

                // A negative reference means no linked end-connection definition, so the label is
                // the end's name alone.
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections >= 0)
                {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
                    StiffenerConnectionStrengthImpactResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionAft.Name;
                }
                else
                {
                    StiffenerConnectionStrengthImpactResult.EndConnection = prStiffener.Stiffener.EndConnectionAft.Name;
                }


                // Reset so that a missing slot link leaves an empty shear-connection label.
                StiffenerConnectionStrengthImpactResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot >= 0)
                {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
                    StiffenerConnectionStrengthImpactResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                StiffenerConnectionStrengthImpactResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;
                connectionStrengthImpactResultsAftArray.Add(StiffenerConnectionStrengthImpactResult);
            } // if (i2SaveAft >= 0)

            // Forward enrichment runs only if a forward impact result was found.
            if (i2SaveFwd >= 0)
            {
                StiffenerConnectionStrengthImpactResult = (ConnectionStrengthDataImpact)prStiffener.ConnectionStrengthImpactResults[i2SaveFwd];

                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections >= 0)
                {
                    xEC = theShip.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
                    StiffenerConnectionStrengthImpactResult.EndConnection = "(" + xEC.ECTypeShortString().Trim() + ") " + prStiffener.Stiffener.EndConnectionFwd.Name;
                }
                else
                {
                    StiffenerConnectionStrengthImpactResult.EndConnection = prStiffener.Stiffener.EndConnectionFwd.Name;
                }


                StiffenerConnectionStrengthImpactResult.ShearConnection = "";
                if (prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot >= 0)
                {
                    xSlot = theShip.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
                    StiffenerConnectionStrengthImpactResult.ShearConnection = "(" + xSlot.SlotShortString() + ") " + xSlot.Name;
                }

                // The forward web angle goes onto the forward result before it is added to the
                // forward impact list.
                StiffenerConnectionStrengthImpactResult.PSMWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
                connectionStrengthImpactResultsFwdArray.Add(StiffenerConnectionStrengthImpactResult);
            } // if (i2SaveFwd >= 0)

            return true;
        } // public static bool Get_stiffener_connection_strength_impact_results(ref Ship theShip, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref int iTem, ref int iC, ref int i2SaveAft, ref int i2SaveFwd, ref ConnectionStrengthDataImpact StiffenerConnectionStrengthImpactResult, ref PrStiffener prStiffener, ref double percentW, ref EndConnection xEC, ref Slot xSlot, ref double highestPercentFwd, ref double highestPercentAft, IRuleService Service = null)

        /// <summary>
        /// Copies all of the stiffener's bow-impact results into the output list, with no selection
        /// or ratio check. A stiffener with no results adds nothing.
        /// </summary>
        public static bool Get_bow_impact_resultsa8599169_4bf2_464a_b2ce_a0fdb7261db6(ref ListBowImpactStiffener bowImpactStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
        {
            if (prStiffener.BowImpactResults.Count > 0)
            {
                bowImpactStiffenerResultsArray.AddObjectList((List<object>)prStiffener.BowImpactResults);
            }

            return true;
        }

        /// <summary>
        /// Keeps only the governing sea-impact result for the stiffener. The governing result is
        /// picked by the larger of two utilisations: required over actual net section modulus (Z),
        /// and required over actual gross web thickness (tw).
        /// </summary>
        public static bool Get_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, ref PrStiffener prStiffener, ref StiffenerSeaImpactResult stiffenerSeaImpactResult, IRuleService Service = null)
        {
             // The key is the worse of the two ratios per result. Example: a Z ratio of 0.8 and a
             // tw ratio of 1.1 give a key of 1.1, so that result outranks one keyed at 0.95. A
             // null return is handled below by adding nothing.
             stiffenerSeaImpactResult = prStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => Math.Max(a.Z_req_net / a.Z_act_net, a.tw_req_gr / a.tw_act_gr));

            if (stiffenerSeaImpactResult != null)
            {
                // The required web thickness is rounded before the comparison, so the tw verdict
                // and the stored value both use the rounded figure.
                stiffenerSeaImpactResult.tw_req_gr = stiffenerSeaImpactResult.tw_req_gr.RoundToHalf();
                // All verdicts start as "Yes", and each failing check turns its own flag and the
                // overall IsOK to "No!". If both checks fail, all three flags read "No!".
                stiffenerSeaImpactResult.IsOK = "Yes";
                stiffenerSeaImpactResult.tw_isOK = "Yes";
                stiffenerSeaImpactResult.Z_isOK = "Yes";

                if (stiffenerSeaImpactResult.tw_req_gr > stiffenerSeaImpactResult.tw_act_gr)
                {
                    stiffenerSeaImpactResult.IsOK = "No!";
                    stiffenerSeaImpactResult.tw_isOK = "No!";
                }

                // Compares net section moduli with no rounding. A required value equal to the
                // actual one passes.
                if (stiffenerSeaImpactResult.Z_req_net > stiffenerSeaImpactResult.Z_act_net)
                {
                    stiffenerSeaImpactResult.IsOK = "No!";
                    stiffenerSeaImpactResult.Z_isOK = "No!";
                }

                // At most one sea-impact result per stiffener is added to the list.
                stiffenerSeaImpactResultList.Add(stiffenerSeaImpactResult);
            }

            return true;
        }
    }
}
