/*
 * Reads the sigma and tau hull girder requirements at one longitudinal position from an HDF5 file
 * and passes them to SelveRia_SaveHullGirderResultsS11A, which fills the report list
 * hullGirderStrengthS11ARes. RunLinkCompiled first resets the outputs, then runs one
 * ReadRuleObjectsFromHDF5 per table, each through its own execution context. It nulls any list
 * that came back empty and sets anyResults when at least one list has rows. After the save step,
 * anyResults decides whether the caller gets the report list or null. Both lists and the flag are
 * local to one run, so the steps must run in the order shown.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using BriraTor.Interfaces;
using RuleInterfaces.MELVENIX_RV5;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
// SelveRia_GetHullGirderResultsS11A, version $Revision$
namespace BriraTor.Source
{
  /// <summary>
  /// GET HULLGIRDER RESULTS S11A (MELVENIX-RV5)
  /// </summary>
public class SelveRia_GetHullGirderResultsS11A : TaskDiagramBase 
{
// Workflow: SelveRia_GetHullGirderResultsS11A
// Inheriting from TaskDiagramBase
#region Methods

  public static bool Declare_and_initf2071ce9_4274_438a_bdd4_7ee5e9c24da0(ref ListReportResultHullGirderS11A hullGirderStrengthS11ARes , ref bool anyResults , ref ListSigmaHgRequirement sigmaHgRequirementS11A , ref ListTauHgRequirement tauHgRequirementS11A , IRuleService Service = null) 
  {
    // Writes a trace line to the console each time the task starts.
    Console.WriteLine("Declare and init GetHullGirderResultsS11A");
    // Fresh empty lists are created here because the same instances are placed in the read
    // contexts below and filled there.
    hullGirderStrengthS11ARes = new ListReportResultHullGirderS11A();
    sigmaHgRequirementS11A = new ListSigmaHgRequirement();
    tauHgRequirementS11A = new ListTauHgRequirement();
    // anyResults only moves from false to true later, through the two found methods, so it starts
    // false.
    anyResults = false;
    return true;
  }

  public static bool foundf36b9889_6bb7_4ab3_8e3f_a00a58c27b76(ref bool anyResults , IRuleService Service = null) 
  {
    // Only sets the flag. Because the sigma and tau branches both call methods like this, one
    // non-empty table is enough to count as a result.
    anyResults = true;
    return true;
  }

  public static bool Set_result_array_to_null2d1c493e_219e_44f3_9152_cac99435977d(ref ListSigmaHgRequirement sigmaHgRequirementS11A , IRuleService Service = null) 
  {
    // A null list, not an empty one, tells the save step that this table had no rows.
    sigmaHgRequirementS11A = null;
    return true;
  }

  public static bool found6fa56db4_5500_430f_81d9_3cff0eff8787(ref bool anyResults , IRuleService Service = null) 
  {
    anyResults = true;
    return true;
  }

  public static bool Set_result_array_to_null27a025f0_bcf9_4f9b_a71d_4aeb9a5c77af(ref ListTauHgRequirement tauHgRequirementS11A , IRuleService Service = null) 
  {
    tauHgRequirementS11A = null;
    return true;
  }

  /// <summary>
  /// The save step may change both bFound and the report list through ref, so the caller reads them
  /// only after it returns.
  /// </summary>
  public static bool Call_SelveRia_SaveHullGirderResultsS11A(ref ListSigmaHgRequirement sigmaHgRequirementS11A , ref ListTauHgRequirement tauHgRequirementS11A , ref bool bFound , ref ListReportResultHullGirderS11A hullGirderStrengthS11AResArr , IRuleService Service = null) 
  {
    SelveRia_SaveHullGirderResultsS11A.RunLinkCompiled(ref sigmaHgRequirementS11A , ref tauHgRequirementS11A , ref bFound , ref hullGirderStrengthS11AResArr , Service);
    return true;
  }

  public static bool Set_result_array_to_null5d6a7a17_89fb_469d_840c_fbe4bc861826(ref ListReportResultHullGirderS11A hullGirderStrengthS11ARes , IRuleService Service = null) 
  {
    // Runs only when nothing was found, so the caller gets null instead of an empty report list.
    hullGirderStrengthS11ARes = null;
    return true;
  }

  #endregion Methods

  #region TaskRun
  /// <summary>
  /// Native code
  /// </summary>
  public static bool RunLinkCompiled(ref ListReportResultHullGirderS11A hullGirderStrengthS11ARes , ref string hullGirderStrengthPath , ref double XPosInmm , ref string HDF5Path , ref bool anyResults , IRuleService Service = null) 
  {
    IRuleService localService = Service ?? GlobalService;
    Service = localService;
    // alloc //vardecl
    ListSigmaHgRequirement sigmaHgRequirementS11A = null;
    ListTauHgRequirement tauHgRequirementS11A = null;
    // singleassignment
    Declare_and_initf2071ce9_4274_438a_bdd4_7ee5e9c24da0(ref hullGirderStrengthS11ARes , ref anyResults , ref sigmaHgRequirementS11A , ref tauHgRequirementS11A , Service); // inparams
    ////str
    DualRuleTaskExecutionContext WritesFor_sigmaHgRequirementS11A = new DualRuleTaskExecutionContext();
    // The reader looks up its inputs by key in this context, so these key strings must match the
    // names used in the reader's properties below.
    WritesFor_sigmaHgRequirementS11A["HDF5Path"] = HDF5Path;
    WritesFor_sigmaHgRequirementS11A["hullGirderStrengthPath"] = hullGirderStrengthPath;
    WritesFor_sigmaHgRequirementS11A["sigmaHgRequirementS11A"] = sigmaHgRequirementS11A;
    WritesFor_sigmaHgRequirementS11A["XPosInmm"] = XPosInmm;
    new ReadRuleObjectsFromHDF5()
    {
      // HDF5Group and ReplaceKeyVariableName give context keys set above, not literal values, as
      // their varref markers show. The other properties are literal values.
      HDF5Group = "hullGirderStrengthPath" /* : varref */,
      HDF5Table = "Sigma_hgS11A" /* : valueref */,
      ItemArrayName = "sigmaHgRequirementS11A" /* : valueref */,
      ItemType = "Scripting.SigmaHgRequirement" /* : valueref */,
      ReplaceKeyColumnIndex = 5 /* : valueref */,
      ReplaceKeyVariableName = "XPosInmm" /* : varref */,
      RowCount = -1 /* : valueref */,
      RowIndexFirst = -1 /* : valueref */
    }.Execute((ITask)null, WritesFor_sigmaHgRequirementS11A);
    // The reader may store a new list under this key, so the list is read back from the context,
    // not taken from the local that was put in.
    sigmaHgRequirementS11A = (ListSigmaHgRequirement)WritesFor_sigmaHgRequirementS11A["sigmaHgRequirementS11A"]; // updateresult
    ////str
    DualRuleTaskExecutionContext WritesFor_tauHgRequirementS11A = new DualRuleTaskExecutionContext();
    // The tau read gets its own context, so its result key cannot collide with the sigma list.
    WritesFor_tauHgRequirementS11A["HDF5Path"] = HDF5Path;
    WritesFor_tauHgRequirementS11A["hullGirderStrengthPath"] = hullGirderStrengthPath;
    WritesFor_tauHgRequirementS11A["tauHgRequirementS11A"] = tauHgRequirementS11A;
    WritesFor_tauHgRequirementS11A["XPosInmm"] = XPosInmm;
    new ReadRuleObjectsFromHDF5()
    {
      HDF5Group = "hullGirderStrengthPath" /* : varref */,
      HDF5Table = "Tau_hgS11A" /* : valueref */,
      ItemArrayName = "tauHgRequirementS11A" /* : valueref */,
      ItemType = "Scripting.TauHgRequirement" /* : valueref */,
      ReplaceKeyColumnIndex = 5 /* : valueref */,
      ReplaceKeyVariableName = "XPosInmm" /* : varref */,
      RowCount = -1 /* : valueref */,
      RowIndexFirst = -1 /* : valueref */
    }.Execute((ITask)null, WritesFor_tauHgRequirementS11A);
    tauHgRequirementS11A = (ListTauHgRequirement)WritesFor_tauHgRequirementS11A["tauHgRequirementS11A"]; // updateresult
    ////end
    if ((sigmaHgRequirementS11A.Count >= 1))
    {
      foundf36b9889_6bb7_4ab3_8e3f_a00a58c27b76(ref anyResults , Service); // dependencies
 // singleassignment
    }
    else
    {
      Set_result_array_to_null2d1c493e_219e_44f3_9152_cac99435977d(ref sigmaHgRequirementS11A , Service); // dependencies
 // singleassignment
    }

    // This check does not depend on the sigma branch, so both lists are always tested before the
    // save step runs.
    if ((tauHgRequirementS11A.Count >= 1))
    {
      found6fa56db4_5500_430f_81d9_3cff0eff8787(ref anyResults , Service); // dependencies
 // singleassignment
    }
    else
    {
      Set_result_array_to_null27a025f0_bcf9_4f9b_a71d_4aeb9a5c77af(ref tauHgRequirementS11A , Service); // dependencies
 // singleassignment
    }

    bool bFound = false;
    ListReportResultHullGirderS11A hullGirderStrengthS11AResArr = null;
    // singleassignment
    bFound = anyResults;
    hullGirderStrengthS11AResArr = hullGirderStrengthS11ARes;
    Call_SelveRia_SaveHullGirderResultsS11A(ref sigmaHgRequirementS11A , ref tauHgRequirementS11A , ref bFound , ref hullGirderStrengthS11AResArr , Service); // params1
    // unalloc
    anyResults = bFound;
    hullGirderStrengthS11ARes = hullGirderStrengthS11AResArr;
    // ifblock
    if ((bool)anyResults == (bool)false)
    {
      Set_result_array_to_null5d6a7a17_89fb_469d_840c_fbe4bc861826(ref hullGirderStrengthS11ARes , Service); // dependencies
 // singleassignment
    }

    // The method returns true whether or not any results were found; callers check anyResults
    // instead.
    return true;
  }
}
#endregion TaskRun
}
