/*
 * Copies the geometry, thickness, area, yield and material-side data of every plate in a panel
 * into PlateData records. It then files them in a group table under the panel's name.
 * RunLinkCompiled sets up an empty list and a plate count, then calls Add_new_plate once per
 * plate; that method both reads plate iPlate and advances iPlate, which is what ends the loop.
 * After the loop the whole list goes into GrTabPlateData as one entry. A panel with no plates adds
 * nothing to the table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GALDALOR.Common.MessageHandler;

// !!! User will add all needed using directives here !!!

using Allegro.TaskExecution;
using Allegro.TaskExecution.ControlFlow;
using Allegro.TaskExecution.DataFlow;
using CTasks_CSRH_WordPrescriptiveReport;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;

// @@@ GENERATED blocks below, do not remove any comments @@@

// @@@ GENERATED_BLOCK_START[UserNamespaces] @@@
// @@@ GENERATED_BLOCK_END[UserNamespaces] @@@

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
public class CCSRH_WordPrescriptiveReport_GetPlateData : GALDALOR.ShipRules.Common.TaskDiagramBase
{
  #region Diagram Elements

// @@@ GENERATED_BLOCK_START[DiagramElements] @@@
  public static bool Initialise_variablesbec83d56_85ec_47a0_bb20_4bbf89f311a4(ref MPanel reportPanel,ref BriraTor.Interfaces.ListPlateData platesArray,ref System.Int32 nPlates,ref System.Int32 iPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    platesArray = new BriraTor.Interfaces.ListPlateData();
    nPlates = reportPanel.Plates.Count;
    iPlate = 0;
    return true;
  }
  public static bool Add_new_plate(ref MPanel reportPanel,ref BriraTor.Interfaces.ListPlateData platesArray,ref PlateData thisPlate,ref MPlate plate,ref MMaterial mMaterial,ref System.String sigmaF,ref System.Int32 iPlate,ref MPoint start,ref MPoint end,ref System.Double Y,ref System.Double Z, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Indexes by the shared counter, so calls must come in order and iPlate must stay below
    // Plates.Count.
    plate = reportPanel.Plates[iPlate];
    // A new PlateData per call is needed because the list holds references; reusing one object
    // would leave every entry showing the last plate.
    thisPlate = new PlateData();
    
    start = plate.StartPoint;
    end = plate.EndPoint;
    thisPlate.PlateId = plate.Name;
    ////Construction data
    thisPlate.startY = start.Y;
    thisPlate.startZ = start.Z;
    thisPlate.endY = end.Y;
    thisPlate.endZ = end.Z;
    thisPlate.Breadth = plate.Breadth;
    thisPlate.Thickness = plate.Thickness;
    thisPlate.GrossArea = plate.GrossArea;
    thisPlate.CutOutArea = plate.CutOutArea;
    
    mMaterial = plate.Material;
    // The yield strength is stored as text, formatted by its ToString.
    sigmaF = mMaterial.SigmaF.ToString();
    thisPlate.Yield = sigmaF;
    //check if plate side
    if (plate.MaterialSide == MEnumMaterialSide.R)
    {
      thisPlate.MaterialSide = "R";
    }
    else if (plate.MaterialSide == MEnumMaterialSide.L)
    {
      thisPlate.MaterialSide = "L";
    }
    else
    {
      // Any side other than R or L is reported as C.
      thisPlate.MaterialSide = "C";
    }
    
    platesArray.Add(thisPlate);
    
    // Advancing the counter here is what moves the while loop in RunLinkCompiled forward; without
    // it that loop never ends.
    iPlate = iPlate+1;
    
    return true;
  }
  public static bool Add_array_of_plates(ref MPanel reportPanel,ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateData,ref BriraTor.Interfaces.ListPlateData platesArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // ToArray puts a copy of the list's current entries into the table, keyed by the panel's name.
    GrTabPlateData.AddGroupEntry(reportPanel.Name,platesArray.ToArray());
    return true;
  }
  public static bool RunLinkCompiled(ref MPanel reportPanel,ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateData, GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    if (Service == null) Service = GlobalService;
    ListPlateData platesArray = null;
    PlateData thisPlate = null;
    MPlate plate = null;
    MMaterial mMaterial = null;
    System.String sigmaF = "";
    System.Int32 nPlates = 0;
    System.Int32 iPlate = 0;
    Initialise_variablesbec83d56_85ec_47a0_bb20_4bbf89f311a4(ref reportPanel,ref platesArray,ref nPlates,ref iPlate, Service);
    if(nPlates > 0)
    {
      // Each pass reads one plate; the exit depends entirely on Add_new_plate incrementing iPlate.
      while (iPlate < nPlates)
      {
        MPoint start = null;
        MPoint end = null;
        System.Double Y = 0;
        System.Double Z = 0;
        Add_new_plate(ref reportPanel,ref platesArray,ref thisPlate,ref plate,ref mMaterial,ref sigmaF,ref iPlate,ref start,ref end,ref Y,ref Z, Service);
      }
      Add_array_of_plates(ref reportPanel,ref GrTabPlateData,ref platesArray, Service);
    }
    return true;
  }
// @@@ GENERATED_BLOCK_END[DiagramElements] @@@
#endregion

}
} // end namespace CTasks_CSRH_WordPrescriptiveReport.Source
