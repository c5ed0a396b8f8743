/*
 * Reads the minimum hull girder section requirements for one longitudinal position from an HDF5
 * table. When any rows come back, it copies the first two into the bottom and deck fields of
 * MinHGReqTable. RunLinkCompiled is the entry point: it converts XPosM to xPosInmm, loads the list
 * through a ReadRuleObjectsFromHDF5 task driven by a named-value context, then calls
 * Save_MinHG_req. With no rows, MinHGReqTable, anyResults and isAtMidship are left as the caller
 * passed them.
 */
using System;
using System.Windows.Forms;
using GALDALOR.Common.MessageHandler;

// !!! User will add all needed using directives here !!!

using Allegro.TaskExecution;
using Allegro.TaskExecution.ControlFlow;
using Allegro.TaskExecution.DataFlow;
using CTasks_CSRH_WordPrescriptiveReport;

// @@@ GENERATED blocks below, do not remove any comments @@@

// @@@ GENERATED_BLOCK_START[UserNamespaces] @@@
// @@@ GENERATED_BLOCK_END[UserNamespaces] @@@

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
public class CCSRH_WordPrescriptiveReport_GetMinHGReq : GALDALOR.ShipRules.Common.TaskDiagramBase
{
  #region Diagram Elements

// @@@ GENERATED_BLOCK_START[DiagramElements] @@@
  public static bool DeclareAndInit9514064c_79c4_4e9e_b4ca_06ae4bb0d097(ref System.Double XPosM,ref RuleInterfaces.CSRH.ListMinHullGirderSectionReq minHullGirderSectReqArray,ref System.Double xPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    minHullGirderSectReqArray = new RuleInterfaces.CSRH.ListMinHullGirderSectionReq();
    // The position is scaled by 1000 before it is used as the replace-key value for the read, so
    // 12.5 becomes 12500.
    xPosInmm = XPosM*1000;
    return true;
  }
  public static bool Save_MinHG_req(ref CTasks_CSRH_WordPrescriptiveReport.Interfaces.MinHullGirderSectionReqTable MinHGReqTable,ref System.Boolean anyResults,ref System.Boolean isAtMidship,ref RuleInterfaces.CSRH.ListMinHullGirderSectionReq minHullGirderSectReqArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Both flags are only set to true here and never reset, so a false passed in becomes true only
    // when rows were found.
    anyResults = true;
    isAtMidship = true;
    // Element 0 is taken as the bottom requirement and element 1 as the deck requirement, so the
    // order of rows in the read list decides which is which.
    MinHGReqTable.MinHGReqBottom = minHullGirderSectReqArray[0];
    MinHGReqTable.MinHGReqDeck = minHullGirderSectReqArray[1];
    return true;
  }
  public static bool RunLinkCompiled(ref System.String HGSPath,ref System.String HDF5Path,ref System.Double XPosM,ref CTasks_CSRH_WordPrescriptiveReport.Interfaces.MinHullGirderSectionReqTable MinHGReqTable,ref BriraTor.Interfaces.ReportCSProperties CSProperties,ref System.Boolean anyResults,ref System.Boolean isAtMidship, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // A null Service falls back to the shared GlobalService before it is passed on.
    if (Service == null) Service = GlobalService;
    RuleInterfaces.CSRH.ListMinHullGirderSectionReq minHullGirderSectReqArray = null;
    System.Double xPosInmm = 0;
    DeclareAndInit9514064c_79c4_4e9e_b4ca_06ae4bb0d097(ref XPosM,ref minHullGirderSectReqArray,ref xPosInmm, Service);
    // The reader works on named entries, so HDF5Group and ReplaceKeyVariableName below hold the
    // names of keys set here, not values; renaming a key means renaming the matching string.
    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context__ReadMinHGReq = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    context__ReadMinHGReq["HDF5Path"]=HDF5Path;
    context__ReadMinHGReq["HGSPath"]=HGSPath;
    context__ReadMinHGReq["minHullGirderSectReqArray"]=minHullGirderSectReqArray;
    context__ReadMinHGReq["xPosInmm"]=xPosInmm;
    new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
    {
      HDF5Group="HGSPath",
      HDF5Table="MinimumHullGirderSectionRequirement",
      ItemArrayName="minHullGirderSectReqArray",
      ItemType="RuleInterfaces.CSRH.MinHullGirderSectionReq",
      ReplaceKeyColumnIndex=0,
      ReplaceKeyVariableName="xPosInmm",
      RowCount=-1,
      RowIndexFirst=-1
    }.Execute(null,context__ReadMinHGReq);
    
    // The list is fetched back from the context after Execute, so whatever the reader left under
    // that key is what gets checked and saved.
    minHullGirderSectReqArray=(RuleInterfaces.CSRH.ListMinHullGirderSectionReq)context__ReadMinHGReq["minHullGirderSectReqArray"];
    
    if(minHullGirderSectReqArray.Count > 0)
    {
      Save_MinHG_req(ref MinHGReqTable,ref anyResults,ref isAtMidship,ref minHullGirderSectReqArray, Service);
    }
    return true;
  }
// @@@ GENERATED_BLOCK_END[DiagramElements] @@@
#endregion

}
} // end namespace CTasks_CSRH_WordPrescriptiveReport.Source
