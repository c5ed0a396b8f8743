/*
 * Reads two lists of corrugated bulkhead plate results for one position from an HDF5 store and
 * splits off the entries not marked OK. Each read builds its own execution context holding the
 * file path, group path, target list and position. It then runs a ReadRuleObjectsFromHDF5 task on
 * that context and takes the list back from it. Entries whose isOK is not "yes" are appended to
 * the matching bad list, which is created on first use. Empty result lists are returned as null,
 * so callers only need to test for null.
 */
using System;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using Scripting;
using GALDALOR.ShipRules.Common;
using MELVENIX.Nauticus.Hull.Report;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using System.Linq;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using BriraTor.Interfaces;
using BriraTor.Implementations;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Report.CommonTasks;
using GALDALOR.ShipRules.Common.Unite.DataModel;
using GALDALOR.ShipRules.CommonInterfaces.Unite.DataModel;
using GALDALOR.Nauticus.Hull.Model.Materials;
using GALDALOR.ShipRules.Common.DataModel;
using OBBEBEX.ShipRules.PanelCalcComponent.DataModel;
using GALDALOR.ShipRules.Common.Implementations;


using RV_RuleInterfaces = RuleInterfaces;

namespace BriraTor.Source
{
  /// <summary> 
  /// SelveRia_GetLCBHDresults. 
  /// </summary> 
  public class SelveRia_GetLCBHDresults: TaskDiagramBase
  {
    /// <summary> 
    /// The run link.
    /// </summary>
    /// <param name="LCBHDPlatesGeneralResArr">Object of type RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates.</param>
    /// <param name="LCBHDSecModResArr">Object of type RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod.</param>
    /// <param name="lCBHDYieldPath">Object of type String.</param>
    /// <param name="XPosInmm">Object of type Double.</param>
    /// <param name="HDF5Path">Object of type String.</param>
    /// <param name="Service">Task interface used to determine file/directory paths.</param>
    /// <returns>Returns a Boolean result.</returns>
    public static bool RunLinkCompiled(
      ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates LCBHDPlatesGeneralResArr /* retval*/
      , ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlates badLCBHDPlatesGeneralResArr /* retval*/
      , ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod LCBHDSecModResArr /* retval*/
      , ref RuleInterfaces.MELVENIX_RV5.ListResultsCSACorrBhdPlatesSectMod badLCBHDSecModResArr /* retval*/
      , ref String lCBHDYieldPath /* retval*/
      , ref double XPosInmm 
      , ref String HDF5Path 
      , GALDALOR.ShipRules.Common.IRuleService Service = null 
    )
    {
      Service = Service ?? GlobalService;
      // Any TaskDiagram used as a link needs to be callable either with or without an IRuleService.
      bool bRes = false;
      // A new list replaces whatever the caller passed in, and it is placed in the context as the
      // item array the read task fills.
      LCBHDPlatesGeneralResArr=new ListResultsCSACorrBhdPlates();
      DualRuleTaskExecutionContext ec = new DualRuleTaskExecutionContext(); // Local execution context


      // These keys match the strings used in the task settings below (HDF5Group, ItemArrayName,
      // ReplaceKeyVariableName), so the two sides must be renamed together.
      ec["HDF5Path"] = HDF5Path;
      ec["lCBHDYieldPath"] = lCBHDYieldPath;
      ec["LCBHDPlatesGeneralResArr"] = LCBHDPlatesGeneralResArr;
      ec["XPosInmm"] = XPosInmm;



      (new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "lCBHDYieldPath",

        HDF5Table = "Highest_tmin_req_plates_corr_bhd",

        ItemArrayName = "LCBHDPlatesGeneralResArr",
        ItemType = "Scripting.ResultsCSACorrBhdPlates",

        ReplaceKeyColumnIndex = (5),
        ReplaceKeyVariableName = "XPosInmm",

        RowCount = (-1),
        RowIndexFirst = (-1)
      }).Execute(null, ec);

      // The list is taken back from the context, so the result is whatever the task left under
      // that key.
      LCBHDPlatesGeneralResArr=(ListResultsCSACorrBhdPlates)ec["LCBHDPlatesGeneralResArr"];



      // The comparison ignores case, so "YES" or "Yes" count as OK, and any other text sends the
      // entry to the bad list.
      foreach(ResultsCSACorrBhdPlates lcbhdPlateResult in LCBHDPlatesGeneralResArr.Where(lcbhdPlateResult => lcbhdPlateResult.isOK.ToLower() != "yes"))
      {
          // The bad list is created only when a failing entry exists. With no failures it stays as
          // the caller passed it, which is null when called from SelveRia_GetLocalResults.
          if (badLCBHDPlatesGeneralResArr == null)
          {
              badLCBHDPlatesGeneralResArr = new ListResultsCSACorrBhdPlates();
          }
          badLCBHDPlatesGeneralResArr.Add(lcbhdPlateResult);
      }

      LCBHDSecModResArr=new ListResultsCSACorrBhdPlatesSectMod();
      // A fresh context keeps the plate list and its key out of the second read.
      ec = new DualRuleTaskExecutionContext(); // Local execution context


      ec["HDF5Path"] = HDF5Path;
      ec["lCBHDYieldPath"] = lCBHDYieldPath;
      ec["LCBHDSecModResArr"] = LCBHDSecModResArr;
      ec["XPosInmm"] = XPosInmm;



      (new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "lCBHDYieldPath",

        HDF5Table = "Highest_tmin_req_corr_bhd_plates_sect_mod",

        ItemArrayName = "LCBHDSecModResArr",
        ItemType = "Scripting.ResultsCSACorrBhdPlatesSectMod",

        ReplaceKeyColumnIndex = (5),
        ReplaceKeyVariableName = "XPosInmm",

        RowCount = (-1),
        RowIndexFirst = (-1)
      }).Execute(null, ec);

      LCBHDSecModResArr=(ListResultsCSACorrBhdPlatesSectMod)ec["LCBHDSecModResArr"];

      foreach(ResultsCSACorrBhdPlatesSectMod lcbhdSecModResult in LCBHDSecModResArr.Where(lcbhdSecModResult => lcbhdSecModResult.isOK.ToLower()!="yes"))
      {
          if (badLCBHDSecModResArr == null)
          {
              badLCBHDSecModResArr = new ListResultsCSACorrBhdPlatesSectMod();
          }
          badLCBHDSecModResArr.Add(lcbhdSecModResult);
      }

      // The flag is taken before the empty lists are set to null, since Count cannot be read
      // afterwards. Example: three plate rows, one with isOK "No", and no section modulus rows
      // give one bad plate entry, a null section modulus list and a result of true.
      bRes = LCBHDPlatesGeneralResArr.Count > 0 || LCBHDSecModResArr.Count > 0; 
      if(LCBHDPlatesGeneralResArr.Count==0) 
        LCBHDPlatesGeneralResArr=null; 
      if(LCBHDSecModResArr.Count==0) 
        LCBHDSecModResArr=null;  
      return bRes;
    }
  }
}
