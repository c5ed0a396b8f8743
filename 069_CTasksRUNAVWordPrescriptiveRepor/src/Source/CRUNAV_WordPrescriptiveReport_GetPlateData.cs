/*
 * Turns every plate of one panel into a PlateData record and adds them together as a single group
 * entry named after the panel. RunLinkCompiled sets up a fresh list and the plate count, then
 * calls Add_new_plate repeatedly. Each call reads plate iPlate, copies its end points, breadth,
 * thickness and areas, looks up the welded f1 factor through the ship's materials, sets a side
 * letter, appends the record and advances iPlate by reference. A panel with no plates adds no
 * entry to the table.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source;

using System;
using System.Linq;

using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.ShipRules.Common;

using GALDALOR.Nauticus.Hull.Basis.BeamCalcValueDefinitions;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Validator;
using GALDALOR.Nauticus.Hull.Common.Beam.BendingResults;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Common.Beam.PanelBeamResults;
using GALDALOR.Nauticus.Hull.Common.Beam.BeamResults;
using GALDALOR.Nauticus.Hull.Common.Beam.ShearAndTorsionResults;
using GALDALOR.Nauticus.Hull.Common.Beam.PanelBeamResults.RULEDET2015;
using GALDALOR.Nauticus.Hull.EnumSettingsManager;
using GALDALOR.Nauticus.Hull.MyPilot.InterFaces;
using GALDALOR.Nauticus.Hull.Basis.Environments;

   using GALDALOR.Common.Logging;
   using GALDALOR.Nauticus.Hull;

public class CRUNAV_WordPrescriptiveReport_GetPlateData : TaskDiagramBase
{
    public static bool Initialise_variables403b07fe_b536_4b12_8125_e2e3ab210561(
     ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel,
     ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListPlateData platesArray,
     ref int nPlates,
     ref int iPlate,
      IRuleService Service = null)
    {
        platesArray = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListPlateData();
        // The count is read once, so the loop bound stays fixed for the whole run.
        nPlates = reportPanel.Plates.Count;
        iPlate = 0;
        return true;
    }
    public static Boolean Add_new_plate(
     ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
     ref Ship theShip, 
     ref Interfaces.ListPlateData platesArray, 
     ref Interfaces.PlateData thisPlate, 
     ref MPlate plate, 
     ref int iPlate, 
     ref Material material,
     ref GALDALOR.Nauticus.Hull.CrossSection.MPoint start, 
     ref GALDALOR.Nauticus.Hull.CrossSection.MPoint end, 
     ref double Y, 
     ref double Z, 
      IRuleService Service = null)
    {
        // The index is not range-checked here; the caller's loop keeps iPlate below the count
        // taken at initialisation.
        plate = reportPanel.Plates[iPlate];
        thisPlate = new Interfaces.PlateData();
        start = plate.StartPoint;
        end = plate.EndPoint;
        thisPlate.PlateId = plate.Name;
        thisPlate.startY = start.Y;
        thisPlate.startZ = start.Z;
        thisPlate.endY = end.Y;
        thisPlate.endZ = end.Z;
        thisPlate.Breadth = plate.Breadth;
        thisPlate.Thickness = plate.Thickness;
        thisPlate.GrossArea = plate.GrossArea;
        thisPlate.CutOutArea = plate.CutOutArea;
        // The material is resolved by the reference id stored on the plate, and f1 is stored as
        // text through ToString.
        material = theShip.Materials.GetMaterialById(plate.Material.RefIdToCMaterials, true);
        thisPlate.f1 = material.Factor_f1_welded.ToString();
        // Maps the side enum to one letter; a side other than C, R or L leaves MaterialSide at the
        // record's default.
        if (plate.MaterialSide == MEnumMaterialSide.C)
        {
         thisPlate.MaterialSide = "C";
        }
        else
        if (plate.MaterialSide == MEnumMaterialSide.R)
        {
         thisPlate.MaterialSide = "R";
        }
        else
        if (plate.MaterialSide == MEnumMaterialSide.L)
        {
         thisPlate.MaterialSide = "L";
        }   
        platesArray.Add(thisPlate);
        // Advancing the index through the reference is what ends the caller's while loop; without
        // it the same plate would be added endlessly.
        iPlate = iPlate + 1;
        return true;
    }
    public static Boolean Add_array_of_plates(
     ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
     ref GroupTable GrTabPlateData, 
     ref Interfaces.ListPlateData platesArray, 
      IRuleService Service = null)
    {
        // The entry label is the panel name, and the payload is the record list as an array, in
        // plate order.
        GrTabPlateData.AddGroupEntry(reportPanel.Name, platesArray.ToArray());
        return true;
    }
    public static Boolean RunLinkCompiled(
     ref MPanel reportPanel, 
     ref GroupTable GrTabPlateData, 
     ref Ship theShip, IRuleService Service = null)
    {
      Service = Service ?? GlobalService;
     Interfaces.ListPlateData platesArray = null;
     Interfaces.PlateData thisPlate = null;
     MPlate plate = null;
     int nPlates = 0;
     int iPlate = 0;
     Material material = null;
     Initialise_variables403b07fe_b536_4b12_8125_e2e3ab210561( 
      ref reportPanel, 
      ref platesArray, 
      ref nPlates, 
      ref iPlate, Service);
     // Skipping both the loop and the entry keeps panels without plates out of the table.
     if(nPlates > 0)
     {
     // Each pass handles exactly one plate, because Add_new_plate increments iPlate.
     while(iPlate < nPlates)
     {
     // start, end, thisPlate and iPlate are all passed by reference.  
     // That is why they are show in the row below.
     // They change values in the functions and must be passed in all the functions.   
     GALDALOR.Nauticus.Hull.CrossSection.MPoint start = null;
     GALDALOR.Nauticus.Hull.CrossSection.MPoint end = null;
     double Y = 0.0;
     double Z = 0.0;
     Add_new_plate( 
      ref reportPanel, 
      ref theShip, 
      ref platesArray, 
      ref thisPlate, 
      ref plate, 
      ref iPlate, 
      ref material,
      ref start, 
      ref end, 
      ref Y, 
      ref Z, Service);
      }
     Add_array_of_plates( 
      ref reportPanel, 
      ref GrTabPlateData, 
      ref platesArray, Service);     
     }
     return true;
    }
}
