///  --- C# MODEL FOR 'Calculate Prescriptive Scantlings/Sea chest tripping stiffener' LINK ---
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
  ///           the required scantlings of tripping bracket stiffeners exposed to sea chest blow out pressure.</summary>
  public class CCalneFen_SeaChestTrvStiffenerTaskModel : TaskDiagramBase
  {
    /// <summary> Static access to the rule functions and extended rule configuration logic.</summary>
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

    /// <summary>Initialize the yield result object for stiffeners.
    /// </summary>
    #region -** ProcessTask98_InitializeYieldingControl_ **-
    
    public static bool Initialize_yielding_result_object1cfe8654_2a66_4875_94a6_8d7e37b52052( ref Ship theShip
        , ref IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref IPcStructurePart pcStructurePart, ref double l_bdg
        , ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY
        , IRuleService Service = null)
    {
      // NEO models and the rule calculator already supply effective spans, which are only
      // converted from mm to m; otherwise the rules derive the spans from the effective and
      // nominal spans.
      if (pcStructurePart.IsFromNEO || pcStructurePart.IsRunningFromRuleCalculator)
      {
        l_bdg = pcStiffenerSpan.EffectiveBendingSpan / 1000.0;
        l_shr = pcStiffenerSpan.EffectiveShearSpan / 1000.0;
      }
      else
      {
        // In this branch the rule functions return the spans, so the division by 1000 seen above
        // is not applied here.
        Rules.EffectiveBendingSpanParams(pcStiffenerSpan.EffectiveBendingSpan, pcStiffenerSpan.Span, out l_bdg);
        Rules.EffectiveShearSpanParams(pcStiffenerSpan.EffectiveShearSpan, pcStiffenerSpan.Span, pcStiffenerSpan.Spacing, out l_shr);
      }
      // The result object is created after the spans are known, and a new one is made on each
      // call.
      resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();

      resultsSY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
      resultsSY.Name = pcStiffenerSpan.Name;
      resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
      resultsSY.SpanId = pcStiffenerSpan.SpanId;
      resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
      // Tripping stiffeners are categorised as Local, unlike the Global category of the main sea
      // chest stiffener link.
      resultsSY.stiffCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Local.ToString();
      resultsSY.XPos = XPositionInmm;
      resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
      resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
      // The start and end points are recorded only for reporting where the span lies.
      resultsSY.StartY = pcStiffenerSpan.pcStartPoint.Y;
      resultsSY.StartZ = pcStiffenerSpan.pcStartPoint.Z;
      resultsSY.EndY = pcStiffenerSpan.pcEndPoint.Y;
      resultsSY.EndZ = pcStiffenerSpan.pcEndPoint.Z;
      resultsSY.s = pcStiffenerSpan.Spacing;

      resultsSY.Steel = pcStiffenerSpan.Steel;
      resultsSY.R_eH = pcStiffenerSpan.Yield;
      resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
      resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
      resultsSY.loadScenario = "-";
      resultsSY.loadCondition = "-";
      resultsSY.loadCase = "-";
      resultsSY.Requirement = "Sea chest";
      resultsSY.SagHog = "-";
      resultsSY.DesignLoadSet = "Sea chest";
      resultsSY.LoadType = "-";
      resultsSY.Draught = theShip.MainDimensions.T;
      // Accelerations, reference coordinates, pressure parts and hull girder moments are zeroed so
      // the record holds defined values; none of them apply to a sea chest blow-out check.
      resultsSY.a_x = 0.0;
      resultsSY.a_y = 0.0;
      resultsSY.a_z = 0.0;
      resultsSY.x_0 = 0.0;
      resultsSY.y_0 = 0.0;
      resultsSY.z_0 = 0.0;
      resultsSY.P_s = 0.0;
      resultsSY.P_ls = 0.0;
      resultsSY.P_ST = 0.0;
      resultsSY.P_d = 0.0;
      // P is zeroed here and replaced with the blow-out pressure during the calculation step.
      resultsSY.P = 0.0;
      resultsSY.Msw = 0.0;
      resultsSY.Mwv = 0.0;
      resultsSY.Mwh = 0.0;
      resultsSY.Mst = 0.0;
      resultsSY.Msig_st = 0.0;
      resultsSY.Msig_wt_LC = 0.0;
      resultsSY.sigma_hg = 0.0;
      // The spans computed above are stored, and l_bdg is also passed back through the ref so the
      // calculation step can reuse it.
      resultsSY.l_shr = l_shr;
      resultsSY.l_bdg = l_bdg;
      resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
      resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
      resultsSY.Z_act_net = pcStiffenerSpan.ActualNetSectionModulusYielding;
      resultsSY.Z_act_gross = pcStiffenerSpan.ActualGrossSectionModulusYielding;
      // tau_eH is left at 0 because no shear check is done in this link.
      resultsSY.tau_eH = 0.0;
      resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;

      return true;
    }


    #endregion

    /// <summary>Calculate scantlings for a stiffener.
    /// </summary>
    #region -** ProcessTask44_CalculateRequiredNetSectionModulus_ **-
    
    public static bool Calculate_required_net_section_modulus18d7d9bd_8765_4ec3_867d_dce4cce24695( ref Ship theShip
      , ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY
      , ref double k, ref MEnumSteelType steelType, ref double tensileRm, ref string materialName
      , ref double Po, ref Compartment adjComp, ref Compartment curComp, ref DNVRV5CompartmentData seaChestCompData
      , ref double Z_req
      , IRuleService Service = null)
    {
      steelType = pcStiffenerSpan.MaterialTypeId;
      tensileRm = pcStiffenerSpan.TensileStrength;
      materialName = pcStiffenerSpan.MaterialName;
      // The material factor k comes from the span's own material and yield.
      Rules.MaterialFactor_k_OK(steelType, pcStiffenerSpan.Yield, tensileRm, materialName, out k);
      // --- Get sea chest blow out pressure.
      Po = 0.0;
      // Adjacent is checked before current, the same order as the other stiffener link but the
      // reverse of the plate link.
      adjComp = pcStiffenerSpan.GetAdjacentCsisCompartment();
      curComp = pcStiffenerSpan.GetCurrentCsisCompartment();
      if (adjComp != null && adjComp.GetCCompAttr.mCSRCompartmentType == (int)Enum_MELVENIX_CompartmentType.SeaChest)
      {
        seaChestCompData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjComp);
      }
      else if (curComp != null && curComp.GetCCompAttr.mCSRCompartmentType == (int)Enum_MELVENIX_CompartmentType.SeaChest)
      {
        seaChestCompData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curComp);
      }
      // Without any sea chest data, Po is 0 until the floor below raises it.
      if (seaChestCompData != null)
      {
        Po = seaChestCompData.SeaChestBlowOutPress;
      }
      // Po is raised to at least 2 bar, for example 0 becomes 2.
      Po = Math.Max(2, Po); // Ensures that we have at least 2 bar.
      // The record stores kN/m2 (Po x 100), and the rule below receives bar.
      resultsSY.P = Po * 100.0;
      // --- Calculate with required thickness.
      Z_req = 0.0;
      // The spacing is read back from resultsSY and l_bdg from the initialise step, so this must
      // run after initialisation. If initialisation is skipped, a null resultsSY causes a failure
      // here.
      Rules.NetReqSectionModulusSeaChest(Po, resultsSY.s, l_bdg, k, out Z_req);
      resultsSY.Z_min_net = Z_req;

      return true;
    }


    #endregion

    /// <summary>Store the yield result object for stiffeners.
    /// </summary>
    #region -** ProcessTask99_AddYieldingResult_ **-
    
    public static bool Add_yielding_result_object081d3e84_7098_4613_adf5_4b3bb37e431a( ref IPcStiffenerSpan pcStiffenerSpan
      , ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY
      , IRuleService Service = null)
    {
      // The result is stored only after the required section modulus has been written into it.
      pcStiffenerSpan.AddYieldingResult(resultsSY);
      return true;
    }


    #endregion

    /// <summary>Link combining all tasks and checks performed for the 'Calculate Prescriptive Scantlings/Sea chest tripping stiffener' link.</summary>
    /// <remarks>This method contains 'compiled' code generated by the Rule Editor from the Task Execution Model! To avoid losing changes, 
    ///          it is recommended that the task execution model is only changed using the Rule Editor 'Tasks' view.</remarks>
    public static bool RunLinkCompiled( ref Ship theShip
                                      , ref IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm
                                      , ref IPcStructurePart pcStructurePart
                                      , IRuleService Service = null)
    {
       // Initialize 'Service' object.
       if (Service == null) Service = GlobalService; // Must be after all 'out' variable settings, since this call clears the Log Window.
      // Check eligibility for 'SeaChest_Prescriptive_Stiffener' rule.
      // Call 'Calculate yield utilization' task for element.
      if (pcStiffenerSpan.IsOnSeaChestBoundary)
      {
        // l_bdg_ is shared between the two child tasks: initialise sets it and the calculation
        // reads it, so their order must not change.
        double l_bdg_ = ((double)(0.0));
        // Out argument 'l_bdg' for child task.
        double l_shr_ = ((double)(0.0));
        // Out argument 'l_shr' for child task.
        RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
        double k_ = ((double)(0.0));
        // Out argument 'k' for child task.
        MEnumSteelType steelType_ = ((MEnumSteelType)(0));
        // Out argument 'steelType' for child task.
        double tensileRm_ = ((double)(0.0));
        // Out argument 'tensileRm' for child task.
        string materialName_ = "";
        // Out argument 'materialName' for child task.
        double Po_ = ((double)(0.0));
        // Out argument 'Po' for child task.
        Compartment adjComp_ = null;
        // Out argument 'adjComp' for child task.
        Compartment curComp_ = null;
        // Out argument 'curComp' for child task.
        DNVRV5CompartmentData seaChestCompData_ = null;
        // Out argument 'seaChestCompData' for child task.
        double Z_req_ = ((double)(0.0));
        // Out argument 'Z_req' for child task.

        // Call 'Initialize yielding result object' task for element.
        Initialize_yielding_result_object1cfe8654_2a66_4875_94a6_8d7e37b52052( ref theShip, ref pcStiffenerSpan, ref XPositionInmm, ref pcStructurePart, ref l_bdg_, ref l_shr_, ref resultsSY, Service);
        // Call 'Calculate required net section modulus' task for element.
        Calculate_required_net_section_modulus18d7d9bd_8765_4ec3_867d_dce4cce24695( ref theShip, ref pcStiffenerSpan, ref l_bdg_, ref resultsSY, ref k_, ref steelType_, ref tensileRm_, ref materialName_, ref Po_, ref adjComp_, ref curComp_, ref seaChestCompData_, ref Z_req_, Service);
        // Call 'Add yielding result object' task for element.
        Add_yielding_result_object081d3e84_7098_4613_adf5_4b3bb37e431a( ref pcStiffenerSpan, ref resultsSY, Service);
      }
      // The link always returns true, whether the span was calculated or skipped.
      return true;
    }

  }
}
