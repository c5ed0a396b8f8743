/*
 * Loads plate, stiffener and transverse stiffener corrosion additions for one longitudinal
 * position from three HDF5 tables and hands them back through ref parameters. RunLinkCompiled
 * first resets the three lists to empty. It then runs one ReadRuleObjectsFromHDF5 per table, each
 * in its own execution context, and reads each list back from that context. Any list still empty
 * at the end is set to null, so the caller gets either a list with at least one item or null for
 * each table.
 */
using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Source
{
    // Activity script for activity GetCorrosionResults.
    public class SelveRia_GetCorrosionResults : TaskDiagramBase
    {
      
      
      
     #region activity GetCorrosionResults
        
        
        /// <summary>declare_and_init activator.</summary>
        public static bool Declare_and_inita82363c4_02e0_4b61_8f8b_d10a21823786(ref ListCorrosionAdditionPlateEx plateCorrResArr, ref ListCorrosionAdditionStiffenerEx stiffenerCorrResArr, ref ListCorrosionAdditionTransverseStiffenerEx tRVStiffCorrResArr, IRuleService Service = null) 
        {
            // The caller's three lists are replaced by new empty ones, which drops any earlier
            // contents. These empty lists are the values seeded into the read contexts below.
            plateCorrResArr = new ListCorrosionAdditionPlateEx();
            stiffenerCorrResArr = new ListCorrosionAdditionStiffenerEx();
            tRVStiffCorrResArr = new ListCorrosionAdditionTransverseStiffenerEx();
            return(true);
        }
        
        
        
        /// <summary>Set_result_null activator.</summary>
        public static bool Set_result_null(ref ListCorrosionAdditionPlateEx plateCorrResArr, IRuleService Service = null) 
        {
            // Null marks, for the caller, a plate table that returned no rows.
            plateCorrResArr = null; 
            return(true);
        }
        
        
        
        /// <summary>Set_result_null activator.</summary>
        public static bool Set_result_nullf8ac5fd6_d365_4fac_a939_21c2abccb53a(ref ListCorrosionAdditionStiffenerEx stiffenerCorrResArr, IRuleService Service = null) 
        {
            // Null marks an empty stiffener corrosion table.
            stiffenerCorrResArr = null; 
            return(true);
        }
        
        
        
        /// <summary>Set_result_null activator.</summary>
        public static bool Set_result_nullc415fbfa_1059_4003_8f20_1a2a12e58f5c(ref ListCorrosionAdditionTransverseStiffenerEx tRVStiffCorrResArr, IRuleService Service = null) 
        {
            // Null marks an empty transverse stiffener corrosion table.
            tRVStiffCorrResArr = null; 
            return(true);
        }
        
        
        /// <summary>Run-link for aggregation's compiled method.</summary>
        public static bool RunLinkCompiled(ref ListCorrosionAdditionPlateEx plateCorrResArr, ref ListCorrosionAdditionStiffenerEx stiffenerCorrResArr, ref ListCorrosionAdditionTransverseStiffenerEx tRVStiffCorrResArr, ref string corrosionPath, ref double XPosInmm, ref string HDF5Path, GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
            // A null Service falls back to GlobalService.
            if(Service == null)
            {
                Service = GlobalService;
            }
            Declare_and_inita82363c4_02e0_4b61_8f8b_d10a21823786(ref plateCorrResArr, ref stiffenerCorrResArr, ref tRVStiffCorrResArr, Service);
            // The context key names match the group, item array and key variable names given to
            // the reader below.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A17 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["corrosionPath"] = corrosionPath,
                ["plateCorrResArr"] = plateCorrResArr,
                ["XPosInmm"] = XPosInmm,
            };
            // Reads PlateCorrosions from the corrosionPath group as CorrosionAdditionPlate items.
            // XPosInmm is named as the replace-key variable for column 5.
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              HDF5Group = @"corrosionPath",
                HDF5Table = @"PlateCorrosions",
                ItemArrayName = @"plateCorrResArr",
                ItemType = @"Scripting.CorrosionAdditionPlate",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A17);
            // The result is cast to the Ex list type even though the item type named above is
            // CorrosionAdditionPlate.
            plateCorrResArr = (ListCorrosionAdditionPlateEx)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A17["plateCorrResArr"]);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A45 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["corrosionPath"] = corrosionPath,
                ["stiffenerCorrResArr"] = stiffenerCorrResArr,
                ["XPosInmm"] = XPosInmm,
            };
            // The stiffener table uses key column 4 instead of the plate table's 5.
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              HDF5Group = @"corrosionPath",
                HDF5Table = @"StiffenerCorrosions",
                ItemArrayName = @"stiffenerCorrResArr",
                ItemType = @"Scripting.CorrosionAdditionStiffener",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A45);
            stiffenerCorrResArr = (ListCorrosionAdditionStiffenerEx)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A45["stiffenerCorrResArr"]);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A34 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext()
            {
              ["HDF5Path"] = HDF5Path,
                ["corrosionPath"] = corrosionPath,
                ["tRVStiffCorrResArr"] = tRVStiffCorrResArr,
                ["XPosInmm"] = XPosInmm,
            };
            // The transverse stiffener table also uses key column 4.
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
              HDF5Group = @"corrosionPath",
                HDF5Table = @"TransverseStiffenerCorrosions",
                ItemArrayName = @"tRVStiffCorrResArr",
                ItemType = @"Scripting.CorrosionAdditionTransverseStiffener",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A34);
            tRVStiffCorrResArr = (ListCorrosionAdditionTransverseStiffenerEx)(GALDALOR_BRIX_Rules_Tasks_DualRuleTaskExecutionContext_A34["tRVStiffCorrResArr"]);
            // For example, if PlateCorrosions returns 2 rows and StiffenerCorrosions returns 0,
            // the plate list is returned with 2 items and stiffenerCorrResArr is returned as null.
            if(plateCorrResArr.Count < 1)
            {
              Set_result_null(ref plateCorrResArr, Service);
            }
            
            if(stiffenerCorrResArr.Count < 1)
            {
              Set_result_nullf8ac5fd6_d365_4fac_a939_21c2abccb53a(ref stiffenerCorrResArr, Service);
            }
            
            if(tRVStiffCorrResArr.Count < 1)
            {
              Set_result_nullc415fbfa_1059_4003_8f20_1a2a12e58f5c(ref tRVStiffCorrResArr, Service);
            }
            
            // Always returns true, so callers detect a missing table only by checking its list for
            // null.
            return(true);
        }
    #endregion
    }
}
