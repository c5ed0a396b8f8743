// RV5 form of the aggregation's connection scan, in no part: 034's CDNV_RV5_Aggregation_AggregateTrvBhdTaskModel
// calls CDNV_RV5_Aggregation_ScanIPcConnections.RunLinkCompiled(thePanel, connectionStrengthPath, xPositionsList,
// panelSummaryPath, HDF5Path, weldingPath, theShip) for each transverse-bulkhead panel. Written as the CSR-H
// aggregation's same task (108 CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcConnections, whose siblings 034 repeats
// file by file) computes it, over the RV5 rows: it reads the connection-strength and welding results of the
// panel's stiffener connections, marks each position's summary, groups it by intersecting panel and writes it.
using Allegro.Core;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Scripting
{
    public class CDNV_RV5_Aggregation_ScanIPcConnections : TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        public static bool Initialize_results_containereb4a3aae_c495_4aa4_a4b9_c64e0ff367e5(ref IPcPanel thePanel, ref IPcResultsContainer resultsContainer, ref bool anyResults, IRuleService Service = null)
        {
            // Results are added to the panel's own container, so data read here stays in that
            // container after the run.
            resultsContainer = thePanel.ResultsContainer;
            anyResults = false;
            return true;
        }

        public static bool Initialize_results_listsbb5764ae_4a28_437d_8535_7b95d26d32cd(ref ListConnectionStrengthData yielding, ref ListWeldingStiffenerResults welding, IRuleService Service = null)
        {
            yielding = new ListConnectionStrengthData();
            welding = new ListWeldingStiffenerResults();
            return true;
        }

        public static bool Add_results_to_container26d1b15d_7b5f_47c2_9abb_3826b1568a12(ref IPcResultsContainer resultsContainer, ref ListConnectionStrengthData yielding, ref ListWeldingStiffenerResults welding, IRuleService Service = null)
        {
            // The container must hold both result kinds before the per-position lookups, which
            // query it rather than the local lists.
            resultsContainer.AddResultsRange<ConnectionStrengthData>(yielding);
            resultsContainer.AddResultsRange<WeldingStiffenerResults>(welding);
            return true;
        }

        public static bool Any_resultsbef6d251_d222_4c99_9813_f531dc03dd2f(ref bool anyResults, ref ListConnectionStrengthData yielding, ref ListWeldingStiffenerResults welding, IRuleService Service = null)
        {
            // When both reads come back empty, no summary is built and nothing is written to the
            // summary table.
            anyResults = yielding.Count > 0 || welding.Count > 0;
            return true;
        }

        public static bool Initialize_position_summary_listd21f7ac6_ec07_4bcf_84d2_1d0c5260abe4(ref ListPositionTrvBhdConnectionStrengthSummary PosConnStrengthSummary, IRuleService Service = null)
        {
            PosConnStrengthSummary = new ListPositionTrvBhdConnectionStrengthSummary();
            return true;
        }

        public static bool Initialize_position_summaryafd7cd7a_4ff9_46d0_8023_4fb4fa961f24(ref IPcPanel thePanel, ref IPcStiffener pcStiffener, ref IPcStiffenerConnection pcStiffenerConnection, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionTrvBhdConnectionStrengthSummary PosConnStrength, IRuleService Service = null)
        {
            // The flags start as "Yes" and the has-results marker as false. A position with no
            // matching results therefore keeps "Yes" but is never added to the list.
            posConnStrengthHasResults = false;
            PosConnStrength = new PositionTrvBhdConnectionStrengthSummary();
            PosConnStrength.PanelScriptID = thePanel.ScriptId;
            PosConnStrength.Panel = thePanel.Name;
            PosConnStrength.StiffenerScriptID = pcStiffener.ScriptId;
            PosConnStrength.Stiffener = pcStiffener.Name;
            PosConnStrength.ConnectionId = pcStiffenerConnection.ConnectionId;
            PosConnStrength.IntersectingPanel = pcStiffenerConnection.IntersectingPanel;
            PosConnStrength.XPos = xPosition;
            PosConnStrength.YPos = pcStiffenerConnection.YPos;
            PosConnStrength.ZPos = pcStiffenerConnection.ZPos;
            PosConnStrength.ConnOK = "Yes";
            PosConnStrength.YieldingOK = "Yes";
            PosConnStrength.WeldingOK = "Yes";
            return true;
        }

        public static bool Get_yielding(ref IPcResultsContainer resultsContainer, ref IPcStiffener pcStiffener, ref IPcStiffenerConnection pcStiffenerConnection, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionTrvBhdConnectionStrengthSummary PosConnStrength, ref List<ConnectionStrengthData> connectionStrengthResultList, ref int nResults, ref int iResult, ref ConnectionStrengthData connStrengthResult, IRuleService Service = null)
        {
            // Results are matched on stiffener ScriptId, exact x position and ConnectionId. XPos
            // is compared with the double value from xPositionsList, so the stored results must
            // hold exactly the same value.
            connectionStrengthResultList = resultsContainer.Where<ConnectionStrengthData>("StiffenerScriptID", pcStiffener.ScriptId).Where<ConnectionStrengthData>("XPos", xPosition).Where<ConnectionStrengthData>("ConnectionId", pcStiffenerConnection.ConnectionId).GetResults<ConnectionStrengthData>();
            nResults = connectionStrengthResultList.Count;
            iResult = 0;
            // Flags only move from "Yes" to "No!", so one failing result among several marks the
            // whole position as failed, whatever the order of the results.
            while (iResult < nResults)
            {
                posConnStrengthHasResults = true;
                connStrengthResult = connectionStrengthResultList[iResult];
                // Flags use the literal strings "Yes" and "No!"; any other value, including "No"
                // without the exclamation mark, leaves the flag unchanged.
                if (connStrengthResult.isOK == "No!")
                {
                    PosConnStrength.ConnOK = "No!";
                }
                if (connStrengthResult.WebStiffConnOK == "No!" || connStrengthResult.ShearConnOK == "No!")
                {
                    PosConnStrength.YieldingOK = "No!";
                }
                iResult = iResult + 1;
            }
            return true;
        }

        public static bool Get_welding(ref IPcResultsContainer resultsContainer, ref IPcStiffener pcStiffener, ref IPcStiffenerConnection pcStiffenerConnection, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionTrvBhdConnectionStrengthSummary PosConnStrength, ref int nResults, ref int iResult, ref List<WeldingStiffenerResults> weldingResultsList, ref WeldingStiffenerResults weldingResult, IRuleService Service = null)
        {
            // Uses the same three-key match as the yielding lookup, so both result kinds for one
            // position land in the same summary.
            weldingResultsList = resultsContainer.Where<WeldingStiffenerResults>("StiffenerScriptID", pcStiffener.ScriptId).Where<WeldingStiffenerResults>("XPos", xPosition).Where<WeldingStiffenerResults>("ConnectionId", pcStiffenerConnection.ConnectionId).GetResults<WeldingStiffenerResults>();
            nResults = weldingResultsList.Count;
            iResult = 0;
            while (iResult < nResults)
            {
                posConnStrengthHasResults = true;
                weldingResult = weldingResultsList[iResult];
                // A failing total weld marks the connection as not OK, as a failing
                // connection-strength result does in Get_yielding; ConnOK therefore combines both
                // result kinds.
                if (weldingResult.TotWeldOK == "No!")
                {
                    PosConnStrength.ConnOK = "No!";
                }
                if (weldingResult.WebStiffWeldOK == "No!" || weldingResult.WebShearOK == "No!")
                {
                    PosConnStrength.WeldingOK = "No!";
                }
                iResult = iResult + 1;
            }
            return true;
        }

        public static bool Add_result_to_position_summaryd78ffbe4_bd07_4f9e_a283_38df1f2723da(ref ListPositionTrvBhdConnectionStrengthSummary PosConnStrengthSummary, ref bool posConnStrengthHasResults, ref PositionTrvBhdConnectionStrengthSummary PosConnStrength, IRuleService Service = null)
        {
            // Positions with neither yielding nor welding results are dropped, so the summary
            // holds only checked positions.
            if (posConnStrengthHasResults)
            {
                PosConnStrengthSummary.Add(PosConnStrength);
            }
            return true;
        }

        /// <summary>
        /// Groups summaries by intersecting panel and flattens the groups into
        /// sortedConnectionStrengthSummary. Every input item appears exactly once in the output.
        /// </summary>
        public static bool Sort_results(ref Dictionary<string, ListPositionTrvBhdConnectionStrengthSummary> tempDict, ref ListPositionTrvBhdConnectionStrengthSummary PosConnStrengthSummary, ref int i, ref PositionTrvBhdConnectionStrengthSummary obj, ref bool found, ref ListPositionTrvBhdConnectionStrengthSummary sortedResultObjectsForKey, ref ListPositionTrvBhdConnectionStrengthSummary tempList, ref ListPositionTrvBhdConnectionStrengthSummary sortedConnectionStrengthSummary, IRuleService Service = null)
        {
            ///# Create dictionary based on key properties on the class            
            tempDict = new Dictionary<string, ListPositionTrvBhdConnectionStrengthSummary>();
            i = 0;
            while (i < PosConnStrengthSummary.Count)
            {
                obj = PosConnStrengthSummary[i];
                // Grouping key is IntersectingPanel. A null IntersectingPanel makes TryGetValue
                // throw, so every summary must carry one.
                found = tempDict.TryGetValue(obj.IntersectingPanel, out sortedResultObjectsForKey);

                if (found)
                    sortedResultObjectsForKey.Add(obj);
                else
                {
                    tempList = new ListPositionTrvBhdConnectionStrengthSummary();
                    tempList.Add(obj);
                    tempDict.Add(obj.IntersectingPanel, tempList);
                }
                i = i + 1;
            }
            // Groups come out in the dictionary's enumeration order, which is not sorted by key;
            // within a group, items keep the order they were collected in.
            sortedConnectionStrengthSummary = new ListPositionTrvBhdConnectionStrengthSummary();
            foreach (KeyValuePair<string, ListPositionTrvBhdConnectionStrengthSummary> pd in tempDict)
            {
                sortedConnectionStrengthSummary.AddRange(pd.Value);
            }
            return true;
        }

        public static bool RunLinkCompiled(ref IPcPanel thePanel, ref string connectionStrengthPath, ref List<double> xPositionsList, ref string panelSummaryPath, ref string HDF5Path, ref string weldingPath, ref Ship theShip, IRuleService Service = null)
        {
            // Falls back to the global service when the caller passes none.
            Service = Service ?? TaskDiagramBase.GlobalService;
            IPcResultsContainer theContainer_131a = null;
            bool anyResults_4a59 = false;
            Initialize_results_containereb4a3aae_c495_4aa4_a4b9_c64e0ff367e5(ref thePanel, ref theContainer_131a, ref anyResults_4a59, Service);
            ListConnectionStrengthData yielding_3f48 = null;
            ListWeldingStiffenerResults welding_db87 = null;
            Initialize_results_listsbb5764ae_4a28_437d_8535_7b95d26d32cd(ref yielding_3f48, ref welding_db87, Service);
            {
                DualRuleTaskExecutionContext _Context_0 = new DualRuleTaskExecutionContext();
                // The reader resolves its group by context key name: HDF5Group holds the key
                // "connectionStrengthPath", not the path itself, so the key here must match that
                // string.
                _Context_0["HDF5Path"] = HDF5Path;
                _Context_0["connectionStrengthPath"] = connectionStrengthPath;
                _Context_0["yielding"] = yielding_3f48;
                {
                    // Row index and count of -1, with no replace-key column, are used for both
                    // reads and the write.
                    AtomicTaskActivity TaskExec_Task0 = new ReadRuleObjectsFromHDF5()
                    {
                        HDF5Group = "connectionStrengthPath",
                        HDF5Table = "Connections",
                        ItemArrayName = "yielding",
                        ItemType = "ConnectionStrengthData",
                        ReplaceKeyColumnIndex = -1,
                        RowCount = -1,
                        RowIndexFirst = -1,
                    };
                    TaskExec_Task0.Execute(null, _Context_0);
                }
                // The list is read back from the context because the task may store a different
                // list object under "yielding".
                yielding_3f48 = (ListConnectionStrengthData)_Context_0["yielding"];
            }
            {
                DualRuleTaskExecutionContext _Context_0 = new DualRuleTaskExecutionContext();
                _Context_0["HDF5Path"] = HDF5Path;
                // HDF5Group names the context key "weldingPath". Both reads use table
                // "Connections", but they are in different groups.
                _Context_0["weldingPath"] = weldingPath;
                _Context_0["welding"] = welding_db87;
                {
                    AtomicTaskActivity TaskExec_Task0 = new ReadRuleObjectsFromHDF5()
                    {
                        HDF5Group = "weldingPath",
                        HDF5Table = "Connections",
                        ItemArrayName = "welding",
                        ItemType = "WeldingStiffenerResults",
                        ReplaceKeyColumnIndex = -1,
                        RowCount = -1,
                        RowIndexFirst = -1,
                    };
                    TaskExec_Task0.Execute(null, _Context_0);
                }
                welding_db87 = (ListWeldingStiffenerResults)_Context_0["welding"];
            }
            Add_results_to_container26d1b15d_7b5f_47c2_9abb_3826b1568a12(ref theContainer_131a, ref yielding_3f48, ref welding_db87, Service);
            Any_resultsbef6d251_d222_4c99_9813_f531dc03dd2f(ref anyResults_4a59, ref yielding_3f48, ref welding_db87, Service);
            if (anyResults_4a59)
            {
                ListPositionTrvBhdConnectionStrengthSummary PosConnStrengthSummary_8a44 = null;
                Dictionary<string, ListPositionTrvBhdConnectionStrengthSummary> tempDict_a67b = null;
                int i_d9b5 = 0;
                PositionTrvBhdConnectionStrengthSummary obj_d38c = null;
                bool found_9ba6 = false;
                ListPositionTrvBhdConnectionStrengthSummary sortedResultObjectsForKey_0bee = null;
                ListPositionTrvBhdConnectionStrengthSummary tempList_58c6 = null;
                ListPositionTrvBhdConnectionStrengthSummary sortedConnectionStrengthSummary_53d3 = null;
                Initialize_position_summary_listd21f7ac6_ec07_4bcf_84d2_1d0c5260abe4(ref PosConnStrengthSummary_8a44, Service);
                {
                    int i_cc41;
                    // The loop nests stiffener, then connection, then x position, and that sets
                    // the order of summaries inside each intersecting-panel group.
                    int count_e604 = thePanel.PcStiffeners.Count;
                    for (i_cc41 = 0; i_cc41 < count_e604; ++i_cc41)
                    {
                        IPcStiffener pcStiffener_c00d = null;
                        pcStiffener_c00d = thePanel.PcStiffeners[i_cc41];
                        {
                            int i_e2c2;
                            int count_fc2e = pcStiffener_c00d.PcStiffenerConnections.Count;
                            for (i_e2c2 = 0; i_e2c2 < count_fc2e; ++i_e2c2)
                            {
                                IPcStiffenerConnection pcStiffenerConnection_7327 = null;
                                pcStiffenerConnection_7327 = pcStiffener_c00d.PcStiffenerConnections[i_e2c2];
                                {
                                    int i_1004;
                                    int count_4e9a = xPositionsList.Count;
                                    for (i_1004 = 0; i_1004 < count_4e9a; ++i_1004)
                                    {
                                        double xPosition_03af = 0;
                                        xPosition_03af = xPositionsList[i_1004];
                                        bool posConnStrengthHasResults_6b0e = false;
                                        PositionTrvBhdConnectionStrengthSummary PosConnStrength_cc89 = null;
                                        List<ConnectionStrengthData> connectionStrengthResultList_7a9e = null;
                                        int nResults_1cae = 0;
                                        int iResult_0e9f = 0;
                                        ConnectionStrengthData connStrengthResult_ec8d = null;
                                        List<WeldingStiffenerResults> weldingResultsList_7fcc = null;
                                        WeldingStiffenerResults weldingResult_9e5a = null;
                                        // The summary is rebuilt for every x position, so flags
                                        // from one position never carry over to the next.
                                        Initialize_position_summaryafd7cd7a_4ff9_46d0_8023_4fb4fa961f24(ref thePanel, ref pcStiffener_c00d, ref pcStiffenerConnection_7327, ref xPosition_03af, ref posConnStrengthHasResults_6b0e, ref PosConnStrength_cc89, Service);
                                        Get_yielding(ref theContainer_131a, ref pcStiffener_c00d, ref pcStiffenerConnection_7327, ref xPosition_03af, ref posConnStrengthHasResults_6b0e, ref PosConnStrength_cc89, ref connectionStrengthResultList_7a9e, ref nResults_1cae, ref iResult_0e9f, ref connStrengthResult_ec8d, Service);
                                        // Must run after Get_yielding on the same PosConnStrength
                                        // and flag, because each only sets failures and never
                                        // resets them. nResults and iResult are shared scratch
                                        // values that both methods overwrite.
                                        Get_welding(ref theContainer_131a, ref pcStiffener_c00d, ref pcStiffenerConnection_7327, ref xPosition_03af, ref posConnStrengthHasResults_6b0e, ref PosConnStrength_cc89, ref nResults_1cae, ref iResult_0e9f, ref weldingResultsList_7fcc, ref weldingResult_9e5a, Service);
                                        Add_result_to_position_summaryd78ffbe4_bd07_4f9e_a283_38df1f2723da(ref PosConnStrengthSummary_8a44, ref posConnStrengthHasResults_6b0e, ref PosConnStrength_cc89, Service);
                                    }
                                }
                            }
                        }
                    }
                }
                // Sort_results fills sortedConnectionStrengthSummary, and the write below
                // serialises that list, not the unsorted PosConnStrengthSummary.
                Sort_results(ref tempDict_a67b, ref PosConnStrengthSummary_8a44, ref i_d9b5, ref obj_d38c, ref found_9ba6, ref sortedResultObjectsForKey_0bee, ref tempList_58c6, ref sortedConnectionStrengthSummary_53d3, Service);
                {
                    DualRuleTaskExecutionContext _Context_0 = new DualRuleTaskExecutionContext();
                    _Context_0["HDF5Path"] = HDF5Path;
                    _Context_0["panelSummaryPath"] = panelSummaryPath;
                    _Context_0["sortedConnectionStrengthSummary"] = sortedConnectionStrengthSummary_53d3;
                    {
                        // Create mode with ReplaceRemoveRows false writes the whole grouped list
                        // into the ConnectionStrengthSummary table under the panel summary group.
                        AtomicTaskActivity TaskExec_Task0 = new WriteRuleObjectsToHDF5()
                        {
                            HDF5Group = "panelSummaryPath",
                            HDF5Table = "ConnectionStrengthSummary",
                            ItemArrayName = "sortedConnectionStrengthSummary",
                            ItemType = "PositionConnectionStrengthSummary",
                            ReplaceKeyColumnIndex = -1,
                            ReplaceRemoveRows = false,
                            RowCount = -1,
                            RowIndexFirst = -1,
                            Mode = HDF5Mode.Create,
                        };
                        TaskExec_Task0.Execute(null, _Context_0);
                    }
                }
            }
            return true;
        }
    }
}
