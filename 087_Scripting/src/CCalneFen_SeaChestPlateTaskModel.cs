///  --- C# MODEL FOR 'Calculate Prescriptive Scantlings/Sea chest plate' LINK ---
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel;
using Microsoft.CSharp;


using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Attributes;
using GALDALOR.ShipRules.Common.Extentions;
using GALDALOR.ShipRules.Common.Spatial;
using GALDALOR.ShipRules.Common.Geometric;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.DataItems;
using GALDALOR.ShipRules.Common.Units;

using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Geometry;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Registers;
using GALDALOR.Nauticus.Hull.Structure;
using GALDALOR.Nauticus.Hull.StructureAnalysis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.StructureProperties;
using GALDALOR.Nauticus.Hull.CoordinateSystem;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.Design;
using GALDALOR.Nauticus.Hull.Design.StrengthStandard;
using GALDALOR.Nauticus.Hull.Design.StrengthStandard.Register;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Service;
using GALDALOR.Nauticus.Hull.MatMechCompEngine;
using GALDALOR.Nauticus.Hull.Properties;

using MELVENIX.ShipRules.Objects;
using MELVENIX.ShipRules.Objects.Enums;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Model.Spatial;

using Compartment = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment;
using ShipGeo_Point3D = GALDALOR.ShipRules.Common.Spatial.M3dPoint;
using Enum_MELVENIX_Adjacent = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumAdjacentPosition;
using Enum_MELVENIX_CoordinateSystem = GALDALOR.Nauticus.Hull.Model.Enums.EnumCoordinateSystem;
using Enum_MELVENIX_Girok_Position = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumGirokPosition;
using Enum_MELVENIX_StructureSide = GALDALOR.Nauticus.Hull.Model.Enums.EnumStructureSide;
using Enum_MELVENIX_GeometryType = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumGeometryType;
using Enum_MELVENIX_CompartmentType = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumCompartmentType;
using Enum_MELVENIX_RelLocation = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumRelativeLocation;
using Enum_MELVENIX_ConstructionType = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumSubstructureConstructionType;
using Side = GALDALOR.Nauticus.Hull.Model.Enums.EnumStructureSide;
/* common Enums: FiberType, NeutralAxisPosition, BottomPosition, SideType, EnumVerticalPosition, PlaneType, PrincipalDirection, GirderAreaPosition, GirkType */
using GALDALOR.Nauticus.Hull.CsisModel.ComponentDS;
using GALDALOR.Nauticus.Hull.StructureAnalysisV1;
using GALDALOR.Nauticus.Hull.Structure.Systems;
using GALDALOR.Nauticus.Hull.Structure.StructureTypes;
using GALDALOR.Nauticus.Hull.JobManagement;
using GALDALOR.Nauticus.Hull.Basis.Classes.PilotObjects.Actions;
using GALDALOR.Nauticus.Hull.Basis.Classes.Configurations;
using GALDALOR.Nauticus.Hull.Basis.UI;
using GALDALOR.Nauticus.Hull.Basis.ConfigurationUI;

using GALDALOR.ShipRules.Common.Rules;
using GALDALOR.ShipRules.Common.Omi;
using GALDALOR.ShipRules.Common.Units;
using GALDALOR.ShipRules.Doe.Spatial;
using GALDALOR.ShipRules.Doe.Structure;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Capabilities;
using GALDALOR.ShipRules.Common.Commands;


using StiffenerTypes = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerType;
using StiffenerData = GALDALOR.Nauticus.Hull.CsisModel.ComponentDS.SM3DSCSidePart;
using ProfileTypes = GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumProfileType_ForStiffenersAndWebFrames;

using GlobalDocSaveSets = GALDALOR.Nauticus.Hull.Model.Ship; /* to replace calls to 'Global.DocSaveSets' */
using LogTool = GALDALOR.Nauticus.Hull.CsisModel.Util.Logger; /* to replace calls to 'Global.Log4' */
/* non-type references for common objects */

namespace Scripting {
  /// <summary> This class contains a Scripting Model which describes the tasks and data needed to calculate
  ///           the required scantlings of plates exposed to sea chest blow out pressure.</summary>
  public class CCalneFen_SeaChestPlateTaskModel : TaskDiagramBase
  {
    /// <summary> Static access to the rule functions and extended rule configuration logic.</summary>
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

    /// <summary>Initializes information that is later used when running the yielding task (TN/043) for the plate.
    /// Also stores the information needed to report on the yielding control.
    /// </summary>
    #region -** ProcessTask88_InitializeYieldingControl_ **-
    
    public static bool Initialize_yielding_result_object2ef76bc0_332a_4286_9193_9f5522277517( ref Ship theShip
       , ref IPcPlate pcPlate, ref double XPositionInmm, ref IPcRectPanel pcEPP
       , ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY
       , IRuleService Service = null)
    {
      // A fresh result object is created on every call, so results from one EPP never carry over
      // into the next; the caller passes null and receives this instance back through the ref.
      resultsPY = new RuleInterfaces.MELVENIX_RV5.PlateYieldingResults();

      resultsPY.PlateScriptID = pcPlate.ScriptId;
      resultsPY.Name = pcPlate.Name; // Name of plate corresponding to the ID.
      resultsPY.EPPId = pcEPP.Id;
      resultsPY.XPos = XPositionInmm;

      resultsPY.StartY = pcEPP.StartPoint_forReportingOnly.Y;
      resultsPY.StartZ = pcEPP.StartPoint_forReportingOnly.Z;
      resultsPY.EndY = pcEPP.EndPoint_forReportingOnly.Y;
      resultsPY.EndZ = pcEPP.EndPoint_forReportingOnly.Z;

      resultsPY.s = pcEPP.ShortSideLength;
      // The long side is divided by 1000 to give metres, while the short side s is stored
      // unconverted, so the two lengths in the record use different units.
      resultsPY.l_epp = pcEPP.LongSideLength / 1000.0;
      resultsPY.y_l = pcEPP.PcLCP.pcPosition.Y;
      resultsPY.z_l = pcEPP.PcLCP.pcPosition.Z;

      // R and s_b are zeroed here because the sea chest check does not use them; the record still
      // carries defined values for reporting.
      resultsPY.R = 0.0;
      resultsPY.s_b = 0.0;
      // Net thickness is the gross thickness minus the panel's corrosion addition, for example
      // 15.0 - 2.0 = 13.0 mm.
      resultsPY.t_act_net = pcPlate.GrossThickness - pcEPP.CorrosionAddition;
      resultsPY.t_act_gr = pcPlate.GrossThickness;
      resultsPY.t_c = pcEPP.CorrosionAddition;
      resultsPY.Steel = pcPlate.Steel;
      resultsPY.R_eH = pcEPP.Yield;
      resultsPY.Eff = pcPlate.BendingEfficiency;
      resultsPY.ShearEff = pcPlate.ShearEfficiency;
      // The load scenario, condition, case and type fields get "-" because the blow-out pressure
      // does not come from a load case; the design load set is named "Sea chest" instead.
      resultsPY.loadScenario = "-";
      resultsPY.loadCondition = "-";
      resultsPY.loadCase = "-";
      resultsPY.SagHog = "-";
      resultsPY.DesignLoadSet = "Sea chest";
      resultsPY.LoadType = "-";
      // The draught is only recorded for the report and is taken from the main dimensions, not
      // from a loading condition.
      resultsPY.Draught = theShip.MainDimensions.T;

      return true;
    }


    #endregion

    /// <summary>Calculates the required thickness of <paramref>pcPlate</paramref> for sea chest support members
    ///          and stores the results.
    /// </summary>
    #region -** ProcessTask24_CalculateRequiredThickness_ **-
    
    public static bool Calculate_required_thickness85e76e44_8480_4b85_b0e2_4597975c654a( ref Ship theShip
      , ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY
      , ref double k_factor, ref MEnumSteelType steelType, ref double tensileRm
      , ref string materialName, ref double Po, ref Compartment curComp
      , ref Compartment adjComp, ref DNVRV5CompartmentData seaChestCompData, ref double treq_net, ref double treq_gr
      , IRuleService Service = null)
    {
      // Material type, tensile strength and name are written back through ref so the caller can
      // see the inputs used to derive k.
      steelType = pcPlate.MaterialTypeId;
      tensileRm = pcPlate.TensileStrength;
      materialName = pcPlate.MaterialName;
      Rules.MaterialFactor_k_OK(steelType, pcEPP.Yield, tensileRm, materialName, out k_factor);
      // --- Get sea chest blow out pressure.
      Po = 0.0;
      // Both compartments are fetched because the sea chest may lie on either side of the panel.
      curComp = pcEPP.GetCurrentCsisCompartment();
      adjComp = pcEPP.GetAdjacentCsisCompartment();
      // The plate checks its own compartment before the adjacent one, and the stiffener tasks
      // check them in the reverse order. This only matters if both sides are sea chests.
      if (curComp != null && curComp.GetCCompAttr.mCSRCompartmentType == (int)Enum_MELVENIX_CompartmentType.SeaChest)
      {
        seaChestCompData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curComp);
      }
      else if (adjComp != null && adjComp.GetCCompAttr.mCSRCompartmentType == (int)Enum_MELVENIX_CompartmentType.SeaChest)
      {
        seaChestCompData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjComp);
      }
      // If neither side is a sea chest, or the caller passed no data, Po stays 0 and is raised to
      // the 2 bar floor below.
      if (seaChestCompData != null)
      {
        Po = seaChestCompData.SeaChestBlowOutPress;
      }
      // Whatever the input, including 0 or a negative value, Po is at least 2 bar. For example,
      // 1.5 becomes 2 and 3.2 stays 3.2.
      Po = Math.Max(2, Po); // Ensures that we have at least 2 bar.
      // The result record stores the pressure in kN/m2 (1 bar = 100 kN/m2), so 2 bar is recorded
      // as 200, while the rule call below still receives Po in bar.
      resultsPY.P = Po * 100.0;
      // --- Calculate with required thickness.
      treq_net = 0.0;
      // The required net thickness depends only on the pressure, the short side and k; the long
      // side plays no part here.
      Rules.NetReqThicknessSeaChest(Po, pcEPP.ShortSideLength, k_factor, out treq_net);
      resultsPY.t_min_net = treq_net;
      treq_gr = 0.0;
      // The gross requirement adds the corrosion addition to the net value and respects a user
      // override of that addition, so it must be computed after treq_net.
      Rules.GetGrossRequiredThickness(treq_net, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out treq_gr);
      resultsPY.t_min_gr = treq_gr;

      return true;
    }


    #endregion

    /// <summary>Add the results object created for /OMI/CalneFen_SeaChestPlate to the current EPP.
    /// </summary>
    #region -** ProcessTask89_AddYieldingResult_ **-
    
    public static bool Add_yielding_result_object31c687c5_e772_47ed_b4d0_fbb7bdd5a963( ref IPcRectPanel pcEPP
      , ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY
      , IRuleService Service = null)
    {
      // This must run last, so the stored object already holds both the initial fields and the
      // computed requirements.
      pcEPP.AddYieldingResult(resultsPY);
      return true;
    }


    #endregion

    /// <summary>Link combining all tasks and checks performed for the 'Calculate Prescriptive Scantlings/Sea chest plate' link.</summary>
    /// <remarks>This method contains 'compiled' code generated by the Rule Editor from the Task Execution Model! To avoid losing changes, 
    ///          it is recommended that the task execution model is only changed using the Rule Editor 'Tasks' view.</remarks>
    public static bool RunLinkCompiled( ref Ship theShip
                                      , ref IPcPlate pcPlate, ref double XPositionInmm
                                      , IRuleService Service = null)
    {
       // Initialize 'Service' object.
       if (Service == null) Service = GlobalService; // Must be after all 'out' variable settings, since this call clears the Log Window.
      // For each EPP in pcPlate's RectPanels Collection.
      {
        // The count is read once before the loop starts, so panels added to the collection during
        // the loop are not visited.
        int _afterLastInt4 = pcPlate.RectPanels.Count;
        for (int _int3 = 0; (_int3 < _afterLastInt4); _int3++)
        {
          IPcRectPanel pcEPP = null;
          pcEPP = pcPlate.RectPanels[_int3];
          // Check eligibility for '/OMI/CalneFen_SeaChestPlate' rule.
          // Call 'Calculate yield utilization' task for element.
          if (pcEPP.CalculateThisEPP && pcEPP.IsSeaChestBoundary)
          {
            // Every working variable is reset for each panel, so no value from the previous panel
            // can leak into this one.
            RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY = null;
            double k_factor_ = ((double)(0.0));
            // Out argument 'k_factor' for child task.
            MEnumSteelType steelType_ = ((MEnumSteelType)(0));
            // Out argument 'steelType' for child task.
            double tensileRm_ = ((double)(0.0));
            // Out argument 'tensileRm' for child task.
            string materialName_ = "";
            // Out argument 'materialName' for child task.
            double Po_ = ((double)(0.0));
            // Out argument 'Po' for child task.
            Compartment curComp_ = null;
            // Out argument 'curComp' for child task.
            Compartment adjComp_ = null;
            // Out argument 'adjComp' for child task.
            DNVRV5CompartmentData seaChestCompData_ = null;
            // Out argument 'seaChestCompData' for child task.
            double treq_net_ = ((double)(0.0));
            // Out argument 'treq_net' for child task.
            double treq_gr_ = ((double)(0.0));
            // Out argument 'treq_gr' for child task.

            // Call 'Initialize yielding result object' task for element.
            Initialize_yielding_result_object2ef76bc0_332a_4286_9193_9f5522277517( ref theShip, ref pcPlate, ref XPositionInmm, ref pcEPP, ref resultsPY, Service);
            // Call 'Calculate required thickness' task for element.
            Calculate_required_thickness85e76e44_8480_4b85_b0e2_4597975c654a( ref theShip, ref pcPlate, ref pcEPP, ref resultsPY
                        , ref k_factor_, ref steelType_, ref tensileRm_, ref materialName_, ref Po_, ref curComp_, ref adjComp_
                        , ref seaChestCompData_, ref treq_net_, ref treq_gr_, Service);
            // Call 'Add yielding result object' task for element.
            Add_yielding_result_object31c687c5_e772_47ed_b4d0_fbb7bdd5a963( ref pcEPP, ref resultsPY, Service);
          }
        }
      }
      // The link always reports success; failures inside the rule calls are not reflected in this
      // return value.
      return true;
    }

  }
}
