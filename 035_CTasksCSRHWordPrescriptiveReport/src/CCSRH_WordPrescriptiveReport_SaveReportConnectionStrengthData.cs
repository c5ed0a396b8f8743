// 035's SaveReportConnectionStrengthData sub-task, written from its RV5 twin (148's SelveRia_SaveReportConnectionStrengthData) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;



namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    
    /// <remarks>
    /// Catalogue properties
    /// Catalogue name : MELVENIX-RV5-WordPrescriptiveReport
    /// Catalogue weblink : \Wiki\Catalogues\L_M\MELVENIX-RV5-WordPrescriptiveReport.doc
    /// Revision : B
    /// Category : Reports
    /// </remarks>
    public class CCSRH_WordPrescriptiveReport_SaveReportConnectionStrengthData : TaskDiagramBase
    {
        
        /// <summary>
        /// Supplies the text used wherever a row or verdict has no result to show. The same value
        /// fills the end and shear connection cells and the two overall verdicts, so changing it
        /// here changes all of them.
        /// </summary>
        public static bool DeclareAndInit(ref System.String sNA, IRuleService Service = null)
        {
            sNA = @"n/a";
            // <statement>
            #line 52 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            
            #line default
            #line hidden

            return true;
            
        }
        
        /// <summary>
        /// Starts the first collection pass. It must run before the other three because it is the
        /// only one that creates the stiffener list; the later passes add to that same list.
        /// </summary>
        public static bool init_loop_conn_aft_res(ref RuleInterfaces.CSRH.ListConnectionStrengthData connAftResArrHdf5, ref Scripting.ListString stiffenerList, ref System.Int32 index, ref System.Int32 listCount, IRuleService Service = null)
        {
            // The list is built anew on every run, so keys from an earlier run never carry over.
            stiffenerList = new Scripting.ListString();
            // A null input is replaced through the ref parameter with an empty list. This lets
            // init later read Count on all four lists without a null check, even when only some
            // ends delivered results.
            if (connAftResArrHdf5 == null)
            {
                connAftResArrHdf5 = new RuleInterfaces.CSRH.ListConnectionStrengthData();
            }
            index = 0;
            listCount = connAftResArrHdf5.Count;
            return true;
            
        }
        
        /// <summary>
        /// The key is PanelScriptID and StiffenerScriptID joined with no separator. For example,
        /// panel "P1" with stiffener "23" and panel "P12" with stiffener "3" both give "P123", so
        /// they are treated as one stiffener.
        /// </summary>
        public static bool update_stiffener_list(ref RuleInterfaces.CSRH.ListConnectionStrengthData connAftResArrHdf5, ref Scripting.ListString stiffenerList, ref System.Int32 index, IRuleService Service = null)
        {
            // Unlike the three later passes, this pass adds keys without checking whether the list
            // already holds them.
            stiffenerList.Add(connAftResArrHdf5[index].PanelScriptID + connAftResArrHdf5[index].StiffenerScriptID);
            // Each pass advances its own cursor. The caller's while loop ends only through this
            // increment.
            index = index + 1;
            return true;
            
        }
        
        /// <summary>
        /// Reuses the shared index and listCount, so it must run only after the aft pass has
        /// finished with them.
        /// </summary>
        public static bool init_loop_conn_fwd_res(ref RuleInterfaces.CSRH.ListConnectionStrengthData connFwdResArrHdf5, ref System.Int32 index, ref System.Int32 listCount, IRuleService Service = null)
        {
            index = 0;
            if (connFwdResArrHdf5 == null)
            {
                connFwdResArrHdf5 = new RuleInterfaces.CSRH.ListConnectionStrengthData();
            }
            listCount = connFwdResArrHdf5.Count;
            return true;
            
        }
        
        /// <summary>
        /// Adds forward connection keys that the aft pass did not already supply, so a stiffener
        /// with results at both ends gets a single entry here.
        /// </summary>
        public static bool update_stiffener_list583abf00_8e3e_4a3e_a610_21c6da626a8e(ref RuleInterfaces.CSRH.ListConnectionStrengthData connFwdResArrHdf5, ref Scripting.ListString stiffenerList, ref System.Int32 index, IRuleService Service = null)
        {
            
            #region Comment on Logic 
            /* Create conn fwd results based of the stiffener list that is comming from 
             * the aft connectionstrenght hdf5 file. Only add those stiffeners that don't
             * exist in the list.*/
            #endregion // Purpose of Logic
            // <statement>
            if (stiffenerList.IndexOf(connFwdResArrHdf5[index].PanelScriptID + connFwdResArrHdf5[index].StiffenerScriptID) < 0)
            {
                
                #line 100 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
                stiffenerList.Add(connFwdResArrHdf5[index].PanelScriptID + connFwdResArrHdf5[index].StiffenerScriptID);
                #line default
                #line hidden
            }
            // This increment runs whether or not the key was added. Moving it inside the if would
            // stall the caller's loop on the first duplicate.
            index = index + 1;
            return true;
            
        }
        
        /// <summary>
        /// Weld results are keyed the same way as connection results, so a stiffener that has only
        /// weld results still gets a row.
        /// </summary>
        public static bool init_loop_weld_aft_res(ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldAftResArrHdf5, ref System.Int32 index, ref System.Int32 listCount, IRuleService Service = null)
        {
            index = 0;
            if (weldAftResArrHdf5 == null)
            {
                weldAftResArrHdf5 = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
            }
            listCount = weldAftResArrHdf5.Count;
            return true;
            
        }
        
        /// <summary>
        /// Adds an aft weld key only when neither connection pass has already listed it.
        /// </summary>
        public static bool update_stiffener_list115392dc_324e_4955_9954_b15c891eb353(ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldAftResArrHdf5, ref Scripting.ListString stiffenerList, ref System.Int32 index, IRuleService Service = null)
        {
            
            #region Comment on Logic 
            /* Create weldconnection results based of the stiffener list that is comming 
             * from the AFT and FWD weld hdf5 file. Only add those stiffeners that dont exist. */
            #endregion // Purpose of Logic
            // <statement>
            if (stiffenerList.IndexOf(weldAftResArrHdf5[index].PanelScriptID + weldAftResArrHdf5[index].StiffenerScriptID) < 0)
            {
                
                #line 127 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
                stiffenerList.Add(weldAftResArrHdf5[index].PanelScriptID + weldAftResArrHdf5[index].StiffenerScriptID);
                #line default
                #line hidden
            }
            index = index + 1;
            return true;
            
        }
        
        public static bool init_loop_weld_fwd_res(ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldFwdResArrHdf5, ref System.Int32 index, ref System.Int32 listCount, IRuleService Service = null)
        {
            index = 0;
            if (weldFwdResArrHdf5 == null)
            {
                weldFwdResArrHdf5 = new RuleInterfaces.CSRH.ListWeldingStiffenerResults();
            }
            listCount = weldFwdResArrHdf5.Count;
            return true;
            
        }
        
        /// <summary>
        /// Adds a forward weld key only when none of the earlier passes has listed it. After this
        /// pass the list holds every key from all four sources.
        /// </summary>
        public static bool update_stiffener_list86e5b5fa_6bba_4195_8339_15e38cc1a513(ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldFwdResArrHdf5, ref Scripting.ListString stiffenerList, ref System.Int32 index, IRuleService Service = null)
        {
            
            #region Comment on Logic 
            /* Create weldconnection results based of the stiffener list that is comming 
             * from the AFT and FWD weld hdf5 file. Only add those stiffeners that dont exist. */
            #endregion // Purpose of Logic
            // <statement>
            if (stiffenerList.IndexOf(weldFwdResArrHdf5[index].PanelScriptID + weldFwdResArrHdf5[index].StiffenerScriptID) < 0)
            {
                
                #line 191 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
                stiffenerList.Add(weldFwdResArrHdf5[index].PanelScriptID + weldFwdResArrHdf5[index].StiffenerScriptID);
                #line default
                #line hidden
            }
            index = index + 1;
            return true;
            
        }
        
        /// <summary>
        /// Builds one placeholder connection result and one placeholder weld result, with both IDs
        /// set to "N/A". Every row that lacks an end receives a reference to these same two
        /// objects. Changing a placeholder therefore changes what every such row points at.
        /// </summary>
        public static bool prepare_loop_all_stiffeners(ref Scripting.ListString stiffenerList, ref System.Int32 index, ref System.Int32 listCount, ref RuleInterfaces.CSRH.ConnectionStrengthData nullResConn, ref RuleInterfaces.CSRH.WeldingStiffenerResults nullResWeld, IRuleService Service = null)
        {
            
            #region Comment on Logic 
            /* Create the null conn and welding results entity and add them to the list */
            #endregion // Purpose of Logic
            // <statement>
            nullResConn = new RuleInterfaces.CSRH.ConnectionStrengthData();
            #line default
            #line hidden
            
            // <statement>
            #line 215 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            nullResConn.PanelScriptID = @"N/A";
            #line default
            #line hidden
            
            // <statement>
            #line 216 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            nullResConn.StiffenerScriptID = @"N/A";
            #line default
            #line hidden
            
            // <statement>
            nullResWeld = new RuleInterfaces.CSRH.WeldingStiffenerResults();
            #line default
            #line hidden
            
            // <statement>
            #line 219 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            nullResWeld.PanelScriptID = @"N/A";
            #line default
            #line hidden
            
            // <statement>
            #line 220 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            nullResWeld.StiffenerScriptID = @"N/A";
            #line default
            #line hidden
            
            // Resets the shared cursor for the report loop. The sort and count that follow must
            // come after all four collection passes, or late keys would be left out of the order.
            index = 0;
            // <statement>
            stiffenerList.Sort();
            
            // <statement>
            #line 223 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            listCount = stiffenerList.Count;
            #line default
            #line hidden

            return true;
            
        }
        
        /// <summary>
        /// Builds a fresh row for the current stiffener and finds its result in each of the four
        /// lists. A position of -1 means the list has no result for this key.
        /// </summary>
        public static bool init(ref RuleInterfaces.CSRH.ListConnectionStrengthData connAftResArrHdf5, ref RuleInterfaces.CSRH.ListConnectionStrengthData connFwdResArrHdf5, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldAftResArrHdf5, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldFwdResArrHdf5, ref System.String sNA, ref Scripting.ListString stiffenerList, ref System.Int32 index, ref RuleInterfaces.CSRH.ConnectionStrengthData nullResConn, ref RuleInterfaces.CSRH.WeldingStiffenerResults nullResWeld, ref RuleInterfaces.CSRH.ConnectionStrengthData connAftRes, ref RuleInterfaces.CSRH.ConnectionStrengthData connFwdRes, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldAftRes, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldFwdRes, ref System.Int32 iConnAftRes, ref System.Int32 iConnFwdRes, ref System.Int32 iWeldAftRes, ref System.Int32 iWeldFwdRes, ref CTasks_CSRH_WordPrescriptiveReport.Interfaces.ReportConnectionResults reportResultLine, ref System.Int32 iLoop, IRuleService Service = null)
        {
            // A new row object is created every iteration, so rows already added to the report are
            // not overwritten.
            reportResultLine = new CTasks_CSRH_WordPrescriptiveReport.Interfaces.ReportConnectionResults();
            reportResultLine.endConAft = sNA;
            reportResultLine.endConFwd = sNA;
            reportResultLine.shearConAft = sNA;
            reportResultLine.shearConFwd = sNA;
            // Start each end on the placeholder, so the fields copied later are never null when a
            // match is missing.
            connAftRes = nullResConn;
            connFwdRes = nullResConn;
            weldAftRes = nullResWeld;
            weldFwdRes = nullResWeld;
            iConnAftRes = -1;
            iConnFwdRes = -1;
            iWeldAftRes = -1;
            iWeldFwdRes = -1;
            iLoop = 0;
            // Each scan runs the full list and does not stop at the first match. If several
            // entries share a key, the last one wins. The cost is one pass over every list per
            // stiffener.
            while (iLoop < connAftResArrHdf5.Count) 
            {
                if (connAftResArrHdf5[iLoop].PanelScriptID + connAftResArrHdf5[iLoop].StiffenerScriptID == stiffenerList[index])
                {
                    connAftRes = connAftResArrHdf5[iLoop];
                    iConnAftRes = iLoop;
                }
                iLoop = iLoop + 1;
            }
            iLoop = 0;
            while (iLoop < connFwdResArrHdf5.Count) 
            {
                if (connFwdResArrHdf5[iLoop].PanelScriptID + connFwdResArrHdf5[iLoop].StiffenerScriptID == stiffenerList[index])
                {
                    connFwdRes = connFwdResArrHdf5[iLoop];
                    iConnFwdRes = iLoop;
                }
                iLoop = iLoop + 1;
            }
            iLoop = 0;
            while (iLoop < weldAftResArrHdf5.Count) 
            {
                if (weldAftResArrHdf5[iLoop].PanelScriptID + weldAftResArrHdf5[iLoop].StiffenerScriptID == stiffenerList[index])
                {
                    weldAftRes = weldAftResArrHdf5[iLoop];
                    iWeldAftRes = iLoop;
                }
                iLoop = iLoop + 1;
            }
            iLoop = 0;
            while (iLoop < weldFwdResArrHdf5.Count) 
            {
                if (weldFwdResArrHdf5[iLoop].PanelScriptID + weldFwdResArrHdf5[iLoop].StiffenerScriptID == stiffenerList[index])
                {
                    weldFwdRes = weldFwdResArrHdf5[iLoop];
                    iWeldFwdRes = iLoop;
                }
                iLoop = iLoop + 1;
            }
            return true;
            
        }
        
        /// <summary>
        /// Copies the found results into the row, marks each failed check with "*" and a passed or
        /// absent check with a blank, then appends the row.
        /// </summary>
        public static bool Fill_report_array(ref CTasks_CSRH_WordPrescriptiveReport.Interfaces.ListReportConnectionResults connectionResArr, ref System.String sNA, ref RuleInterfaces.CSRH.ConnectionStrengthData connAftRes, ref RuleInterfaces.CSRH.ConnectionStrengthData connFwdRes, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldAftRes, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldFwdRes, ref System.Int32 iConnAftRes, ref System.Int32 iConnFwdRes, ref System.Int32 iWeldAftRes, ref System.Int32 iWeldFwdRes, ref CTasks_CSRH_WordPrescriptiveReport.Interfaces.ReportConnectionResults reportResultLine, IRuleService Service = null)
        {
            // Dimension fields are set only for an end that has a result. Otherwise they keep
            // whatever the new row object holds.
            if (iConnAftRes > -1)
            {
                reportResultLine.name = connAftRes.Name;
                reportResultLine.endConAft = connAftRes.EndConnection;
                reportResultLine.shearConAft = connAftRes.ShearConnection;
                reportResultLine.tcPsmAft = connAftRes.tcPSM;
                reportResultLine.tcWebAft = connAftRes.tcWebStiff;
                reportResultLine.phiWAft = connAftRes.PSMWebAngleToAttachedPlate;
                reportResultLine.s1Aft = connAftRes.S1;
                reportResultLine.s2Aft = connAftRes.S2;
                reportResultLine.reHPsmAft = connAftRes.ReH_PSM;
                reportResultLine.reHWebAft = connAftRes.ReH_WebStiff;
            }
            if (iConnFwdRes > -1)
            {
                reportResultLine.endConFwd = connFwdRes.EndConnection;
                reportResultLine.shearConFwd = connFwdRes.ShearConnection;
                reportResultLine.tcPsmFwd = connFwdRes.tcPSM;
                reportResultLine.tcWebFwd = connFwdRes.tcWebStiff;
                reportResultLine.phiWFwd = connFwdRes.PSMWebAngleToAttachedPlate;
                reportResultLine.s1Fwd = connFwdRes.S1;
                reportResultLine.s2Fwd = connFwdRes.S2;
                reportResultLine.reHPsmFwd = connFwdRes.ReH_PSM;
                reportResultLine.reHWebFwd = connFwdRes.ReH_WebStiff;
            }
            // The name comes from the first source that has a result, in this order: aft
            // connection, forward connection, aft weld, forward weld. The later ifs apply only
            // when every earlier source is missing.
            if (iConnAftRes == -1 && iConnFwdRes > -1)
            {
                reportResultLine.name = connFwdRes.Name;
            }
            if (iConnAftRes == -1 && iConnFwdRes == -1 && iWeldAftRes > -1)
            {
                reportResultLine.name = weldAftRes.Name;
            }
            if (iConnAftRes == -1 && iConnFwdRes == -1 && iWeldAftRes == -1 && iWeldFwdRes > -1)
            {
                reportResultLine.name = weldFwdRes.Name;
            }
            // These are set even when nothing matched, in which case they hold the shared
            // placeholders.
            reportResultLine.yieldAftRes = connAftRes;
            reportResultLine.yieldFwdRes = connFwdRes;
            reportResultLine.weldAftRes = weldAftRes;
            reportResultLine.weldFwdRes = weldFwdRes;
            reportResultLine.l_leg_brkt_aft_ok = @" ";
            reportResultLine.l_leg_direct_aft_ok = @" ";
            reportResultLine.l_leg_lug_aft_ok = @" ";
            reportResultLine.l_leg_webstiff_aft_ok = @" ";
            if (iWeldAftRes > -1)
            {
                // A leg is flagged only when the actual length is strictly below the required
                // length. For example, 5.0 against 5.0 passes, and 4.9 against 5.0 gets "*".
                if (weldAftRes.l_leg_act_brkt < weldAftRes.l_leg_req_brkt)
                {
                    reportResultLine.l_leg_brkt_aft_ok = @"*";
                }
                if (weldAftRes.l_leg_act_direct < weldAftRes.l_leg_req_direct)
                {
                    reportResultLine.l_leg_direct_aft_ok = @"*";
                }
                if (weldAftRes.l_leg_act_lug < weldAftRes.l_leg_req_lug)
                {
                    reportResultLine.l_leg_lug_aft_ok = @"*";
                }
                if (weldAftRes.l_leg_act_webstiff < weldAftRes.l_leg_req_webStiff)
                {
                    reportResultLine.l_leg_webstiff_aft_ok = @"*";
                }
            }
            reportResultLine.l_leg_brkt_fwd_ok = @" ";
            reportResultLine.l_leg_direct_fwd_ok = @" ";
            reportResultLine.l_leg_lug_fwd_ok = @" ";
            reportResultLine.l_leg_webstiff_fwd_ok = @" ";
            if (iWeldFwdRes > -1)
            {
                if (weldFwdRes.l_leg_act_brkt < weldFwdRes.l_leg_req_brkt)
                {
                    reportResultLine.l_leg_brkt_fwd_ok = @"*";
                }
                if (weldFwdRes.l_leg_act_direct < weldFwdRes.l_leg_req_direct)
                {
                    reportResultLine.l_leg_direct_fwd_ok = @"*";
                }
                if (weldFwdRes.l_leg_act_lug < weldFwdRes.l_leg_req_lug)
                {
                    reportResultLine.l_leg_lug_fwd_ok = @"*";
                }
                if (weldFwdRes.l_leg_act_webstiff < weldFwdRes.l_leg_req_webStiff)
                {
                    reportResultLine.l_leg_webstiff_fwd_ok = @"*";
                }
            }
            // The verdict is "n/a" only when neither end has a weld result.
            reportResultLine.weldIsOk = sNA;
            if (iWeldAftRes > -1 || iWeldFwdRes > -1)
            {
                reportResultLine.weldIsOk = @"Yes";
                // && binds tighter than ||, so each end is tested only if it exists. A missing end
                // cannot turn the verdict to "No". The comparison is exact, so "yes" or "YES"
                // counts as a failure.
                if (iWeldAftRes > -1 && weldAftRes.TotWeldOK != @"Yes" || iWeldFwdRes > -1 && weldFwdRes.TotWeldOK != @"Yes")
                {
                    reportResultLine.weldIsOk = @"No";
                }
            }
            reportResultLine.sigma_w_aft_ok = @" ";
            reportResultLine.sigma_wc_aft_ok = @" ";
            reportResultLine.tau_w_aft_ok = @" ";
            if (iConnAftRes > -1)
            {
                // Stresses are flagged only when they strictly exceed the permissible value. A
                // value equal to the limit passes.
                if (connAftRes.SigmaW > connAftRes.SigmaWPerm)
                {
                    reportResultLine.sigma_w_aft_ok = @"*";
                }
                if (connAftRes.SigmaWC > connAftRes.SigmaWCPerm)
                {
                    reportResultLine.sigma_wc_aft_ok = @"*";
                }
                if (connAftRes.TauW > connAftRes.TauPerm)
                {
                    reportResultLine.tau_w_aft_ok = @"*";
                }
            }
            reportResultLine.sigma_w_fwd_ok = @" ";
            reportResultLine.sigma_wc_fwd_ok = @" ";
            reportResultLine.tau_w_fwd_ok = @" ";
            if (iConnFwdRes > -1)
            {
                if (connFwdRes.SigmaW > connFwdRes.SigmaWPerm)
                {
                    reportResultLine.sigma_w_fwd_ok = @"*";
                }
                if (connFwdRes.SigmaWC > connFwdRes.SigmaWCPerm)
                {
                    reportResultLine.sigma_wc_fwd_ok = @"*";
                }
                if (connFwdRes.TauW > connFwdRes.TauPerm)
                {
                    reportResultLine.tau_w_fwd_ok = @"*";
                }
            }
            // Same rule as the weld verdict: "n/a" when neither end has a connection result,
            // otherwise "No" if any existing end's isOK is not exactly "Yes".
            reportResultLine.yieldIsOk = sNA;
            if (iConnAftRes > -1 || iConnFwdRes > -1)
            {
                reportResultLine.yieldIsOk = @"Yes";
                if (iConnAftRes > -1 && connAftRes.isOK != @"Yes" || iConnFwdRes > -1 && connFwdRes.isOK != @"Yes")
                {
                    reportResultLine.yieldIsOk = @"No";
                }
            }
            #line 298 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            connectionResArr.Add(reportResultLine);
            #line default
            #line hidden

            return true;
            
        }
        
        /// <summary>
        /// Advances the report loop. Without this call the loop would never end.
        /// </summary>
        public static bool index__(ref System.Int32 index, IRuleService Service = null)
        {
            // <statement>
            #line 308 "030_PreAssembly/PreAssembly_020_Scripting/303_Dataflow/303_PrescriptivePanelReports/BriraTor.cs"
            index = index + 1;
            #line default
            #line hidden

            return true;
            
        }
        
        /// <summary>
        /// Runs the link.
        /// </summary>
        public static bool RunLinkCompiled(ref CTasks_CSRH_WordPrescriptiveReport.Interfaces.ListReportConnectionResults connectionResArr, ref RuleInterfaces.CSRH.ListConnectionStrengthData connAftResArrHdf5, ref RuleInterfaces.CSRH.ListConnectionStrengthData connFwdResArrHdf5, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldAftResArrHdf5, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldFwdResArrHdf5, ref bool bFound, IRuleService Service = null)
        {
            // Falls back to the global service when the caller passes none.
            Service = Service ?? TaskDiagramBase.GlobalService;
            System.String sNA = default(System.String);
            DeclareAndInit(ref sNA, Service);
            
            #region Comment on Logic 
            /* Do the following 
             * 1:Only if any of the arrays is not empty then 
             *   A:Create a list containing all stiffeners from the connection strenght results 
             *      and the welding stiffener connection results - aft and fwd.
             *   B:For all stififeners stored in the list - find the connection respective the weld connection. 
             *      If the results exist fill them into the array.*/
            #endregion // Purpose of Logic
            // <block blockID="a0a7d8dd-2979-494b-adcd-49da46f7b929">
            if ((connAftResArrHdf5 != null && connAftResArrHdf5.Count > 0) || (connFwdResArrHdf5 != null && connFwdResArrHdf5.Count > 0) || (weldAftResArrHdf5 != null && weldAftResArrHdf5.Count > 0) || (weldFwdResArrHdf5 != null && weldFwdResArrHdf5.Count > 0))
            {
                
                // These locals exist only when there is something to report. If all four inputs
                // are null or empty, connectionResArr is left untouched and bFound is never
                // assigned.
                Scripting.ListString stiffenerList = default(Scripting.ListString);
                
                System.Int32 index = default(System.Int32);
                
                System.Int32 listCount = default(System.Int32);
                
                RuleInterfaces.CSRH.ConnectionStrengthData nullResConn = default(RuleInterfaces.CSRH.ConnectionStrengthData);
                
                RuleInterfaces.CSRH.WeldingStiffenerResults nullResWeld = default(RuleInterfaces.CSRH.WeldingStiffenerResults);
                
                RuleInterfaces.CSRH.ConnectionStrengthData connAftRes = default(RuleInterfaces.CSRH.ConnectionStrengthData);
                
                RuleInterfaces.CSRH.ConnectionStrengthData connFwdRes = default(RuleInterfaces.CSRH.ConnectionStrengthData);
                
                RuleInterfaces.CSRH.WeldingStiffenerResults weldAftRes = default(RuleInterfaces.CSRH.WeldingStiffenerResults);
                
                RuleInterfaces.CSRH.WeldingStiffenerResults weldFwdRes = default(RuleInterfaces.CSRH.WeldingStiffenerResults);
                
                System.Int32 iConnAftRes = default(System.Int32);
                
                System.Int32 iConnFwdRes = default(System.Int32);
                
                System.Int32 iWeldAftRes = default(System.Int32);
                
                System.Int32 iWeldFwdRes = default(System.Int32);
                
                // The four passes run in this order: aft connection, forward connection, aft weld,
                // forward weld. The order matters only for the sharing of index and listCount and
                // for the aft pass creating the list. The sort before the report loop fixes the
                // row order.
                init_loop_conn_aft_res(ref connAftResArrHdf5, ref stiffenerList, ref index, ref listCount, Service);
                while (index < listCount)
                {
                    update_stiffener_list(ref connAftResArrHdf5, ref stiffenerList, ref index, Service);
                }
                
                init_loop_conn_fwd_res(ref connFwdResArrHdf5, ref index, ref listCount, Service);
                while (index < listCount)
                {
                    update_stiffener_list583abf00_8e3e_4a3e_a610_21c6da626a8e(ref connFwdResArrHdf5, ref stiffenerList, ref index, Service);
                }
                
                init_loop_weld_aft_res(ref weldAftResArrHdf5, ref index, ref listCount, Service);
                while (index < listCount)
                {
                    update_stiffener_list115392dc_324e_4955_9954_b15c891eb353(ref weldAftResArrHdf5, ref stiffenerList, ref index, Service);
                }
                
                init_loop_weld_fwd_res(ref weldFwdResArrHdf5, ref index, ref listCount, Service);
                while (index < listCount)
                {
                    update_stiffener_list86e5b5fa_6bba_4195_8339_15e38cc1a513(ref weldFwdResArrHdf5, ref stiffenerList, ref index, Service);
                }
                
                prepare_loop_all_stiffeners(ref stiffenerList, ref index, ref listCount, ref nullResConn, ref nullResWeld, Service);
                while (index < listCount)
                {
                    CTasks_CSRH_WordPrescriptiveReport.Interfaces.ReportConnectionResults reportResultLine = default(CTasks_CSRH_WordPrescriptiveReport.Interfaces.ReportConnectionResults);
                    
                    System.Int32 iLoop = default(System.Int32);
                    
                    // init must run before Fill_report_array for each stiffener, because
                    // Fill_report_array relies on the row and match positions that init sets.
                    init(ref connAftResArrHdf5, ref connFwdResArrHdf5, ref weldAftResArrHdf5, ref weldFwdResArrHdf5, ref sNA, ref stiffenerList, ref index, ref nullResConn, ref nullResWeld, ref connAftRes, ref connFwdRes, ref weldAftRes, ref weldFwdRes, ref iConnAftRes, ref iConnFwdRes, ref iWeldAftRes, ref iWeldFwdRes, ref reportResultLine, ref iLoop, Service);
                    Fill_report_array(ref connectionResArr, ref sNA, ref connAftRes, ref connFwdRes, ref weldAftRes, ref weldFwdRes, ref iConnAftRes, ref iConnFwdRes, ref iWeldAftRes, ref iWeldFwdRes, ref reportResultLine, Service);
                    index__(ref index, Service);
                }
            }
            #line default
            #line hidden
            #line default
            #line hidden
            
            return true;
            
        }
        
    }
    
}
