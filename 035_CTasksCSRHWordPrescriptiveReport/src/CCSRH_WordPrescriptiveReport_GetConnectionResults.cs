// 035's GetConnectionResults sub-task, written from its RV5 twin (148's SelveRia_GetConnectionResults) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;
using System.Collections.Generic;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    // Activity script for activity GetConnectionResults.
    public class CCSRH_WordPrescriptiveReport_GetConnectionResults : TaskDiagramBase
    {
      
      
      
     #region activity GetConnectionResults
        
        
        /// <summary>declare_and_init activator.</summary>
        public static bool Declare_and_init(ref ListReportConnectionResults connectionResArr, ref ListConnectionStrengthData connAftResArrHdf5, ref ListConnectionStrengthData connFwdResArrHdf5, ref ListWeldingStiffenerResults weldAftResArrHdf5, ref ListWeldingStiffenerResults weldFwdResArrHdf5, ref bool bFound, IRuleService Service = null) 
        {
            // Starts every run from fresh empty lists and a cleared flag, so nothing from an
            // earlier hull position carries into this one.
            Console.WriteLine("Declare and init GetConnectionResults");
            connectionResArr = new ListReportConnectionResults();
            connAftResArrHdf5 = new ListConnectionStrengthData();
            connFwdResArrHdf5 = new ListConnectionStrengthData();
            weldAftResArrHdf5 = new ListWeldingStiffenerResults();
            weldFwdResArrHdf5 = new ListWeldingStiffenerResults();
            // Only the found steps ever set this back to true. After the four reads it is true
            // when at least one of the four result lists has rows.
            bFound = false;
            return(true);
        }
        
        
        
        /// <summary>found activator.</summary>
        public static bool found(ref bool bFound, IRuleService Service = null) 
        {
            // Several branches may call found steps in one run. Setting true again is harmless,
            // and nothing here clears the flag after it is set.
            bFound = true; 
            return(true);
        }
        
        
        
        /// <summary>Set_result_array_to_null activator.</summary>
        public static bool Set_result_array_to_null(ref ListWeldingStiffenerResults weldAftResArrHdf5, IRuleService Service = null) 
        {
            // An empty list becomes null so later steps can treat "no rows" and "not read" the
            // same way.
            weldAftResArrHdf5 = null; 
            return(true);
        }
        
        
        
        /// <summary>found activator.</summary>
        public static bool founde7793f48_3f4f_45e3_bbec_c33edc5b8a08(ref bool bFound, IRuleService Service = null) 
        {
            bFound = true; 
            return(true);
        }
        
        
        
        /// <summary>Set_result_array_to_null activator.</summary>
        public static bool Set_result_array_to_nulla5531b0d_528a_45b3_a21b_4d94df665639(ref ListWeldingStiffenerResults weldFwdResArrHdf5, IRuleService Service = null) 
        {
            weldFwdResArrHdf5 = null; 
            return(true);
        }
        
        
        
        /// <summary>found activator.</summary>
        public static bool foundb95d4c84_32d0_4499_a7cb_297bd0f567dc(ref bool bFound, IRuleService Service = null) 
        {
            bFound = true; 
            return(true);
        }
        
        
        
        /// <summary>Set_result_array_to_null activator.</summary>
        public static bool Set_result_array_to_null802b634b_1eac_4ada_ab6c_32c052c04a6f(ref ListConnectionStrengthData connAftResArrHdf5, IRuleService Service = null) 
        {
            connAftResArrHdf5 = null; 
            return(true);
        }
        
        
        
        /// <summary>found activator.</summary>
        public static bool foundff0bc1dc_47f0_438a_b4b6_649e909f3765(ref bool bFound, IRuleService Service = null) 
        {
            bFound = true; 
            return(true);
        }
        
        
        
        /// <summary>Set_result_array_to_null activator.</summary>
        public static bool Set_result_array_to_null0977b1f3_70e7_4f29_bee2_66fece8b0469(ref ListConnectionStrengthData connFwdResArrHdf5, IRuleService Service = null) 
        {
            connFwdResArrHdf5 = null; 
            return(true);
        }
        
        
        
        /// <summary>Call_SelveRia_SaveReportConnectionStrengthData activator.</summary>
        /// <remarks>Calling BriraTor::SaveReportConnectionStrengthData.</remarks>
        public static bool Call_SelveRia_SaveReportConnectionStrengthData(ref ListReportConnectionResults connectionResArr, ref ListConnectionStrengthData connAftResArrHdf5, ref ListConnectionStrengthData connFwdResArrHdf5, ref ListWeldingStiffenerResults weldAftResArrHdf5, ref ListWeldingStiffenerResults weldFwdResArrHdf5, ref bool bFound, IRuleService Service = null) 
        {
            // Receives the four lists after empty ones have been set to null, so the save step
            // must accept null inputs. It fills connectionResArr by reference.
            CCSRH_WordPrescriptiveReport_SaveReportConnectionStrengthData.RunLinkCompiled(ref connectionResArr, ref connAftResArrHdf5, ref connFwdResArrHdf5, ref weldAftResArrHdf5, ref weldFwdResArrHdf5, ref bFound, Service);
            return(true);
        }
        
        
        
        /// <summary>Set_result_array_to_null activator.</summary>
        public static bool Set_result_array_to_nulld8923f18_0c45_4972_a9a4_72b96afbbf41(ref ListReportConnectionResults connectionResArr, IRuleService Service = null) 
        {
            // An empty report list is handed back as null, so callers must check for null rather
            // than for Count.
            connectionResArr = null; 
            return(true);
        }
        
        
        /// <summary>Run-link for aggregation's compiled method.</summary>
        public static bool RunLinkCompiled(ref ListReportConnectionResults connectionResArr, ref string summaryPath, ref string connStrengthReqPath, ref string weldReqPath, ref double XPosInmm, ref string HDF5Path, GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
            // Falls back to the shared service when the caller passes none, so the found,
            // null-setting and save steps always get a service.
            if(Service == null)
            {
                Service = GlobalService;
            }
            ListConnectionStrengthData connAftResArrHdf5 = default;
            ListConnectionStrengthData connFwdResArrHdf5 = default;
            ListWeldingStiffenerResults weldAftResArrHdf5 = default;
            ListWeldingStiffenerResults weldFwdResArrHdf5 = default;
            bool bFound = false;
            // Replaces any list the caller passed in connectionResArr. Results from an earlier
            // call are dropped, not appended.
            Declare_and_init(ref connectionResArr, ref connAftResArrHdf5, ref connFwdResArrHdf5, ref weldAftResArrHdf5, ref weldFwdResArrHdf5, ref bFound, Service);
            // Each read gets its own context, holding the file path, the group path, the target
            // list and the position. The reader looks these up by key, so the keys must match the
            // names used in the reader settings below.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A83 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["weldReqPath"] = weldReqPath,
                ["weldAftResArrHdf5"] = weldAftResArrHdf5,
                ["XPosInmm"] = XPosInmm,
            };
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              // Group and variable names are the keys of the context entries, not literal file
              // paths. Renaming a context key without renaming these strings breaks the lookup.
              HDF5Group = @"weldReqPath",
                HDF5Table = @"HighestAftStiffeners",
                ItemArrayName = @"weldAftResArrHdf5",
                ItemType = @"RuleInterfaces.CSRH.WeldingStiffenerResults",
                ReplaceKeyColumnIndex = 7,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A83);
            // The cast assumes the reader leaves a ListWeldingStiffenerResults under this key. Any
            // other type, or a missing key, throws here.
            weldAftResArrHdf5 = (ListWeldingStiffenerResults)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A83["weldAftResArrHdf5"]);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A14 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["weldReqPath"] = weldReqPath,
                ["weldFwdResArrHdf5"] = weldFwdResArrHdf5,
                ["XPosInmm"] = XPosInmm,
            };
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              HDF5Group = @"weldReqPath",
                HDF5Table = @"HighestFwdStiffeners",
                ItemArrayName = @"weldFwdResArrHdf5",
                ItemType = @"RuleInterfaces.CSRH.WeldingStiffenerResults",
                ReplaceKeyColumnIndex = 7,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A14);
            // Each list is read back from its own context by the same key it was stored under.
            // Mixing up keys would swap aft and forward results without an error.
            weldFwdResArrHdf5 = (ListWeldingStiffenerResults)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A14["weldFwdResArrHdf5"]);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A97 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["connStrengthReqPath"] = connStrengthReqPath,
                ["connAftResArrHdf5"] = connAftResArrHdf5,
                ["XPosInmm"] = XPosInmm,
            };
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              HDF5Group = @"connStrengthReqPath",
                HDF5Table = @"HighestAftStiffeners",
                ItemArrayName = @"connAftResArrHdf5",
                ItemType = @"RuleInterfaces.CSRH.ConnectionStrengthData",
                ReplaceKeyColumnIndex = 6,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A97);
            connAftResArrHdf5 = (ListConnectionStrengthData)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A97["connAftResArrHdf5"]);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A64 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["connStrengthReqPath"] = connStrengthReqPath,
                ["connFwdResArrHdf5"] = connFwdResArrHdf5,
                ["XPosInmm"] = XPosInmm,
            };
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              HDF5Group = @"connStrengthReqPath",
                HDF5Table = @"HighestFwdStiffeners",
                ItemArrayName = @"connFwdResArrHdf5",
                ItemType = @"RuleInterfaces.CSRH.ConnectionStrengthData",
                ReplaceKeyColumnIndex = 6,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A64);
            connFwdResArrHdf5 = (ListConnectionStrengthData)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A64["connFwdResArrHdf5"]);
            // Count is read right after the cast, so a null list here would throw before any found
            // step runs. The order matters: each list is checked and possibly set to null only
            // after all four reads, because the contexts hold the non-null lists.
            if(weldAftResArrHdf5.Count > 0)
            {
              found(ref bFound, Service);
            }
            else
            {
              // After this branch the list is null. Nothing below reads Count on it again, so the
              // null does not throw.
              Set_result_array_to_null(ref weldAftResArrHdf5, Service);
            }
            
            if(weldFwdResArrHdf5.Count > 0)
            {
              founde7793f48_3f4f_45e3_bbec_c33edc5b8a08(ref bFound, Service);
            }
            else
            {
              Set_result_array_to_nulla5531b0d_528a_45b3_a21b_4d94df665639(ref weldFwdResArrHdf5, Service);
            }
            
            if(connAftResArrHdf5.Count > 0)
            {
              foundb95d4c84_32d0_4499_a7cb_297bd0f567dc(ref bFound, Service);
            }
            else
            {
              Set_result_array_to_null802b634b_1eac_4ada_ab6c_32c052c04a6f(ref connAftResArrHdf5, Service);
            }
            
            if(connFwdResArrHdf5.Count > 0)
            {
              foundff0bc1dc_47f0_438a_b4b6_649e909f3765(ref bFound, Service);
            }
            else
            {
              Set_result_array_to_null0977b1f3_70e7_4f29_bee2_66fece8b0469(ref connFwdResArrHdf5, Service);
            }
            
            // Runs even when bFound is false and all four inputs are null. Leaving that case
            // unhandled is up to the save step.
            Call_SelveRia_SaveReportConnectionStrengthData(ref connectionResArr, ref connAftResArrHdf5, ref connFwdResArrHdf5, ref weldAftResArrHdf5, ref weldFwdResArrHdf5, ref bFound, Service);
            // Count is read without a null check, so this relies on the save step leaving
            // connectionResArr non-null.
            if(connectionResArr.Count < 1)
            {
              Set_result_array_to_nulld8923f18_0c45_4972_a9a4_72b96afbbf41(ref connectionResArr, Service);
            }
            
            return(true);
        }
    #endregion
    }
}
