/*
 * Builds a compact table of a panel's stiffeners, merging consecutive stiffeners that share
 * profile type, dimensions and welded f1 material factor into one row with a first and last id.
 * RunLinkCompiled walks the stiffeners by index. Properties loads one stiffener's values into
 * shared ref variables, and the branch then either extends the previous row or starts a new one.
 * Inside the loop PrevStiffProp always refers to the last row added, so changing its LastIdNumber
 * updates that row in the list. The finished list is added to the group table under the panel
 * name.
 */
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using Allegro.Core.Exception;
using GALDALOR.ShipRules.Common;
using Allegro.Data.Persistence;
using GALDALOR.UI.Common;
using System.Windows;
using Microsoft.Win32;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using CTasks_RUNAV_WordPrescriptiveReport.Source;
//TaskKeys: 71ccd6d7-b9c3-429d-8293-1e189c14501a f5ea013f-587f-484d-bed9-9cf06bc35121 1f7abae8-2d23-4e5c-bf28-74496e8c3a21 979db814-0697-4ac8-acdd-c77a54e707f1 162c6635-54b7-492d-b6a7-7abf5353baca 5047dcf8-1309-466d-836e-15794a2592da fba50ba3-4d1b-48c4-8bf1-99af91cb1cff 6a0f7113-f365-4027-92d4-6587923741b9 cbca4c44-e902-4d44-a258-e646b91aba15 3b410d16-b08b-480d-9477-98f3624fb450 1c47de1c-6f68-449d-9f91-8e504b5a4f27 6e9aa7a2-9fff-474d-9ba7-a23796b2aa5f 474f9208-2f8f-4cd0-9216-5b55af40eb77 3940a065-6eef-40bb-a4d6-aa185e4fdb76 

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
  public class CRUNAV_WordPrescriptiveReport_GetStiffenerData : TaskDiagramBase
  {
    //TaskKey: 71ccd6d7-b9c3-429d-8293-1e189c14501a
    public static bool Initialise_variables(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel,ref ListStiffenerData stiffenersArray,ref StiffenerData PrevStiffProp,ref int nStiff,ref int iStiff, IRuleService Service = null)
    {
    stiffenersArray = new ListStiffenerData();
    PrevStiffProp = null;
    // nStiff is taken once at the start; a panel with no stiffeners skips both the loop and the
    // table entry.
    nStiff = reportPanel.Stiffeners.Count;
    iStiff = 0;
    return true;
    }
    //TaskKey: f5ea013f-587f-484d-bed9-9cf06bc35121
    public static bool Properties(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener stiffener,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties mProp,ref string stiffId,ref string profType,ref string profDim,ref GALDALOR.Nauticus.Hull.Model.Material material,ref string f1,ref int iStiff, IRuleService Service = null)
    {
        stiffener = reportPanel.Stiffeners[iStiff];
        stiffId = stiffener.Name;
        mProp = stiffener.Properties;
        profType = mProp.ProfileTypeName;
        profDim = mProp.DimensionsString;
		// The material is looked up in the ship's material list by the stiffener's reference id.
		// Its welded f1 factor is kept as a string and serves both for comparison and as the
		// reported material value.
		material = theShip.Materials.GetMaterialById(stiffener.Material.RefIdToCMaterials, true);
        f1 = material.Factor_f1_welded.ToString();
    return true;
    }
    //TaskKey: 1f7abae8-2d23-4e5c-bf28-74496e8c3a21
    public static bool Set_Previous(ref ListStiffenerData stiffenersArray,ref StiffenerData PrevStiffProp,ref string stiffId,ref string profType,ref string profDim,ref string f1, IRuleService Service = null)
    {
        // Runs only for the first stiffener. Its row starts and ends at the same id. The check
        // that follows then finds equal values and only rewrites LastIdNumber with that same id.
        PrevStiffProp = new StiffenerData
        {
            FirstIdNumber = stiffId,
            LastIdNumber =  stiffId,
            Type =  profType,
            Dimension = profDim,
            Material = f1
        };
        stiffenersArray.Add(PrevStiffProp);
    return true;
    }
    //TaskKey: 979db814-0697-4ac8-acdd-c77a54e707f1
    public static bool Add_new_stiffener(ref ListStiffenerData stiffenersArray,ref StiffenerData PrevStiffProp,ref StiffenerData stiffProp,ref string stiffId,ref string profType,ref string profDim,ref string f1, IRuleService Service = null)
    {
          stiffProp = new StiffenerData
                {
            FirstIdNumber = stiffId, 
            LastIdNumber = stiffId,
            Type = profType,
            Dimension = profDim,
            Material = f1,
          };
          // Moving PrevStiffProp to the new row makes later matching stiffeners extend this row
          // rather than an older one.
          PrevStiffProp = stiffProp;
          stiffenersArray.Add(PrevStiffProp);
    return true;
    }
    //TaskKey: 162c6635-54b7-492d-b6a7-7abf5353baca
    public static bool Id_for_Previous(ref StiffenerData PrevStiffProp,ref string stiffId, IRuleService Service = null)
    {
            // This changes the row already held in stiffenersArray, because PrevStiffProp refers
            // to that same object.
            PrevStiffProp.LastIdNumber = stiffId;
    return true;
    }
    //TaskKey: 5047dcf8-1309-466d-836e-15794a2592da
    public static bool iStiff_iStiff_1(ref int iStiff, IRuleService Service = null)
    {
      iStiff = iStiff + 1;
    return true;
    }
    //TaskKey: fba50ba3-4d1b-48c4-8bf1-99af91cb1cff
    public static bool Add_array_of_stiffeners(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel,ref GroupTable GrTabStiffenerData,ref ListStiffenerData stiffenersArray, IRuleService Service = null)
    {
      GrTabStiffenerData.AddGroupEntry(reportPanel.Name, stiffenersArray.ToArray());
    return true;
    }
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel,ref GroupTable GrTabStiffenerData,ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
    {
      if (Service == null)
      {
        Service = GlobalService;
      }
      ListStiffenerData stiffenersArray = null;
      StiffenerData PrevStiffProp = null;
      StiffenerData stiffProp = null;
      GALDALOR.Nauticus.Hull.CrossSection.MStiffener stiffener = null;
      GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties mProp = null;
      string stiffId = "";
      string profType = "";
      string profDim = "";
      GALDALOR.Nauticus.Hull.Model.Material material = null;
      string f1 = "";
      int nStiff = 0;
      int iStiff = 0;
     Initialise_variables(ref reportPanel,ref stiffenersArray,ref PrevStiffProp,ref nStiff,ref iStiff,Service);
     if (nStiff> 0) {
     while (iStiff < nStiff) {
     Properties(ref reportPanel,ref theShip,ref stiffener,ref mProp,ref stiffId,ref profType,ref profDim,ref material,ref f1,ref iStiff,Service);
     if (PrevStiffProp == null) {
     Set_Previous(ref stiffenersArray,ref PrevStiffProp,ref stiffId,ref profType,ref profDim,ref f1,Service);
     } 
     // Only the previous row is compared, so grouping follows consecutive runs. Example:
     // stiffeners L1, L2, L3 with profiles A, A, B give rows L1–L2 and L3–L3. A fourth stiffener
     // L4 with profile A starts a third row and does not join the first.
     if (PrevStiffProp.Type != profType || PrevStiffProp.Dimension != profDim || PrevStiffProp.Material != f1) {
     Add_new_stiffener(ref stiffenersArray,ref PrevStiffProp,ref stiffProp,ref stiffId,ref profType,ref profDim,ref f1,Service);
     } else {
     Id_for_Previous(ref PrevStiffProp,ref stiffId,Service);
     } 
     // The index moves on for every stiffener on both branches, which ends the loop after nStiff
     // passes.
     iStiff_iStiff_1(ref iStiff,Service);
     } 
     Add_array_of_stiffeners(ref reportPanel,ref GrTabStiffenerData,ref stiffenersArray,Service);
     } 
     return true;
    }
  }
}
