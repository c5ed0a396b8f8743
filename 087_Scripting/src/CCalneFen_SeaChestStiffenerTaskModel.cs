///  --- C# MODEL FOR 'Calculate Prescriptive Scantlings/Sea chest stiffener' LINK ---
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
  ///           the required scantlings of local and global support members exposed to sea chest blow out pressure.</summary>
  public class CCalneFen_SeaChestStiffenerTaskModel : TaskDiagramBase
  {
    /// <summary> Static access to the rule functions and extended rule configuration logic.</summary>
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

    /// <summary>Initialize a yielding result object for a stiffener.
    /// </summary>
    #region -** ProcessTask43_InitializeYieldingControl_ **-
    
    public static bool Initialize_yielding_result_object2ff1fd31_0a45_4521_a57b_ad042ef9f956( ref Ship theShip
        , ref PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY
        , ref double l_shr, ref double l_bdg
        , IRuleService Service = null)
    {
      // A new stiffener result is created on each call and handed back through the ref, replacing
      // the caller's null.
      resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();

      resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
      resultsSY.Name = prStiffener.Stiffener.Name;
      resultsSY.profileType = prStiffener.ProfileTypeName;
      resultsSY.Dimension = prStiffener.DimensionsString;
      // Stiffeners handled by this link are categorised as Global, while the tripping link marks
      // its results as Local.
      resultsSY.stiffCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Global.ToString();
      resultsSY.XPos = XPositionInmm;
      resultsSY.YPos = prStiffener.Stiffener.Position.Y;
      resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
      // The spacing is stored as supplied and is used unconverted for Z_req, while spans are
      // converted to metres.
      resultsSY.s = prStiffener.Spacing;

      resultsSY.Steel = prStiffener.Steel;
      resultsSY.R_eH = prStiffener.Yield;
      resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
      resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
      resultsSY.loadScenario = "-";
      resultsSY.loadCondition = "-";
      resultsSY.loadCase = "-";
      // This link fills in Requirement as "Sea chest" as well as the design load set, because no
      // load case applies.
      resultsSY.Requirement = "Sea chest";
      resultsSY.SagHog = "-";
      resultsSY.DesignLoadSet = "Sea chest";
      resultsSY.LoadType = "-";
      resultsSY.Draught = theShip.MainDimensions.T;
      // The shear span is derived by the rule from the effective shear span, the web spacing and
      // the spacing; it is not just the raw span.
      Rules.l_shr_OK(prStiffener.EffectiveShearSpan, prStiffener.WebSpacing, prStiffener.Spacing, out l_shr);
      resultsSY.l_shr = l_shr;
      // The bending span is converted from mm to metres here for the report, but the ref l_bdg is
      // left unset. The calculation step derives it again itself.
      resultsSY.l_bdg = prStiffener.EffectiveBendingSpan / 1000.0;
      resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
      resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
      resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
      resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;

      return true;
    }


    #endregion

    /// <summary>Calculate scantlings for a stiffener.
    /// </summary>
    #region -** ProcessTask23_CalculateRequiredNetSectionModulus_ **-
    
    public static bool Calculate_required_net_section_modulusb9d0f9cd_2017_4f4e_aa72_f69fa08719b7( ref Ship theShip
      , ref PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY
      , ref double k, ref MEnumSteelType steelType, ref double tensileRm, ref string materialName
      , ref double l_bdg, ref double Po, ref Compartment adjComp, ref Compartment curComp
      , ref DNVRV5CompartmentData seaChestCompData, ref double Z_req
      , IRuleService Service = null)
    {
      // Material data comes from the underlying stiffener's material, while the yield strength
      // comes from the PrStiffener wrapper.
      steelType = prStiffener.Stiffener.Material.MaterialTypeId;
      tensileRm = prStiffener.Stiffener.Material.TensileStrength;
      materialName = prStiffener.Stiffener.Material.Name;
      Rules.MaterialFactor_k_OK(steelType, prStiffener.Yield, tensileRm, materialName, out k);
      // The bending span is recomputed in metres (for example 2400 mm becomes 2.4 m) and
      // overwrites the value passed in.
      l_bdg = prStiffener.EffectiveBendingSpan / 1000.0;
      // --- Get sea chest blow out pressure.
      Po = 0.0;
      // The cast to PrLocalScantling gives access to the compartment lookups; for a PrStiffener
      // that is not a PrLocalScantling, this cast throws.
      adjComp = ((PrLocalScantling)prStiffener).GetAdjacentCsisCompartment();
      curComp = ((PrLocalScantling)prStiffener).GetCurrentCsisCompartment();
      // The adjacent compartment is checked first, so when both sides are sea chests the adjacent
      // one supplies the pressure.
      if (adjComp != null && adjComp.GetCCompAttr.mCSRCompartmentType == (int)Enum_MELVENIX_CompartmentType.SeaChest)
      {
        seaChestCompData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjComp);
      }
      else if (curComp != null && curComp.GetCCompAttr.mCSRCompartmentType == (int)Enum_MELVENIX_CompartmentType.SeaChest)
      {
        seaChestCompData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curComp);
      }
      // When neither compartment is a sea chest, Po stays 0 until the 2 bar floor is applied.
      if (seaChestCompData != null)
      {
        Po = seaChestCompData.SeaChestBlowOutPress;
      }
      // The floor means Z_req is never computed with less than 2 bar.
      Po = Math.Max(2, Po); // Ensures that we have at least 2 bar.
      // The report stores kN/m2 (bar x 100); Z_req below uses Po in bar.
      resultsSY.P = Po * 100.0;
      // --- Calculate with required thickness.
      Z_req = 0.0;
      // Z_req scales with the pressure, the spacing, the bending span in metres and k, so l_bdg
      // must already be in metres here.
      Rules.NetReqSectionModulusSeaChest(Po, prStiffener.Spacing, l_bdg, k, out Z_req);
      resultsSY.Z_min_net = Z_req;

      return true;
    }


    #endregion

    /// <summary>Store the result object for a stiffener.
    /// </summary>
    #region -** ProcessTask93_AddYieldingResult_ **-
    
    public static bool Add_yielding_result_objecta428f531_7d68_4382_b992_9fcfa185659d( ref PrStiffener prStiffener
      , ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY
      , IRuleService Service = null)
    {
      // The result is attached to the stiffener only after Z_min_net has been filled in.
      prStiffener.AddYieldingResult(resultsSY);
      return true;
    }


    #endregion

    /// <summary>Link combining all tasks and checks performed for the 'Calculate Prescriptive Scantlings/Sea chest stiffener' link.</summary>
    /// <remarks>This method contains 'compiled' code generated by the Rule Editor from the Task Execution Model! To avoid losing changes, 
    ///          it is recommended that the task execution model is only changed using the Rule Editor 'Tasks' view.</remarks>
    public static bool RunLinkCompiled( ref Ship theShip
                                      , ref PrStiffener prStiffener, ref double XPositionInmm
                                      , IRuleService Service = null)
    {
       // Initialize 'Service' object.
       if (Service == null) Service = GlobalService; // Must be after all 'out' variable settings, since this call clears the Log Window.
      // Check eligibility for 'SeaChest_Prescriptive_Stiffener' rule.
      // Call 'Calculate yield utilization' task for element.
      if (prStiffener.IsOnSeaChestBoundary)
      {
        RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
        double l_bdg_ = ((double)(0.0));
        // Out argument 'l_bdg' for child task.
        double l_shr_ = ((double)(0.0));
        // Out argument 'l_shr' for child task.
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
        Initialize_yielding_result_object2ff1fd31_0a45_4521_a57b_ad042ef9f956( ref theShip, ref prStiffener, ref XPositionInmm, ref resultsSY, ref l_shr_, ref l_bdg_, Service);
        // Call 'Calculate required net section modulus' task for element.
        Calculate_required_net_section_modulusb9d0f9cd_2017_4f4e_aa72_f69fa08719b7( ref theShip, ref prStiffener, ref resultsSY, ref k_, ref steelType_, ref tensileRm_, ref materialName_, ref l_bdg_, ref Po_, ref adjComp_, ref curComp_, ref seaChestCompData_, ref Z_req_, Service);
        // Call 'Add yielding result object' task for element.
        Add_yielding_result_objecta428f531_7d68_4382_b992_9fcfa185659d( ref prStiffener, ref resultsSY, Service);
      }
      // The link returns true even when the stiffener is skipped.
      return true;
    }

  }
}
