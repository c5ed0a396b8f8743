/*
 * Runs a stiffener fatigue calculation for one cross section at one frame position and writes the
 * results to HDF5 tables. RunLinkCompiled drives it by calling the other static methods in a fixed
 * order. It keeps all shared state in its own locals and passes them by ref, so each step reads
 * what earlier steps wrote. It computes cross-sectional properties for hot spots 1 and 2, then
 * loops over panels, stiffeners, both hot spots, loading conditions and eight load cases to fill
 * row objects with stresses, pressures and damage. It writes five tables per panel, then global
 * data and optional intermediate results at cross-section level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using RuleInterfaces.CSRH;
using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using CSRHHSR;
using RuleInterfaces.IMO;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.CommonDS;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.DefinitionDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.NauticusWarningsDS;
using static GALDALOR.Nauticus.Hull.CsisModel.ShipDataDS;
using GALDALOR.Nauticus.Hull.CsisModel.ShipLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Sofos_DefaultDS;

namespace Scripting
{
  /// <summary>
  /// Groups the calculation steps as static methods that declare no fields of their own. Each step
  /// takes its inputs and outputs as ref parameters, assigns the outputs, returns true, and reports
  /// problems through the shared RuleErrorList instead of through its return value. Only the call
  /// order in RunLinkCompiled ties the steps together, so moving a call means checking which ref
  /// values it reads and which it writes.
  /// </summary>
  public class CCSRHFatigue_FatigueCalculation : TaskDiagramBase
  {

    /// <summary>
    /// Returns the AllRuleBases singleton on every access. All rule formulas used below, such as
    /// Ka_Kb_factor, sigmaGD, the pressure rules and the damage rules, are reached through it, so
    /// this class only prepares their inputs and stores their outputs.
    /// </summary>
    public static AllRuleBases Rules
    {
      get { return AllRuleBases.Instance; }
    }

    /// <summary>
    /// Sets up run-wide state before any position or stiffener work. It chooses the corrosion
    /// percentage, decides how relative deflections are obtained, and creates the two GlobalData
    /// rows plus the empty row lists that later steps append to. It also locates the top wing tank
    /// deck point that later internal pressure calls receive. A V below 0.1 only adds a warning,
    /// and the method still returns true.
    /// </summary>
    public static  bool Prepare_for_calculation(ref System.String XPosition,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.String HDF5Path,ref System.String RelDispId,ref System.String ShipId,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.String fatHdf5Group,ref System.Int32 noStiffeners,ref System.Boolean stiffenerOk,ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType,ref System.Boolean cutOutSubtracted,ref System.Double corrosionFraction,ref System.Boolean useStressFactorsRelDisp,ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI,ref System.Boolean status,ref System.Collections.ArrayList GlobalDataList,ref RuleInterfaces.CSRH.GlobalData aftFatigueGlobalData,ref RuleInterfaces.CSRH.GlobalData fwdFatigueGlobalData,ref System.Collections.ArrayList hotSpotLoadCondArray,ref System.Collections.ArrayList stiffenerFinalResultArray,ref System.Collections.ArrayList hotSpotLoadCaseArray,ref System.Collections.ArrayList hotSpotGeneralArray,ref System.Collections.ArrayList pressureDataArray,ref System.Boolean hasTopWingTank,ref System.Double yTopWing,ref System.Double zTopWing,ref RuleInterfaces.CSRH.ListFatigueIntermediateResult fatigueIntermediateResultList,ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.StiffenerFatigueStressRange> fatigueStressRangeResultList,ref System.String message,ref System.String description,IRuleService Service=null)
    {
      /* start of user script "Prepare_for_calculation" */
      if (Service != null) ErrorList = Service.ErrorList;
      // Cleared here. Prepare_for_new_panel sets it for each panel, and Script finally replaces it
      // with the cross-section-level group.
      fatHdf5Group = "";
      // noStiffeners is incremented once for each stiffener that passes the filters in
      // RunLinkCompiled.
      noStiffeners = 0;
      stiffenerOk = false;
      // Passed unchanged to the cross-sectional properties step for both hot spots.
      efficiencyType = MEnumEfficiencyType.ReductionToMean;

      // The ship's HG_Gross_Percentage is used, and a summary header is written, only when both
      // flags hold; any other rule set uses 50.0. The value is a percentage: Calculate_Kn2
      // multiplies tC_plate by it and divides by 100, so 50.0 turns a tC_plate of 3.0 into 1.5.
      if ( theShip.ApplicableRules.IsCsr_IACS && theShip.ApplicableRules.IsHGGross)
      {
        corrosionFraction = theShip.ApplicableRules.HG_Gross_Percentage;
        // Writes the summary start entry to the HDF5 file for this XPosition, labelled as using
        // the special corrosion percentage.
        theShip.Calculations.WriteCalcSummaryStart(HDF5Path,"CSR Fatigue - with special tc corrosion percentage for cross section properties", XPosition);
      }
      else
      {
        corrosionFraction = 50.0;
      }
      
      // Only forwarded to the cross-sectional properties step.
      cutOutSubtracted = true;
      
      // Only the exact string "StressFactors" selects stress-factor scaling in the sigma_dD and
      // still-water deflection steps. Any other value leaves this flag false.
      useStressFactorsRelDisp = (RelDispId == "StressFactors");
      comAPI = null;
      // Any other non-empty id is read as the name of an FEA result set. comAPI stays null for an
      // empty id or "StressFactors", and the later deflection steps use comAPI != null to decide
      // whether to query deflections. A value of "Skip" also takes this branch; only
      // Set_hot_spot_data treats it specially.
      if ( RelDispId != "" && RelDispId != "StressFactors" )
      {
        // Using stress factors with relative deflections from the specified FEA set
        comAPI = new ComApiUtilCommand();
        // The read result is kept in status. On false, a fatal error naming the set is added, and
        // this method still runs to its end.
        status = comAPI.ReadFeaResults(ShipId, RelDispId);
        if ( !status )
        {
          ErrorList.FatalError("The specified set of relative deflections, " + RelDispId + ", was not found.", "");
        }
      }

      // Create new rows in HDF5 file for computed data.

      GlobalDataList      = new System.Collections.ArrayList();
      // The aft object is added first and the forward object second, so GlobalDataList holds two
      // rows in hot spot order 1 then 2. X_position picks between the two references by hot spot
      // number.
      aftFatigueGlobalData = new GlobalData();
      GlobalDataList.Add(aftFatigueGlobalData);
      fwdFatigueGlobalData = new GlobalData();
      GlobalDataList.Add(fwdFatigueGlobalData);
      // These five lists collect rows for the per-panel HDF5 tables. Each list is created once
      // here and then cleared at the start of every panel, so each panel's writes see only that
      // panel's rows.
      hotSpotLoadCondArray   = new System.Collections.ArrayList();
      stiffenerFinalResultArray = new System.Collections.ArrayList();
      hotSpotLoadCaseArray   = new System.Collections.ArrayList();
      hotSpotGeneralArray    = new System.Collections.ArrayList();
      pressureDataArray      = new System.Collections.ArrayList();

      // Verify if the cross section has a top wing tank. Thus calculate a point
      // on the top of the deck inside the wing tank
      CrossSectionUtils.GetTopWingTankPointAtDeck(crossSection, ref hasTopWingTank, ref yTopWing, ref zTopWing);
        
      // The intermediate-result lists are created once and never cleared. Get_intermediate_results
      // appends to them for every panel, and they are written once at the end when extended output
      // is requested.
      fatigueIntermediateResultList = new ListFatigueIntermediateResult();
      fatigueStressRangeResultList  = new List<StiffenerFatigueStressRange>();

      // The warning goes through AddWarningIfUnique, so repeated runs on the same error list add
      // it once. The message and description also stay in the ref variables for the caller.
      if(theShip.GeneralShipData.V < 0.1)
      {
        message = "Maximum service speed is less or equal to zero";
        description = "Please specify maximum service speed in General ship data";
        ErrorList.AddWarningIfUnique(message, description);
      }
      return true;
      /* end of user script "Prepare_for_calculation" */
    }

    /// <summary>
    /// Builds the fixed list of eight fatigue load cases in the order FR, NM, NMR, NML, FRR, FRL,
    /// BRR, BRL. The inner load case loop follows this order, so each loading condition contributes
    /// its HotSpotLoadCase rows in this order. Each entry's ToString() becomes the LoadCase text
    /// that Get_intermediate_results later parses back with Enum.Parse.
    /// </summary>
    public static  bool Fat_load_case_list(ref RuleInterfaces.CSRH.ListEnumCSRHFatLoadCases FatigueLoadCaseList,IRuleService Service=null)
    {
      /* start of user script "Fat_load_case_list" */
      FatigueLoadCaseList = new ListEnumCSRHFatLoadCases();
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.FR);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.NM);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.NMR);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.NML);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.FRR);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.FRL);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BRR);
      FatigueLoadCaseList.Add(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BRL);
      return true;
      /* end of user script "Fat_load_case_list" */
    }

    /// <summary>
    /// Turns the frame designation XPosition into XPositionInmm through the frame table and takes
    /// the aft frame position from the cross section. When any relative-deflection id is set, it
    /// also finds the nearby transverse bulkhead. The bulkhead lookup takes the position divided by
    /// 1000, and the returned position is multiplied back by 1000. For example, 45000 is looked up
    /// at 45.0, and a bulkhead at 44.8 gives xPosTBHDInmm 44800.
    /// </summary>
    public static  bool Set_X_positions(ref System.String XPosition,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.String RelDispId,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Double XPositionInmm,ref System.Double XPositionInmmHS,ref System.Double XPositionAftFrame,ref System.Double xPosTBHDInmm,ref GALDALOR.Nauticus.Hull.CsisModel.ShipDataDS.CTransBulkPositionsRow transBhd,IRuleService Service=null)
    {
      /* start of user script "Set_X_positions" */
      XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
      // XPositionInmm will be set again to the actual fatigue calculation position.
      // XPositionInmmHS is the x-pos of the editable form.
      XPositionInmmHS = 0.0;

      // A FirstAftInmm within MConst.TOLERANCE of -100000.0 is treated as not specified and
      // reported as fatal. XPositionAftFrame then keeps the value the caller passed in, which is
      // 0.0 from RunLinkCompiled.
      if(System.Math.Abs(crossSection.FirstAftInmm + 100000.0) < MConst.TOLERANCE)
      {
        ErrorList.FatalError("First Aft was not specified", "");
      }
      else
      {
        XPositionAftFrame = crossSection.FirstAftInmm;
      }

      // xPosTBHDInmm stays 0.0 when RelDispId is empty. Set_hot_spot_data compares against it only
      // when RelDispId is neither empty nor "Skip".
      xPosTBHDInmm = 0.0;
      if ( RelDispId != "" )
      {
        transBhd = theShip.Bulkheads.TrvBhds.GetTransverseBulkheadAtX(XPositionInmm / 1000.0);
        if ( transBhd != null )
        {
          xPosTBHDInmm = theShip.Bulkheads.TrvBhds.GetTransverseBulkheadXPosition(transBhd) * 1000.0;
        }
        else
        {
          // A missing bulkhead is fatal for any non-empty RelDispId, including "StressFactors" and
          // "Skip".
          ErrorList.FatalError("Transverse bulkhead close to x = " + XPositionInmm.ToString() + " were not found.", "");
        }
      }
      return true;

      /* end of user script "Set_X_positions" */
    }

    /// <summary>
    /// RunLinkCompiled calls this once per hot spot, before the cross-sectional properties step.
    /// Hot spot 1 selects the aft GlobalData and hot spot 2 the forward one; any other value leaves
    /// fatGlobalData on its previous reference. The chosen GlobalData and the cross section are
    /// both stamped with XPositionInmm, and XPositionInmmHS replaces the 0.0 set in
    /// Set_X_positions.
    /// </summary>
    public static  bool X_position(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref RuleInterfaces.CSRH.GlobalData aftFatigueGlobalData,ref RuleInterfaces.CSRH.GlobalData fwdFatigueGlobalData,ref RuleInterfaces.CSRH.GlobalData fatGlobalData,ref System.Double XPositionInmm,ref System.Double XPositionInmmHS,ref System.Int32 hotSpot,IRuleService Service=null)
    {
      /* start of user script "X_position" */
      if ( hotSpot == 1 )
      {
        fatGlobalData = aftFatigueGlobalData;
      }
      else if ( hotSpot == 2 )
      {
        fatGlobalData = fwdFatigueGlobalData;
      }
      XPositionInmmHS = XPositionInmm;
      fatGlobalData.XPos = XPositionInmm;
      crossSection.XPos  = XPositionInmm;
      return true;
      /* end of user script "X_position" */
    }

    /// <summary>
    /// Delegates to CCSRHFatigue_FatigueCrossSectionalProperties.RunLinkCompiled, reordering the
    /// arguments to match that method's signature. FatigueGlobalData is the aft or forward object
    /// chosen by X_position, so each hot spot's properties go to its own GlobalData row.
    /// </summary>
    public static  bool Call_CCSRHFatigue_FatigueCrossSectionalProperties_190001(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.String HDF5Path,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType,ref System.Boolean cutOutSubtracted,ref System.Double corrosionFraction,ref System.Double XPositionInmm,ref System.Double XPositionInmmHS,ref System.Int32 hotSpot,ref RuleInterfaces.CSRH.GlobalData FatigueGlobalData,IRuleService Service=null)
    {
      
      CCSRHFatigue_FatigueCrossSectionalProperties.RunLinkCompiled(ref theShip,ref crossSection,ref ErrorList,ref HDF5Path,ref efficiencyType,ref cutOutSubtracted,ref FatigueGlobalData,ref XPositionInmmHS,ref corrosionFraction,ref hotSpot,ref XPositionInmm,   Service);

      return true;
    }

    /// <summary>
    /// Runs once, after both property calculations and before the panel loop, whose steps all
    /// receive this crossSection.
    /// </summary>
    public static  bool Reset_cross_section_position(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref System.Double XPositionInmm,IRuleService Service=null)
    {
      /* start of user script "Reset_cross_section_position" */
      // We have to do it again, since the calculation changes the position
      crossSection.XPos  = XPositionInmm;
      return true;
      /* end of user script "Reset_cross_section_position" */
    }

    /// <summary>
    /// Points the output group at Fatigue/&lt;cross section name&gt;/&lt;panel ScriptId&gt; and
    /// empties the five per-panel row lists. The same list objects are referenced by the five
    /// writes at the end of each panel iteration. Clearing them here therefore keeps one panel's
    /// rows from being written again under the next panel's group.
    /// </summary>
    public static  bool Prepare_for_new_panel6b9ccff0_c18c_4003_9197_9fd4f58e977e(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref System.String fatHdf5Group,ref System.Collections.ArrayList hotSpotLoadCondArray,ref System.Collections.ArrayList stiffenerFinalResultArray,ref System.Collections.ArrayList hotSpotLoadCaseArray,ref System.Collections.ArrayList hotSpotGeneralArray,ref System.Collections.ArrayList pressureDataArray,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,IRuleService Service=null)
    {/* start of user script "Prepare_for_new_panel6b9ccff0_c18c_4003_9197_9fd4f58e977e" */
      // For example, a cross section named S1 and a panel ScriptId P3 give the group
      // Fatigue/S1/P3.
      fatHdf5Group = "Fatigue/" + crossSection.GetCrossSectionName() + "/" + thePanel.ScriptId;
      hotSpotLoadCondArray.Clear();
      stiffenerFinalResultArray.Clear();
      hotSpotLoadCaseArray.Clear();
      hotSpotGeneralArray.Clear();
      pressureDataArray.Clear();
      return true;
      /* end of user script "Prepare_for_new_panel6b9ccff0_c18c_4003_9197_9fd4f58e977e" */
    }

    /// <summary>
    /// Starts the result record for one stiffener and appends it to the panel's summary list, so
    /// the list follows stiffener order. It copies the stiffener's identity and geometry, fetches
    /// its fatigue analysis object, and fills unset end connection edge distances with 8.0.
    /// Resetting stiffenerOk to true lets the Ka/Kb and Kn2 steps together add at most one
    /// unsupported-connection warning for this stiffener across both hot spots.
    /// </summary>
    public static  bool Prepare_for_new_stiffener(ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Int32 noStiffeners,ref System.Boolean stiffenerOk,ref System.Collections.ArrayList stiffenerFinalResultArray,ref System.Double XPositionInmm,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,IRuleService Service=null)
    {
      
      // Progress goes to the console only, not to the error list.
      Console.WriteLine("Fatigue calculation: " + thePanel.Name + " " + theStiffener.Name);
				
      stiffenerOk = true;
      stiffenerFinalResult = new RuleInterfaces.CSRH.StiffenerFinalResults();
      stiffenerFinalResultArray.Add(stiffenerFinalResult);
      // RowID joins the panel and stiffener ScriptIds with no separator; for example, P3 and S12
      // give P3S12. The HotSpotGeneral, HotSpotLoadCase, PressureData and HotSpotLoadCondition
      // rows use the same key, which ties them to this summary row.
      stiffenerFinalResult.RowID          = thePanel.ScriptId + theStiffener.ScriptId;
      stiffenerFinalResult.PanelScriptID  = thePanel.ScriptId;
      stiffenerFinalResult.StiffenerScriptID  = theStiffener.ScriptId;
      stiffenerFinalResult.Panel          = thePanel.Name;
      stiffenerFinalResult.Stiffener      = theStiffener.Name;
      stiffenerFinalResult.XPos           = XPositionInmm;
      stiffenerFinalResult.y              = theStiffener.Position.Y;
      stiffenerFinalResult.z              = theStiffener.Position.Z;
      stiffenerFinalResult.WebDist        = theStiffener.WebDist;
      stiffenerFinalResult.Dimension      = theStiffener.Properties.DimensionsString;
      stiffenerFinalResult.Type           = theStiffener.Properties.ProfileTypeName;
      noStiffeners++;

      // This is an explicit cast, so a different runtime type throws InvalidCastException. Later
      // steps read EndConnID, IsMirrored, thicknesses and section values from this object, and
      // Prepare_general_data writes HotSpot into it.
      fatStiffener = (GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener)theStiffener.GetAnalysisObject(MEnumAnalysisObjectType.FATIGUE);

      // Assign default end connections when there is a mismatch in the user input
      if ( !theStiffener.EndConnection.DistStiffEdgeIsSet )
      {
        // Only values whose DistStiffEdgeIsSet is false are replaced. The default is written into
        // the stiffener's three end connection objects (EndConnection, EndConnectionAft and
        // EndConnectionFwd), which the footnote factor calls later read.
        theStiffener.EndConnection.DistStiffEdgeAndFaceEnd = 8.0;
      }
      if ( !theStiffener.EndConnectionAft.DistStiffEdgeIsSet )
      {
        theStiffener.EndConnectionAft.DistStiffEdgeAndFaceEnd = 8.0;
      }
      if ( !theStiffener.EndConnectionFwd.DistStiffEdgeIsSet )
      {
        theStiffener.EndConnectionFwd.DistStiffEdgeAndFaceEnd = 8.0;
      }

      // An Unknown stiffener group adds an error but does not skip the stiffener; both hot spots
      // are still evaluated for it.
      if ( theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Unknown )
      {
        ErrorList.AddError("Panel: " + thePanel.Name + ", stiffener " + theStiffener.Name +
                             ": Stiffener type not supported.",
                           "");
      }
      return true;
    }

    /// <summary>
    /// Always returns the list [1, 2], so every stiffener that reaches this step is evaluated at
    /// both hot spots. A mirrored EndConnID 32 only adds a warning and leaves the list unchanged.
    /// </summary>
    public static  bool Determine_no_hot_spots(ref Allegro.TaskExecution.RuleErrorList ErrorList,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref ListInt hotSpotArray,IRuleService Service=null)
    {
      
      hotSpotArray = new ListInt();
      hotSpotArray.Add(1);
      hotSpotArray.Add(2);
      if (fatStiffener.EndConnID == 32 && fatStiffener.IsMirrored)
      {
        ErrorList.AddWarning("End connection 32 is mirrored. This is not supported.", "");
      }
      return true;
    }

    /// <summary>
    /// Derives the positions and the end connection used for one hot spot. Pressure is taken
    /// mid-span, at the aft frame plus half the web spacing. Bending moment is taken at the aft
    /// frame for hot spot 1 and at the aft frame plus the web spacing for hot spot 2. Example: aft
    /// frame 40000 and WebDist 3200 give a pressure position of 41600 and moment positions of 40000
    /// and 43200.
    /// </summary>
    public static  bool Set_hot_spot_data(ref System.String RelDispId,ref System.Double XPositionInmm,ref System.Double XPositionAftFrame,ref System.Double xPosTBHDInmm,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,ref System.Int32 hotSpotIndex,ref System.Double XPosInmmPressure,ref System.Double XPosInmmBendingMoment,ref System.Boolean hotSpotAtTBHD,ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,IRuleService Service=null)
    {
      
      hotSpotAtTBHD = false;

      XPosInmmPressure = XPositionAftFrame + theStiffener.WebDist/2.0;

      if ( hotSpotIndex == 1 )
      {
        XPosInmmBendingMoment = XPositionAftFrame;
        theEndConnection = theStiffener.EndConnectionAft;
        // Hot spot 1 counts as at the bulkhead when the bulkhead lies at or aft of XPositionInmm,
        // and hot spot 2 when it lies at or forward of it. If the two positions coincide, both hot
        // spots qualify. Neither qualifies when RelDispId is empty or "Skip".
        if ( RelDispId != "" && RelDispId != "Skip" && xPosTBHDInmm <= XPositionInmm )
        {
          hotSpotAtTBHD = true;
        }
      }
      else if ( hotSpotIndex == 2 )
      {
        XPosInmmBendingMoment = XPositionAftFrame + theStiffener.WebDist;
        theEndConnection = theStiffener.EndConnectionFwd;
        if ( RelDispId != "" && RelDispId != "Skip" && xPosTBHDInmm >= XPositionInmm )
        {
          hotSpotAtTBHD = true;
        }
      }
      // Records whether the chosen end connection is double skin as the strings "Yes" or "No" on
      // the summary row. A hot spot index other than 1 or 2 leaves both theEndConnection and these
      // fields untouched.
      if ( hotSpotIndex == 1 )
      {
        if ( theEndConnection.DoubleSkin )
        {
          stiffenerFinalResult.isDoubleSkin1 = "Yes";
        }
        else
        {
          stiffenerFinalResult.isDoubleSkin1 = "No";
        }
      }
      else if ( hotSpotIndex == 2 )
      {
        if ( theEndConnection.DoubleSkin )
        {
          stiffenerFinalResult.isDoubleSkin2 = "Yes";
        }
        else
        {
          stiffenerFinalResult.isDoubleSkin2 = "No";
        }
      }
      return true;
    }

    /// <summary>
    /// Resets the per-hot-spot accumulators before the loading condition loop. sigma_max starts at
    /// -9e10, so the first sum above that value replaces it in Calculate_sigma_max.
    /// allLoadCondsIsOSTPredom starts true, and only Is_predom_load_case_OST ever clears it.
    /// </summary>
    public static  bool Prepare_hotSpotLoadCasesForHotSpot(ref RuleInterfaces.CSRH.ListHotSpotLoadCase hotSpotLoadCasesForHotSpot,ref System.Double sigma_max,ref System.Boolean allLoadCondsIsOSTPredom,ref RuleInterfaces.CSRH.ListHotSpotLoadCondition loadConditionsForHotSpot,IRuleService Service=null)
    {
      
      hotSpotLoadCasesForHotSpot = new ListHotSpotLoadCase();
      sigma_max = -9e10;
      allLoadCondsIsOSTPredom = true;
      loadConditionsForHotSpot = new ListHotSpotLoadCondition();
      return true;
    }

    /// <summary>
    /// Resolves the compartments on both sides of the stiffener. It looks up the current and
    /// adjacent CSIS compartments from the ids the stiffener reports, then their
    /// CSRHCompartmentData. XPosForCompartment is simply XPositionInmm. The adjacent data comes
    /// from GetCSRHMirroredCompartmentDataFromCsisComp only in one case: the section is symmetric,
    /// both ids resolve to the same object, and the stiffener's segment is on the centre line.
    /// </summary>
    public static  bool Set_compartments(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref System.Double XPositionInmm,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Double XPosForCompartment,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjacentCompartmentData,ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment currentCsisCompartment,ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjacentCsisCompartment,IRuleService Service=null)
    {
      
      // Positions for determining which compartment are more or less at a distance of the web spacing.
      XPosForCompartment = XPositionInmm;

      currentCsisCompartment = UtilityMethods.GetCCompartment(theShip.CsisShip, theStiffener.GetCurrentCsisCompartmentId());
      currentCompartmentData = theShip.Compartments.GetCSRHCompartmentDataFromCsisComp(currentCsisCompartment);
        
      adjacentCsisCompartment = UtilityMethods.GetCCompartment(theShip.CsisShip, theStiffener.GetAdjacentCsisCompartmentId());
      // The (object) casts force a reference comparison, so two distinct compartment objects never
      // count as the same here, even if an overloaded == would call them equal.
      if ( crossSection.IsSymmetric && (object)currentCsisCompartment == (object)adjacentCsisCompartment && theStiffener.getSegment().IsOnCL )
      {
        adjacentCompartmentData = theShip.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjacentCsisCompartment);
      }
      else
      {
        adjacentCompartmentData = theShip.Compartments.GetCSRHCompartmentDataFromCsisComp(adjacentCsisCompartment);
      }
      return true;
    }

    /// <summary>
    /// Gathers the hull girder inputs for one hot spot. tankerOrBulkCarrier becomes 1 for tankers
    /// and 2 for bulk carriers; otherwise it keeps the caller's 0, and the tanker test wins if both
    /// flags are set. The method also computes the sea-going hog and sag still-water moments and,
    /// for bulk carriers only, whether the hold at XPosForCompartment is a heavy ballast hold.
    /// </summary>
    public static  bool Set_SW_BM(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.Double XPosInmmBendingMoment,ref System.Double XPosForCompartment,ref System.Int32 tankerOrBulkCarrier,ref System.Double M_sw_h,ref System.Double M_sw_s,ref System.Boolean IsHeavyBallastHoldAtCrossSection,ref System.Boolean hasCargoHold,ref System.Int32 holdNo,ref System.String XPosCompartmentString,IRuleService Service=null)
    {
      
      if ( theShip.ApplicableRules.IsTanker )
      {
        tankerOrBulkCarrier = 1;
      }
      else if ( theShip.ApplicableRules.IsBulkCarrier )
      {
        tankerOrBulkCarrier = 2;
      }

      // The position is divided by 1000 for the lookup; for example, 43200 is passed as 43.2. Hot
      // spots 1 and 2 have different moment positions, so they can receive different moments.
      M_sw_h  = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip,CSRHLoadScenarioEnum.SeaGoing,
                                                             CSRHSagHogEnum.Hog, XPosInmmBendingMoment/1000.0);
      M_sw_s  = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip,CSRHLoadScenarioEnum.SeaGoing,
                                                             CSRHSagHogEnum.Sag, XPosInmmBendingMoment/1000.0);

      // Determining whether the hold has ballast in the downward bow direction.
      // Since it is done for existing loading conditions, this verification is valid.
      // But specified loading pattern in deviating loading conditions may have changed this.
      IsHeavyBallastHoldAtCrossSection = false;
      if ( theShip.ApplicableRules.IsBulkCarrier )
      {
        // The position is converted to a frame designation string, and
        // CargoHoldNoOfHoldInCrossSection fills holdNo from it. hasCargoHold is stored for the
        // caller, and IsHeavyBallastHold is asked about whatever holdNo that call produced.
        XPosCompartmentString = (string)theShip.FrameTable.GetFrameAtXpos(XPosForCompartment);
        hasCargoHold = theShip.Compartments.CargoHoldNoOfHoldInCrossSection(XPosCompartmentString, ref holdNo);        
        IsHeavyBallastHoldAtCrossSection = theShip.Compartments.IsHeavyBallastHold(holdNo);
      }
      return true;
    }

    /// <summary>
    /// Creates the HotSpotGeneral row for this hot spot and copies geometry, corrosion additions
    /// and section values into it. It must run before Calculate_Ka_and_Kb_for_hotspot, which writes
    /// K_a and K_b into this object, and before the load case steps that read it. The caller's
    /// hotSpotGeneral is replaced for each hot spot, so later steps see the current hot spot's row.
    /// </summary>
    public static  bool Prepare_general_data(ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref System.Collections.ArrayList hotSpotGeneralArray,ref System.Double XPositionInmm,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref System.Int32 hotSpotIndex,IRuleService Service=null)
    {
      
      // Within each hot spot iteration, this write comes before every read of fatStiffener,
      // including the EndConnID reads just below.
      fatStiffener.HotSpot = hotSpotIndex;  // Yes, it has to be done here

      if ( hotSpotIndex == 1 )
      {
        // The summary keeps the EndConnID read for each hot spot separately, in ConnectionType1
        // and ConnectionType2.
        stiffenerFinalResult.ConnectionType1 = fatStiffener.EndConnID;
      }
      else if ( hotSpotIndex == 2 )
      {
        stiffenerFinalResult.ConnectionType2 = fatStiffener.EndConnID;
      }

      hotSpotGeneral = new HotSpotGeneral();
      hotSpotGeneralArray.Add(hotSpotGeneral);
      hotSpotGeneral.RowID         = thePanel.ScriptId + theStiffener.ScriptId;
      hotSpotGeneral.PanelScriptID = thePanel.ScriptId;
      hotSpotGeneral.StiffenerScriptID = theStiffener.ScriptId;
      hotSpotGeneral.Panel         = thePanel.Name;
      hotSpotGeneral.Stiffener     = theStiffener.Name;
      hotSpotGeneral.XPos          = XPositionInmm;
      hotSpotGeneral.y             = theStiffener.Position.Y;
      hotSpotGeneral.z             = theStiffener.Position.Z;
      hotSpotGeneral.HotSpot       = hotSpotIndex;
      hotSpotGeneral.Spacing       = theStiffener.bplate;
      hotSpotGeneral.StiffenerType =
          MStiffenerProperties.StiffenerGroupToChar(theStiffener.Properties.StiffenerGroup);
      hotSpotGeneral.StiffenerHeight  = theStiffener.Properties.h;
      hotSpotGeneral.WebThickness     = theStiffener.Properties.tw;
      hotSpotGeneral.FlangeWidth      = theStiffener.Properties.bf;
      hotSpotGeneral.FlangeThickness  = theStiffener.Properties.tf;
      hotSpotGeneral.PlateThickness   = fatStiffener.BruttoPlateThickness;
      hotSpotGeneral.Angle            = theStiffener.Ang_web;
      hotSpotGeneral.tC_plate         = fatStiffener.tC_plate;
      hotSpotGeneral.tC_stiffenerWeb  = fatStiffener.tC_web;
      hotSpotGeneral.tC_stiffenerFlange = fatStiffener.tC_flange;
      hotSpotGeneral.WebSpacing       = theStiffener.WebDist;
      // l_bdg and x_e are divided by 1000, so 3200 is stored as 3.2. The section dimensions above
      // are stored as they come.
      hotSpotGeneral.l_bdg            = fatStiffener.l_bdg / 1000.0;
      hotSpotGeneral.x_hotSpot        = fatStiffener.x_e / 1000.0;
      hotSpotGeneral.b_eff            = fatStiffener.b_eff;
      hotSpotGeneral.MomentOfInertia  = fatStiffener.MomentOfInertia;
      hotSpotGeneral.NeutralAxis      = fatStiffener.NeutralAxis;
      hotSpotGeneral.w                = fatStiffener.SectionModulus;
      hotSpotGeneral.ConnectionType   = fatStiffener.EndConnID;

      return true;
    }

    /// <summary>
    /// Computes the hot spot factors K_a and K_b. Hot spot 1 uses the aft end connection, the
    /// second attachment thickness and end index 2; hot spot 2 uses the forward end connection, the
    /// first thickness and index 1. An override above -999.9 on the end connection wins but is
    /// scaled by footnote2factor. Otherwise the Ka or Kb from Ka_Kb_factor is stored unscaled.
    /// </summary>
    public static  bool Calculate_Ka_and_Kb_for_hotspot(ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Boolean stiffenerOk,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref System.Int32 hotSpotIndex,ref System.Double Ka,ref System.Double Kb,ref System.Double footnote2factor,ref System.Double thickness1,ref System.Double thickness2,IRuleService Service=null)
    {
      
      if ( hotSpotIndex == 1 )
      {
        Rules.ThicknessOfAttachment(theStiffener.EndConnectionAft, fatStiffener.EndConnID, fatStiffener.IsMirrored, out thickness1, out thickness2 );
        if ( !Rules.Ka_Kb_factor(theStiffener.EndConnectionAft, theStiffener.Properties.StiffenerGroup, thickness2, theStiffener.Properties.tw,
                                 fatStiffener.EndConnID, fatStiffener.IsMirrored, 2, out Ka, out Kb) )
        {
          // The warning is added only while stiffenerOk is still true, and stiffenerOk is shared
          // with Calculate_Kn2, so only the first unsupported case per stiffener is reported. Ka
          // and Kb still hold whatever the failed call assigned to its out parameters.
          if ( stiffenerOk )
          {
            stiffenerOk = false;
            ErrorList.AddWarning("Panel: " + thePanel +
                                   ", Stiffener: " + theStiffener +
                                   ".  The specified end connection is not supported in Ch 9, Sec 3, Table 2.",
                                 "");
          }
        }
        Rules.DistStiffEdgeAttachmentFootNote2(theStiffener.Properties.StiffenerGroup, fatStiffener.EndConnID,
                                               theStiffener.EndConnectionAft.DistStiffEdgeAndFaceEnd, thickness2,
                                               theStiffener.Properties.tw, out footnote2factor);
        // Apply potential overwrite values for hot spot factors
        if ( theStiffener.EndConnectionAft.Ka_2 > -999.9 )
        {
          // Example: an override Ka_2 of 1.5 with footnote2factor 1.1 gives K_a 1.65. An override
          // of -1000, or any value at or below -999.9, falls back to the computed Ka.
          hotSpotGeneral.K_a = footnote2factor * theStiffener.EndConnectionAft.Ka_2;
        }
        else
        {
          hotSpotGeneral.K_a = Ka;
        }
        if ( theStiffener.EndConnectionAft.Kb_2 > -999.9 )
        {
          hotSpotGeneral.K_b = footnote2factor * theStiffener.EndConnectionAft.Kb_2;
        }
        else
        {
          hotSpotGeneral.K_b = Kb;
        }
      }
      else if ( hotSpotIndex == 2 )
      {
        Rules.ThicknessOfAttachment(theStiffener.EndConnectionFwd, fatStiffener.EndConnID, fatStiffener.IsMirrored, out thickness1, out thickness2);
        if ( !Rules.Ka_Kb_factor(theStiffener.EndConnectionFwd, theStiffener.Properties.StiffenerGroup, thickness1, theStiffener.Properties.tw,
                                 fatStiffener.EndConnID,  fatStiffener.IsMirrored, 1, out Ka, out Kb) )
        {
          if ( stiffenerOk )
          {
            stiffenerOk = false;
            ErrorList.AddWarning("Panel: " + thePanel +
                                   ", Stiffener: " + theStiffener +
                                   ".  The specified end connection is not supported in Ch 9, Sec 3, Table 2.",
                                 "");
          }
        }
        Rules.DistStiffEdgeAttachmentFootNote2(theStiffener.Properties.StiffenerGroup, fatStiffener.EndConnID,
                                               theStiffener.EndConnectionFwd.DistStiffEdgeAndFaceEnd, thickness1,
                                               theStiffener.Properties.tw, out footnote2factor);
        // Apply potential overwrite values for hot spot factors
        if ( theStiffener.EndConnectionFwd.Ka_1 > -999.9 )
        {
          // The forward end connection is checked through its _1 override fields (Ka_1, Kb_1),
          // while the aft end above uses its _2 fields.
          hotSpotGeneral.K_a = footnote2factor * theStiffener.EndConnectionFwd.Ka_1;
        }
        else
        {
          hotSpotGeneral.K_a = Ka;
        }
        if ( theStiffener.EndConnectionFwd.Kb_1 > -999.9 )
        {
          hotSpotGeneral.K_b = footnote2factor * theStiffener.EndConnectionFwd.Kb_1;
        }
        else
        {
          hotSpotGeneral.K_b = Kb;
        }
      }
      return true;
    }

    /// <summary>
    /// Copies a hot spot factor into the stiffener summary only while the summary field is still 0
    /// and the new factor is positive. Each stiffener has one summary row and each hot spot runs
    /// once per stiffener, so this records that hot spot's factor. A zero or negative factor leaves
    /// the summary field at 0.
    /// </summary>
    public static  bool Save_applied_Ka_and_Kb(ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,ref System.Int32 hotSpotIndex,IRuleService Service=null)
    {
      
      if ( hotSpotIndex == 1 )
      {
        if ( stiffenerFinalResult.Ka_1 == 0 && hotSpotGeneral.K_a > 0 )
        {
          stiffenerFinalResult.Ka_1 = hotSpotGeneral.K_a;
        }
        if ( stiffenerFinalResult.Kb_1 == 0 && hotSpotGeneral.K_b > 0 )
        {
          stiffenerFinalResult.Kb_1 = hotSpotGeneral.K_b;
        }
      }
      else if ( hotSpotIndex == 2 )
      {
        if ( stiffenerFinalResult.Ka_2 == 0 && hotSpotGeneral.K_a > 0 )
        {
          stiffenerFinalResult.Ka_2 = hotSpotGeneral.K_a;
        }
        if ( stiffenerFinalResult.Kb_2 == 0 && hotSpotGeneral.K_b > 0 )
        {
          stiffenerFinalResult.Kb_2 = hotSpotGeneral.K_b;
        }
      }
      return true;
    }

    /// <summary>
    /// Sets K_n2 on the hot spot row. An end connection with OverwriteUnsymmetricProf supplies
    /// UnsymmetricalProfileFactor directly. Otherwise UnsymmetricalStiffenerWeb is called with
    /// hotSpotGeneral, and its boolean result only decides whether a warning is added. tC_plate_n50
    /// is tC_plate scaled by the percentage; for example, 3.0 at 50.0 gives 1.5.
    /// </summary>
    public static  bool Calculate_Kn2(ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Boolean stiffenerOk,ref System.Double corrosionFraction,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,ref System.Double tC_plate_n50,IRuleService Service=null)
    {
      
      // Or: "corrosion value n = 1", Ch.9, Sec.3, Table 2, eff.factor 1b
      tC_plate_n50 = fatStiffener.tC_plate * corrosionFraction / 100.0;

      if ( theEndConnection.OverwriteUnsymmetricProf )
      {
        hotSpotGeneral.K_n2 = theEndConnection.UnsymmetricalProfileFactor;
      }
      else if ( !Rules.UnsymmetricalStiffenerWeb(theStiffener, fatStiffener, corrosionFraction, tC_plate_n50, hotSpotGeneral) )
      {
        if ( stiffenerOk )
        {
          stiffenerOk = false;
          // A corrugated stiffener whose StType is not 20 gets the bulb-type message, and every
          // other failure gets the generic message. Because stiffenerOk is cleared just above,
          // either message appears at most once per stiffener.
          if ( theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Corrugated && theStiffener.Properties.StType != 20 )
          {
            // Bulb type is not implemented in K_n2 factor calculation
            ErrorList.AddWarning("Panel: " + thePanel.Name +
                                   ", Stiffener: " + theStiffener.Name +
                                   ". The bulb type is not supported in the Kn factor calculations.",
                                 "");
          }
          else
          {
            ErrorList.AddWarning("Panel: " + thePanel.Name +
                                   ", Stiffener: " + theStiffener.Name +
                                   ". Rule Kn2 evaluated to false.",
                                 "");
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Gets f_NA from the ship and the unconverted stiffener Z, and stores it on the hot spot row
    /// that the later stress steps receive.
    /// </summary>
    public static  bool Calculate_correction_factor(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Double f_NA,IRuleService Service=null)
    {
      

      Rules.f_NA_CorrectionFactor(theShip, theStiffener.Position.Z, out f_NA);
      hotSpotGeneral.f_NA = f_NA;
      return true;
    }

    /// <summary>
    /// Looks up the load records of both compartments for the given loading condition. Either
    /// record may be null; Calculate_Pressures then zeroes that side's pressures.
    /// Prepare_load_condition repeats the same lookup later for the same condition.
    /// </summary>
    public static  bool Compartment_loads(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue currentCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjacentCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjacentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,IRuleService Service=null)
    {
      
      // Find gravity load (lightship, consumables, cargo (deadweigh) and densities of the actual conditions
      currentCompLoad = loadCondition.CompartmentLoadFromCompData(currentCompartmentData);
      adjacentCompLoad = loadCondition.CompartmentLoadFromCompData(adjacentCompartmentData);
      return true;
    }

    /// <summary>
    /// Determines the relative deflection factor Kd for one loading condition. Kd stays 0 unless
    /// the hot spot is at the bulkhead, the stress-factor option is on and the ship is a tanker. In
    /// that case an end connection override supplies the ballast or homogeneous value. Otherwise
    /// KdStressFactorRelDisp_OK supplies anchor values that are interpolated by stiffener position,
    /// vertically along the side or across the bottom; all other stiffeners get otherLogitudinal.
    /// </summary>
    public static  bool Kd_for_tankers__TBHD(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Boolean useStressFactorsRelDisp,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Boolean hotSpotAtTBHD,ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,ref System.Double sideBottomOrDeck,ref System.Double sideMidPos,ref System.Double bottomAtCL,ref System.Double bottomAtGirders,ref System.Double bottomMidPos,ref System.Double Kd,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref System.Double otherLogitudinal,ref System.Boolean statusOK,ref System.Double zLowestStringer,ref System.Double yDeckCorner,ref System.Double zDeckCorner,ref System.String warningString,ref System.Double midPoint,ref System.Double yLeftmostGirder,ref System.Double yRightmostGirder,ref System.Double yGirder1,ref System.Double zGirder1,ref System.Double yGirder2,ref System.Double zGirder2,ref System.Double valueGirder,ref System.Double yMidPoint,ref System.Double yGirder,IRuleService Service=null)
    {
      
      // Find Kd factor for tankers
      Kd = 0.0;

      if ( hotSpotAtTBHD && useStressFactorsRelDisp && theShip.ApplicableRules.IsTanker )
      {
        if ( theEndConnection.OverwriteRelDefFactor )
        {
          // Any condition other than Ballast takes the homogeneous override.
          if ( loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Ballast )
          {
            Kd = theEndConnection.RelDefBallast;
          }
          else
          {
            Kd = theEndConnection.RelDefHomogenous;
          }
        }
        else // if(theEndConnection.OverwriteRelDefFactor)
        {
          // The boolean argument is true for Ballast conditions. The six out values are the
          // anchors used by the interpolations below.
          Rules.KdStressFactorRelDisp_OK((loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Ballast),
                                         out bottomMidPos, out bottomAtGirders, out bottomAtCL, out sideMidPos, out sideBottomOrDeck, out otherLogitudinal);

          // Stiffener in the min height row in the stress factor table
          if ( (theStiffener.Level1Position == MEnumLevel1.TOP_DECK ||
                theStiffener.Level1Position == MEnumLevel1.TOP_DOUBLE_BOTTOM ||
                theStiffener.Level1Position == MEnumLevel1.COLLISION_BULKHEAD) &&
               theStiffener.Girder == MEnumLevel2.NONE )
          {
            zLowestStringer = CrossSectionUtils.FindLowestSideStringer(crossSection);
            // A result below 0.1 is treated as not found. An error is added, but the value is
            // still used as the lower end of the band below.
            if ( zLowestStringer < 0.1 )
            {
              ErrorList.AddError("The lowest stringer in the cross section was not found. This will affect the stress factors in relative deflection calculations.", "");
            }

            statusOK = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref yDeckCorner, ref zDeckCorner, ref warningString);
            if ( !statusOK )
            {
              ErrorList.AddError("The deck corner in the cross section was not found. This will affect the stress factors in relative deflection calculations.", warningString);
            }
            // Both corner coordinates are multiplied by 1000 before being compared with
            // Position.Z, even when the corner was not found. zLowestStringer is used without
            // scaling.
            yDeckCorner *= 1000.0;
            zDeckCorner *= 1000.0;
  
            // Stiffeners below the lowest stringer or above the deck corner take otherLogitudinal;
            // only those inside the band are interpolated.
            if ( theStiffener.Position.Z < zLowestStringer || theStiffener.Position.Z > zDeckCorner )
            {
              Kd = otherLogitudinal;
            }
            else
            {
              // Example: stringer 10000 and corner 20000 give a midpoint of 15000. A stiffener at
              // Z 17500 is interpolated between sideMidPos at 15000 and sideBottomOrDeck at 20000,
              // while one at 12000 is interpolated between sideBottomOrDeck at 10000 and
              // sideMidPos at 15000.
              midPoint = 0.5 * ( zDeckCorner + zLowestStringer );
              if ( theStiffener.Position.Z >= midPoint )
              {
                Rules.InterpolateValue_OK(midPoint, zDeckCorner, sideMidPos, sideBottomOrDeck, theStiffener.Position.Z, out Kd);
              }
              else
              {
                Rules.InterpolateValue_OK(zLowestStringer, midPoint, sideBottomOrDeck, sideMidPos, theStiffener.Position.Z, out Kd);
              }
            }
          }
          // Stiffener in bottom longitudinals
          else if ( (theStiffener.Level1Position == MEnumLevel1.INNERBOTTOM ||
                     theStiffener.Level1Position == MEnumLevel1.BOTTOM ||
                     theStiffener.Level1Position == MEnumLevel1.TRUNK_BOTTOM) &&
                    theStiffener.Girder == MEnumLevel2.NONE )
          {
            // A failure here only adds an error. The girder y values then keep whatever the helper
            // left in them, starting from the 0.0 set by RunLinkCompiled for each loading
            // condition.
            statusOK = CrossSectionUtils.FindOutmostBottomGirders(crossSection, ref yLeftmostGirder, ref yRightmostGirder);

            if ( !statusOK )
            {
              ErrorList.AddError("The outmost bottom girders in the cross section were not found. This will affect the stress factors in relative deflection calculations.", "");
            }
                
            // Only stiffeners between the outermost girders, boundaries included, are
            // interpolated; any stiffener outside them takes otherLogitudinal.
            if ( theStiffener.Position.Y >= yLeftmostGirder && theStiffener.Position.Y <= yRightmostGirder )
            {
              statusOK = CrossSectionUtils.GetAdjacentBottomGirdersForStiffener(theStiffener, ref yGirder1, ref zGirder1, ref yGirder2, ref zGirder2);
              if ( !statusOK )
              {
                ErrorList.AddError("The girders adjacent to the stiffener were not found. This will affect the stress factors in relative deflection calculations.", "");
              }

              valueGirder = bottomAtGirders;
              // The stiffener is placed relative to the midpoint of its two neighbouring girders.
              // On the lower-y half the girder with the smaller y is the anchor, and on the upper
              // half the one with the larger y. An anchor within 1e-4 of y = 0 uses bottomAtCL
              // instead of bottomAtGirders. Example: girders at 0 and 4000 with a stiffener at
              // 1000 give midpoint 2000, so the stiffener is interpolated from bottomAtCL at 0
              // toward bottomMidPos at 2000.
              yMidPoint = 0.5 * ( yGirder1 + yGirder2 );
              if ( theStiffener.Position.Y <= yMidPoint )
              {
                if ( yGirder1 <= yGirder2 )
                {
                  yGirder = yGirder1;
                  if ( System.Math.Abs(yGirder1) < 1e-4 )
                  {
                    valueGirder = bottomAtCL;
                  }
                }
                else
                {
                  yGirder = yGirder2;
                  if ( System.Math.Abs(yGirder2) < 1e-4 )
                  {
                    valueGirder = bottomAtCL;
                  }
                }
                  
                Rules.InterpolateValue_OK(yGirder, yMidPoint, valueGirder, bottomMidPos, theStiffener.Position.Y, out Kd);
              }
              else
              {
                if ( yGirder1 >= yGirder2 )
                {
                  yGirder = yGirder1;
                  if ( System.Math.Abs(yGirder1) < 1e-4 )
                  {
                    valueGirder = bottomAtCL;
                  }
                }
                else
                {
                  yGirder = yGirder2;
                  if ( System.Math.Abs(yGirder2) < 1e-4 )
                  {
                    valueGirder = bottomAtCL;
                  }
                }
                Rules.InterpolateValue_OK(yMidPoint, yGirder, bottomMidPos, valueGirder, theStiffener.Position.Y, out Kd);
              }
            }
            else
            {
              Kd = otherLogitudinal;
            }
          }
          else
          {
            Kd = otherLogitudinal;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Creates the HotSpotLoadCase row and its PressureData companion for one loading condition and
    /// load case. The row is added to the panel-wide list for output and to the per-hot-spot list
    /// used by the later stress range, predominance and f_warp passes. LoadCondId stores the
    /// condition's C_OID, which the predominance loop uses to match rows to conditions. Kd is the
    /// value computed once for this condition.
    /// </summary>
    public static  bool Prepare_load_case(ref System.Collections.ArrayList hotSpotLoadCaseArray,ref System.Collections.ArrayList pressureDataArray,ref System.Double XPositionInmm,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Int32 hotSpotIndex,ref RuleInterfaces.CSRH.ListHotSpotLoadCase hotSpotLoadCasesForHotSpot,ref System.Double Kd,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,ref RuleInterfaces.CSRH.PressureData pressureData,IRuleService Service=null)
    {
      
      hotSpotLoadCase = new HotSpotLoadCase();
      hotSpotLoadCaseArray.Add(hotSpotLoadCase);
      hotSpotLoadCasesForHotSpot.Add(hotSpotLoadCase);
      hotSpotLoadCase.RowID           = thePanel.ScriptId + theStiffener.ScriptId;
      hotSpotLoadCase.PanelScriptID   = thePanel.ScriptId;
      hotSpotLoadCase.StiffenerScriptID   = theStiffener.ScriptId;
      hotSpotLoadCase.Panel           = thePanel.Name;
      hotSpotLoadCase.Stiffener       = theStiffener.Name;
      hotSpotLoadCase.XPos            = XPositionInmm;
      hotSpotLoadCase.y               = theStiffener.Position.Y;
      hotSpotLoadCase.z               = theStiffener.Position.Z;
      hotSpotLoadCase.StiffenerType   = MStiffenerProperties.StiffenerGroupToChar(theStiffener.Properties.StiffenerGroup);
      hotSpotLoadCase.StiffenerHeight = theStiffener.Properties.h;
      hotSpotLoadCase.WebThickness    = theStiffener.Properties.tw;
      hotSpotLoadCase.FlangeWidth     = theStiffener.Properties.bf;
      hotSpotLoadCase.FlangeThickness = theStiffener.Properties.tf;
      hotSpotLoadCase.HotSpot         = hotSpotIndex;
      hotSpotLoadCase.LoadCond        = loadCondition.Name;
      // Stores the enum member name, for example "FR". Get_intermediate_results parses this text
      // back, and the two predominance checks compare against it.
      hotSpotLoadCase.LoadCase        = loadCase.ToString();
      hotSpotLoadCase.LoadCondId      = loadCondition.C_OID;
      hotSpotLoadCase.Kd              = Kd;

      // Cross section loads during relative deflections. To be write out to check sheet
      pressureData = new PressureData();
      pressureDataArray.Add(pressureData);
      pressureData.RowID         = thePanel.ScriptId + theStiffener.ScriptId;
      pressureData.PanelScriptID = thePanel.ScriptId;
      pressureData.StiffenerScriptID = theStiffener.ScriptId;
      pressureData.Panel         = thePanel.Name;
      pressureData.Stiffener     = theStiffener.Name;
      pressureData.XPos          = XPositionInmm;
      pressureData.y             = theStiffener.Position.Y;
      pressureData.z             = theStiffener.Position.Z;
      pressureData.HotSpot       = hotSpotIndex;
      pressureData.LoadCond      = loadCondition.Name;
      pressureData.LoadCase      = loadCase.ToString();
      return true;
    }

    /// <summary>
    /// Calls sigmaGD twice on the same row, with the argument 1 and then 2, at this hot spot's
    /// bending moment position. Get_intermediate_results later reads sigma_GD_i1j and sigma_GD_i2j
    /// from this row.
    /// </summary>
    public static  bool sigma_GD_i1j_and_i2j(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.GlobalData fatGlobalData,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Double XPosInmmBendingMoment,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,IRuleService Service=null)
    {
      /* start of user script "sigma_GD_i1j_and_i2j" */
      
      // CSR-OT: Ch.9, Sec.3, eff. 5.11; CSR-BC: Ch.5, Sec.4, eff.5.5
      Rules.sigmaGD(theShip, theStiffener, loadCondition, hotSpotGeneral,
                    hotSpotLoadCase, loadCase, 1, XPosInmmBendingMoment, fatGlobalData);
      // CSR-OT: eff. 5.12, CSR-BC: eff.5.6
      Rules.sigmaGD(theShip, theStiffener, loadCondition, hotSpotGeneral,
                    hotSpotLoadCase, loadCase, 2, XPosInmmBendingMoment, fatGlobalData);
      return true;
      /* end of user script "sigma_GD_i1j_and_i2j" */
    }

    /// <summary>
    /// Computes pressures on the current side (c suffix) and adjacent side (a suffix) for sub-cases
    /// 1 and 2, then stores current-minus-adjacent differences on the row and on pressureData. An
    /// external side gets only PW and PS; an internal side with a load record gets only Pls, Pbs,
    /// Pld and Pbd. A side without a load record gives zeros. Example: PW1c 40 and PW1a 15 give
    /// eta_W_P_W_i1j 25.
    /// </summary>
    public static  bool Calculate_Pressures(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue currentCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjacentCompLoad,ref System.Boolean hasTopWingTank,ref System.Double yTopWing,ref System.Double zTopWing,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Double XPosInmmPressure,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjacentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,ref RuleInterfaces.CSRH.PressureData pressureData,ref System.Double Pls1c,ref System.Double Pbs1c,ref System.Double Pld1c,ref System.Double Pbd1c,ref System.Double PW1c,ref System.Double PS1c,ref System.Double Pls2c,ref System.Double Pbs2c,ref System.Double Pld2c,ref System.Double Pbd2c,ref System.Double PW2c,ref System.Double PS2c,ref System.Double Pls1a,ref System.Double Pbs1a,ref System.Double Pld1a,ref System.Double Pbd1a,ref System.Double PW1a,ref System.Double PS1a,ref System.Double Pls2a,ref System.Double Pbs2a,ref System.Double Pld2a,ref System.Double Pbd2a,ref System.Double PW2a,ref System.Double PS2a,IRuleService Service=null)
    {
      /* start of user script "Calculate_Pressures" */

      // Pressures are calculated in a subroutine only valid in the location
      // of the respective hotspot. The subroutine must reset the current
      // cross section position after use.

      if ( currentCompartmentData.IsExternal )
      {
        Rules.PressureExternalFatigue(theShip, theStiffener, loadCondition, loadCase, crossSection, 1, XPosInmmPressure, out PW1c, out PS1c);
        Rules.PressureExternalFatigue(theShip, theStiffener, loadCondition, loadCase, crossSection, 2, XPosInmmPressure, out PW2c, out PS2c);
        Pls1c = 0.0;
        Pbs1c = 0.0;
        Pld1c = 0.0;
        Pbd1c = 0.0;
        Pls2c = 0.0;
        Pbs2c = 0.0;
        Pld2c = 0.0;
        Pbd2c = 0.0;
      }
      else if ( currentCompLoad != null )
      {
        // For internal pressures the boolean argument is true for the current side and false for
        // the adjacent side; hasTopWingTank and the top wing point come from
        // Prepare_for_calculation.
        Rules.PressureInternalFatigue(theShip, theStiffener, loadCondition, loadCase, currentCompLoad, currentCompartmentData, crossSection, pressureData, 1, true, XPosInmmPressure, hasTopWingTank, yTopWing, zTopWing, out Pls1c, out Pbs1c, out Pld1c, out Pbd1c);
        Rules.PressureInternalFatigue(theShip, theStiffener, loadCondition, loadCase, currentCompLoad, currentCompartmentData, crossSection, pressureData, 2, true, XPosInmmPressure, hasTopWingTank, yTopWing, zTopWing, out Pls2c, out Pbs2c, out Pld2c, out Pbd2c);
        PW1c = 0.0;
        PS1c = 0.0;
        PW2c = 0.0;
        PS2c = 0.0;
      }
      else
      {
        PW1c = 0.0;
        PS1c = 0.0;
        PW2c = 0.0;
        PS2c = 0.0;
        Pls1c = 0.0;
        Pbs1c = 0.0;
        Pld1c = 0.0;
        Pbd1c = 0.0;
        Pls2c = 0.0;
        Pbs2c = 0.0;
        Pld2c = 0.0;
        Pbd2c = 0.0;
      }

      // The adjacent side follows the same three-way choice independently. An external current
      // side next to an internal adjacent tank therefore gives wave and PS terms from one side and
      // tank terms from the other.
      if ( adjacentCompartmentData.IsExternal )
      {
        Rules.PressureExternalFatigue(theShip, theStiffener, loadCondition, loadCase, crossSection, 1, XPosInmmPressure, out PW1a, out PS1a);
        Rules.PressureExternalFatigue(theShip, theStiffener, loadCondition, loadCase, crossSection, 2, XPosInmmPressure, out PW2a, out PS2a);
        Pls1a = 0.0;
        Pbs1a = 0.0;
        Pld1a = 0.0;
        Pbd1a = 0.0;
        Pls2a = 0.0;
        Pbs2a = 0.0;
        Pld2a = 0.0;
        Pbd2a = 0.0;
      }
      else if ( adjacentCompLoad != null )
      {
        Rules.PressureInternalFatigue(theShip, theStiffener, loadCondition, loadCase, adjacentCompLoad, adjacentCompartmentData, crossSection, pressureData, 1, false, XPosInmmPressure, hasTopWingTank, yTopWing, zTopWing, out Pls1a, out Pbs1a, out Pld1a, out Pbd1a);
        Rules.PressureInternalFatigue(theShip, theStiffener, loadCondition, loadCase, adjacentCompLoad, adjacentCompartmentData, crossSection, pressureData, 2, false, XPosInmmPressure, hasTopWingTank, yTopWing, zTopWing, out Pls2a, out Pbs2a, out Pld2a, out Pbd2a);
        PW1a = 0.0;
        PS1a = 0.0;
        PW2a = 0.0;
        PS2a = 0.0;
      }
      else
      {
        Pls1a = 0.0;
        Pbs1a = 0.0;
        Pld1a = 0.0;
        Pbd1a = 0.0;
        Pls2a = 0.0;
        Pbs2a = 0.0;
        Pld2a = 0.0;
        Pbd2a = 0.0;
        PW1a = 0.0;
        PS1a = 0.0;
        PW2a = 0.0;
        PS2a = 0.0;
      }

      // PW and PS are non-zero only on external sides, and Pls, Pbs, Pld and Pbd only on internal
      // ones, so each difference combines just the terms the two side types produced.
      hotSpotLoadCase.eta_W_P_W_i1j    = PW1c - PW1a;
      hotSpotLoadCase.eta_W_P_W_i2j    = PW2c - PW2a;

      pressureData.eta_W_P_W_i1j = hotSpotLoadCase.eta_W_P_W_i1j;
      pressureData.eta_W_P_W_i2j = hotSpotLoadCase.eta_W_P_W_i2j;
      pressureData.PW1_curr      = PW1c;
      pressureData.PW1_adj       = PW1a;
      pressureData.PW2_curr      = PW2c;
      pressureData.PW2_adj       = PW2a;

      hotSpotLoadCase.eta_ld_P_ld_i1j  = Pld1c - Pld1a;
      hotSpotLoadCase.eta_ld_P_ld_i2j  = Pld2c - Pld2a;
      pressureData.eta_ld_P_ld_i1j = hotSpotLoadCase.eta_ld_P_ld_i1j;
      pressureData.Pld1_curr       = Pld1c;
      pressureData.Pld1_adj        = Pld1a;
      pressureData.eta_ld_P_ld_i2j = hotSpotLoadCase.eta_ld_P_ld_i2j;
      pressureData.Pld2_curr       = Pld2c;
      pressureData.Pld2_adj        = Pld2a;

      hotSpotLoadCase.eta_bd_P_bd_i1j  = Pbd1c - Pbd1a;
      hotSpotLoadCase.eta_bd_P_bd_i2j  = Pbd2c - Pbd2a;
      pressureData.eta_bd_P_bd_i1j = hotSpotLoadCase.eta_bd_P_bd_i1j;
      pressureData.eta_bd_P_bd_i2j = hotSpotLoadCase.eta_bd_P_bd_i2j;
      pressureData.Pbd1_curr       = Pbd1c;
      pressureData.Pbd1_adj        = Pbd1a;
      pressureData.Pbd2_curr       = Pbd2c;
      pressureData.Pbd2_adj        = Pbd2a;

      // Only the sub-case 1 values feed these static terms. The sub-case 2 static pressures (PS2c,
      // Pls2c, Pbs2c and their adjacent counterparts) are computed but not stored on the row or on
      // pressureData.
      hotSpotLoadCase.eta_S_P_S_j   = PS1c - PS1a;          // Same for hot spot 1 and 2
      hotSpotLoadCase.eta_ls_P_ls_j = Pls1c - Pls1a;        // Same for hot spot 1 and 2
      hotSpotLoadCase.eta_bs_P_bs_j = Pbs1c - Pbs1a;        // Same for hot spot 1 and 2

      pressureData.Pls_curr    = Pls1c;
      pressureData.Pls_adj     = Pls1a;
      pressureData.PS_curr     = PS1c;
      pressureData.PS_adj      = PS1a;
      pressureData.Pbs_curr    = Pbs1c;
      pressureData.Pbs_adj     = Pbs1a;
      /* end of user script "Calculate_Pressures" */

      return true;
    }

    /// <summary>
    /// For each sub-case, gets the water head at the pressure position and turns it into f_NL
    /// through WavePressureCorrection, using the stiffener Z divided by 1000 (12500 becomes 12.5)
    /// and the condition's TlcMid. Both heads and factors are stored on the row. This must run
    /// before sigma_LD, which reads f_NL1 and f_NL2 from the row.
    /// </summary>
    public static  bool Wave_pressure_corrrection(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Double XPosInmmPressure,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,ref System.Double hW1,ref System.Double hW2,ref System.Double f_NL1,ref System.Double f_NL2,IRuleService Service=null)
    {

      Rules.WaterheadEqToPressureAtWaterline(theShip,theStiffener,loadCondition,loadCase,crossSection,1,XPosInmmPressure,out hW1);
      Rules.WaterheadEqToPressureAtWaterline(theShip,theStiffener,loadCondition,loadCase,crossSection,2,XPosInmmPressure,out hW2);
      Rules.WavePressureCorrection(theStiffener.Position.Z/1000.0,hW1,loadCondition.TlcMid,out f_NL1);
      Rules.WavePressureCorrection(theStiffener.Position.Z/1000.0,hW2,loadCondition.TlcMid,out f_NL2);
      hotSpotLoadCase.h_w1 = hW1;
      hotSpotLoadCase.f_NL1 = f_NL1;
      hotSpotLoadCase.h_w2 = hW2;
      hotSpotLoadCase.f_NL2 = f_NL2;
      return true;
    }

    /// <summary>
    /// Computes the local dynamic stress for each sub-case from the row's net wave, ld and bd
    /// pressures and its f_NL factor, passing 1.0 for the three scale arguments. The results are
    /// stored as sigma_LD_i1j and sigma_LD_i2j. They must exist before sigma_dD, whose
    /// stress-factor path scales them with Kd.
    /// </summary>
    public static  bool sigma_LD_i1j_and_i2j(ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref System.Double f_NL1,ref System.Double f_NL2,ref System.Double sigma_LD_ikj,IRuleService Service=null)
    {
      /* start of user script "sigma_LD_i1j_and_i2j" */
      // sigma_LD_i1j:
      // Ch 9, Sec 3, eff 6.4
      Rules.StressDueToDynamicPressure(hotSpotGeneral, 1.0, 1.0, 1.0,
                                       hotSpotLoadCase.eta_W_P_W_i1j, hotSpotLoadCase.eta_ld_P_ld_i1j, hotSpotLoadCase.eta_bd_P_bd_i1j, hotSpotLoadCase.f_NL1,
                                       out sigma_LD_ikj);
      // sigma_LD_ikj is a scratch out value reused for both sub-cases, so each result is copied to
      // the row right after its call.
      hotSpotLoadCase.sigma_LD_i1j = sigma_LD_ikj;

      // sigma_LD_i2j
      Rules.StressDueToDynamicPressure(hotSpotGeneral, 1.0, 1.0, 1.0,
                                       hotSpotLoadCase.eta_W_P_W_i2j, hotSpotLoadCase.eta_ld_P_ld_i2j, hotSpotLoadCase.eta_bd_P_bd_i2j, hotSpotLoadCase.f_NL2,
                                       out sigma_LD_ikj);
      hotSpotLoadCase.sigma_LD_i2j = sigma_LD_ikj;
      return true;
      /* end of user script "sigma_LD_i1j_and_i2j" */
    }

    /// <summary>
    /// Adds the effect of relative deflections, but only for hot spots at the bulkhead; other hot
    /// spots leave the row's sigma_dD values untouched here. On the stress-factor path, tankers get
    /// sigma_LD scaled with Kd, and any other ship type gets a fatal error. On the FEA path (comAPI
    /// non-null), the two deltas are read for each of two load case strings and turned into stress;
    /// a missing result stores 0.
    /// </summary>
    public static  bool sigma_dD_i1j_and_i2j(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.String RelDispId,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Boolean useStressFactorsRelDisp,ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref System.Boolean hotSpotAtTBHD,ref System.Double Kd,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,ref System.Double sigma_dD_i1j,ref System.Double sigma_dD_i2j,ref System.Boolean relDefFound,ref System.Double deltaAft,ref System.Double deltaFwd,ref System.String loadCaseString,ref System.Double XaftOfTbhd,ref System.Double XfwdOfTbhd,ref System.Double LaftOfTbhd,ref System.Double LfwdOfTbhd,ref System.Int32 k,ref System.Double sigma_dD_ikj,IRuleService Service=null)
    {
      /* start of user script "sigma_dD_i1j_and_i2j" */
      // Effect of relative deflections. ("sigma_dD_ikj")
      if ( hotSpotAtTBHD )
      {
        if ( useStressFactorsRelDisp )
        {
          // Use macros to find stress factors and relative deflections
          if ( theShip.ApplicableRules.IsTanker )
          {
            Rules.StressDueToRelDefTanker(hotSpotLoadCase.sigma_LD_i1j, hotSpotLoadCase.Kd,out sigma_dD_i1j);
            Rules.StressDueToRelDefTanker(hotSpotLoadCase.sigma_LD_i2j, hotSpotLoadCase.Kd, out sigma_dD_i2j);
            hotSpotLoadCase.sigma_dD_i1j = sigma_dD_i1j;
            hotSpotLoadCase.sigma_dD_i2j = sigma_dD_i2j;
          }
          else
          {
            ErrorList.FatalError("Stress factors can only be used for tankers.", "Please verify fatigue option for relative displacements.");
          }
        }
        else if ( comAPI != null )
        {
          k = 1;
          // k = 1 and then k = 2 produce the load case strings for sub-cases i1j and i2j.
          // Get_intermediate_results uses the same 1 and 2 arguments in its own enum conversion.
          Rules.Convert_EnumCSRHFatLoadCases_ToString(loadCase, k, out loadCaseString);
          relDefFound = comAPI.GetRelativeDisplacementsCSR_H(thePanel.ScriptId,theStiffener.ScriptId, RelDispId, loadCondition.Name, loadCaseString, ref deltaAft, ref deltaFwd);
          if ( relDefFound )
          {
            if ( hotSpotAtTBHD )
            {
              // Separate span squared. New input for aft peak stress concentration.
              XaftOfTbhd = fatStiffener.x_eFwd / 1000.0;
              XfwdOfTbhd = fatStiffener.x_eAft / 1000.0;
              LaftOfTbhd = theStiffener.WebDist / 1000.0;
              LfwdOfTbhd = theStiffener.WebDist / 1000.0;
              // Hot spot 1 uses the forward-of-bulkhead formula with MomentOfInertia1 and w1, and
              // hot spot 2 uses the aft formula with MomentOfInertia2 and w2. Both pass WebDist
              // divided by 1000 for the two span arguments, along with K_b and both deltas.
              if ( hotSpotGeneral.HotSpot == 1 )
              {
                Rules.StressDueToRelDef_FEMethod_FwdOfTBHD(fatStiffener.MomentOfInertia1,fatStiffener.MomentOfInertia1, fatStiffener.w1,XfwdOfTbhd,LfwdOfTbhd,LfwdOfTbhd, theShip.MaterialData.E,hotSpotGeneral.K_b,deltaFwd,deltaAft,out sigma_dD_ikj);
              }
              else if ( hotSpotGeneral.HotSpot == 2 )
              {
                Rules.StressDueToRelDef_FEMethod_AftOfTbhd(fatStiffener.MomentOfInertia2,fatStiffener.MomentOfInertia2, fatStiffener.w2,XaftOfTbhd,LaftOfTbhd,LaftOfTbhd, theShip.MaterialData.E,hotSpotGeneral.K_b,deltaFwd,deltaAft,out sigma_dD_ikj);
              }
            }
            hotSpotLoadCase.sigma_dD_i1j = sigma_dD_ikj;
          }
          else
          {
            hotSpotLoadCase.sigma_dD_i1j = 0;
          }

          k = 2;
          Rules.Convert_EnumCSRHFatLoadCases_ToString(loadCase, k, out loadCaseString);
          relDefFound = comAPI.GetRelativeDisplacementsCSR_H(thePanel.ScriptId,theStiffener.ScriptId, RelDispId, loadCondition.Name, loadCaseString, ref deltaAft, ref deltaFwd);
          if ( relDefFound )
          {
            if ( hotSpotAtTBHD )
            {
              // Separate span squared. New input for aft peak stress concentration.
              XaftOfTbhd = fatStiffener.x_eFwd / 1000.0;
              XfwdOfTbhd = fatStiffener.x_eAft / 1000.0;
              LaftOfTbhd = theStiffener.WebDist / 1000.0;
              LfwdOfTbhd = theStiffener.WebDist / 1000.0;
              if ( hotSpotGeneral.HotSpot == 1 )
              {
                Rules.StressDueToRelDef_FEMethod_FwdOfTBHD(fatStiffener.MomentOfInertia1,fatStiffener.MomentOfInertia1, fatStiffener.w1,XfwdOfTbhd,LfwdOfTbhd,LfwdOfTbhd, theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
              }
              else if ( hotSpotGeneral.HotSpot == 2 )
              {
                Rules.StressDueToRelDef_FEMethod_AftOfTbhd(fatStiffener.MomentOfInertia2,fatStiffener.MomentOfInertia2, fatStiffener.w2,XaftOfTbhd,LaftOfTbhd,LaftOfTbhd, theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
              }
            }
            hotSpotLoadCase.sigma_dD_i2j = sigma_dD_ikj;
          }
          else
          {
            hotSpotLoadCase.sigma_dD_i2j = 0;
          }
        }
      }
      return true;
      /* end of user script "sigma_dD_i1j_and_i2j" */
    }

    /// <summary>
    /// HotSpotStressRange works on the row in place. In RunLinkCompiled it runs after sigma_GD,
    /// sigma_LD and sigma_dD have filled the row, and before Calculate_sigma_max reads
    /// delta_sigma_HS_ij.
    /// </summary>
    public static  bool Calc_sigma_delta_HS_ij(ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,IRuleService Service=null)
    {
      /* start of user script "Calc_sigma_delta_HS_ij" */
      Rules.HotSpotStressRange(hotSpotLoadCase);
      return true;
      /* end of user script "Calc_sigma_delta_HS_ij" */
    }

    /// <summary>
    /// Passes the still-water inputs from Set_SW_BM (both moments, the ship-type code, the heavy
    /// ballast flag and both positions), together with the condition type, to
    /// StressDueToSWHullGirderBM working on the row. These inputs vary only with hot spot and
    /// loading condition, but the call runs once for every load case row.
    /// </summary>
    public static  bool Stress__SW_hull_girder_moment(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.GlobalData fatGlobalData,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Double XPosInmmBendingMoment,ref System.Double XPosForCompartment,ref System.Int32 tankerOrBulkCarrier,ref System.Double M_sw_h,ref System.Double M_sw_s,ref System.Boolean IsHeavyBallastHoldAtCrossSection,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,IRuleService Service=null)
    {
      /* start of user script "Stress__SW_hull_girder_moment" */
      // To be stored for intermediate results
      Rules.StressDueToSWHullGirderBM(theShip, hotSpotGeneral, loadCondition.Condition, tankerOrBulkCarrier,
                                      hotSpotLoadCase, theStiffener, fatGlobalData,
                                      IsHeavyBallastHoldAtCrossSection, XPosForCompartment, XPosInmmBendingMoment,
                                      M_sw_s,M_sw_h);
      return true;
      /* end of user script "Stress__SW_hull_girder_moment" */
    }

    /// <summary>
    /// Same pattern as sigma_LD, for static pressure: the row's net PS, ls and bs terms with three
    /// unit scale arguments give sigma_LS_j. The value is stored on the row, where the still-water
    /// deflection step reads it.
    /// </summary>
    public static  bool Stress__static_pressure(ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref System.Double sigma_LS_j,IRuleService Service=null)
    {
      /* start of user script "Stress__static_pressure" */
      Rules.StressDueToStaticPressure(hotSpotGeneral, 1.0, 1.0, 1.0,
                                      hotSpotLoadCase.eta_S_P_S_j, hotSpotLoadCase.eta_ls_P_ls_j, hotSpotLoadCase.eta_bs_P_bs_j,
                                      out sigma_LS_j);
      hotSpotLoadCase.sigma_LS_j = sigma_LS_j;
      return true;
      /* end of user script "Stress__static_pressure" */
    }

    /// <summary>
    /// Clears sigma_dS_j, then fills it only for hot spots at the bulkhead. On the stress-factor
    /// path, tankers scale the row's sigma_LS_j with Kd. On the FEA path, one lookup with the case
    /// name "Static" is used, and a missing result leaves the 0. RunLinkCompiled passes separate
    /// static locals, so the dynamic deflection values are not overwritten.
    /// </summary>
    public static  bool Stress__relative_displacement_in_still_water(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.String RelDispId,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref System.Boolean useStressFactorsRelDisp,ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI,ref RuleInterfaces.CSRH.HotSpotGeneral hotSpotGeneral,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref System.Boolean hotSpotAtTBHD,ref System.Double Kd,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref System.Double sigma_dD_ikj,ref System.Double deltaFwd,ref System.Double deltaAft,ref System.Boolean relDefFound,ref System.Double sigma_dS_j,ref System.Double sigma_LS_j,IRuleService Service=null)
    {
      /* start of user script "Stress__relative_displacement_in_still_water" */
      hotSpotLoadCase.sigma_dS_j = 0;
      // Effect of relative deflections.
      if ( hotSpotAtTBHD )
      {
        if ( useStressFactorsRelDisp )
        {
          // Use macros to find stress factors and relative deflections
          if ( theShip.ApplicableRules.IsTanker )
          {
            Rules.StressDueToRelDefTanker(hotSpotLoadCase.sigma_LS_j, hotSpotLoadCase.Kd, out sigma_dS_j);
            hotSpotLoadCase.sigma_dS_j = sigma_dS_j;
          }
          else
          {
            ErrorList.FatalError("Stress factors can only be used for tankers.", "Please verify fatigue option for relative displacements.");
          }
        }
        else if ( comAPI != null )
        {
          relDefFound = comAPI.GetRelativeDisplacementsCSR_H(thePanel.ScriptId,
                                                            theStiffener.ScriptId, RelDispId, loadCondition.Name, "Static", ref deltaAft, ref deltaFwd);
          if ( relDefFound )
          {
            if ( hotSpotAtTBHD && hotSpotGeneral.HotSpot == 1 )
            {
              Rules.StressDueToRelDef_FEMethod_FwdOfTBHD(fatStiffener.MomentOfInertia1,fatStiffener.MomentOfInertia1, fatStiffener.w1,fatStiffener.x_eAft/1000.0,theStiffener.WebDist/1000.0,theStiffener.WebDist/1000.0, theShip.MaterialData.E,hotSpotGeneral.K_b,deltaFwd,deltaAft,out sigma_dD_ikj);
            }
            else if ( hotSpotAtTBHD && hotSpotGeneral.HotSpot == 2 )
            {
              Rules.StressDueToRelDef_FEMethod_AftOfTbhd(fatStiffener.MomentOfInertia2,fatStiffener.MomentOfInertia2, fatStiffener.w2,fatStiffener.x_eFwd/1000.0,theStiffener.WebDist/1000.0,theStiffener.WebDist/1000.0, theShip.MaterialData.E,hotSpotGeneral.K_b,deltaFwd,deltaAft,out sigma_dD_ikj);
            }
            // If HotSpot is neither 1 nor 2, the stored value is the incoming sigma_dD_ikj, which
            // RunLinkCompiled resets to 0.0 for every load case.
            hotSpotLoadCase.sigma_dS_j = sigma_dD_ikj;
          }
        }
      }
      return true;
      /* end of user script "Stress__relative_displacement_in_still_water" */
    }

    /// <summary>
    /// Runs HotSpotMeanStress on the row after the still-water stress steps; Calculate_sigma_max
    /// reads sigma_mean_ij right afterwards.
    /// </summary>
    public static  bool Hot_spot_mean_stress(ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,IRuleService Service=null)
    {
      /* start of user script "Hot_spot_mean_stress" */
      Rules.HotSpotMeanStress(hotSpotLoadCase);
      return true;
      /* end of user script "Hot_spot_mean_stress" */
    }

    /// <summary>
    /// Keeps the largest delta_sigma_HS_ij + sigma_mean_ij over every load case of every loading
    /// condition for the current hot spot. Example: sums of 120, 150 and 90 leave sigma_max at 150.
    /// The maximum is complete only after the whole loading condition loop, so the stress range
    /// pass that uses it runs in a separate loop afterwards.
    /// </summary>
    public static  bool Calculate_sigma_max(ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref System.Double sigma_max,IRuleService Service=null)
    {
      /* start of user script "Calculate_sigma_max" */
      if ( hotSpotLoadCase.delta_sigma_HS_ij + hotSpotLoadCase.sigma_mean_ij > sigma_max )
      {
        sigma_max = hotSpotLoadCase.delta_sigma_HS_ij + hotSpotLoadCase.sigma_mean_ij;
      }
      return true;

      /* end of user script "Calculate_sigma_max" */
    }

    /// <summary>
    /// Called only for IsCsr_IACS ships. Builds fresh scenario, common and design-load objects from
    /// the loading condition (TlcMid, Displacement, WaterplaneArea, Kr, GM) and the converted load
    /// case number. Ti_OK then gives Ti, which is stored on the row;
    /// Fatigue_stress_range_in_load_case later divides by it.
    /// </summary>
    public static  bool Calculate_stress_period_Ti(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,ref System.Int32 LC,ref System.Double Ti,IRuleService Service=null)
    {
      /* start of user script "Calculate_stress_period_Ti" */
      rlsdef = new RLOAD_SCENARIO();
      HSRCommon = new HSRCommonType();
      HSRDesignLoads = new HSRDesignLoadsType();
      // LC is converted for sub-case 1 only and passed on 1-based, so an LC of 0 becomes
      // dynLoadCaseNo 1.
      Rules.Convert_LoadCaseKGV2EJ(loadCase, 1, out LC);
      rlsdef.TlcMid         = loadCondition.TlcMid;
      rlsdef.Tlc            = loadCondition.TlcMid;
      rlsdef.displacement   = loadCondition.Displacement;
      rlsdef.waterPlaneArea = loadCondition.WaterplaneArea;
      rlsdef.dynLoadCaseNo    = (short)(LC + 1);
      rlsdef.loadScenario     = 0;
      rlsdef.loadApplication  = (short)3; // Not oil tanker or bulk carrier in CSR-OT, it is 3
      rlsdef.Tr               = 0.0; // Dummy value. Is not relevant in the specified expressions
      rlsdef.r_rollGyr        = loadCondition.Kr;
      rlsdef.GM               = loadCondition.GM;
      HSRCommon.g              = 9.81;                                   // In the method, only used in HSRMotionOil
      HSRCommon.rho_seawater   = 1.025;                                  // In the method, only used in HSRMotionOil
      HSRCommon.pi             = 3.141592653;                            // In the method, only used in HSRMotionOil
      HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
      HSRDesignLoads.shedderArr             = 0;
      HSRDesignLoads.IsSectionScantlings    = 1;
      Rules.Ti_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, out Ti);
      hotSpotLoadCase.Ti = Ti;

      return true;
      /* end of user script "Calculate_stress_period_Ti" */
    }

    /// <summary>
    /// Runs once sigma_max is final for the hot spot. FatigueStressRangeForLoadCase receives the
    /// stiffener group, sigma_max, the material's SigmaF, tf_net50, the end connection and the row.
    /// For IACS ships it then stores delta_sigma_FS_ij cubed divided by Ti; for example, 50 with Ti
    /// 8 gives 125000 / 8 = 15625.
    /// </summary>
    public static  bool Fatigue_stress_range_in_load_case(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,ref System.Double sigma_max,IRuleService Service=null)
    {
      /* start of user script "Fatigue_stress_range_in_load_case" */
      // Calculate fatigue stress range as the equivalent stress of the short-term probability distribution ("summarizeFatigue")
      Rules.FatigueStressRangeForLoadCase(theStiffener.Properties.StiffenerGroup, true, sigma_max, theStiffener.Material.SigmaF,
                                          fatStiffener.tf_net50,theEndConnection,hotSpotLoadCase);
      if ( theShip.ApplicableRules.IsCsr_IACS )
      {
        // Cubic mean of fatigue stress range weighted Ti (used in combination calc for IACS ship types)
        hotSpotLoadCase.deltaFS3dividedTi = Math.Pow(hotSpotLoadCase.delta_sigma_FS_ij, 3) / hotSpotLoadCase.Ti;
      }
      return true;
      /* end of user script "Fatigue_stress_range_in_load_case" */
    }

    /// <summary>
    /// Creates one HotSpotLoadCondition row per loading condition for the current hot spot and adds
    /// it to both the panel list and the per-hot-spot list. It fills the compartment names, centres
    /// of gravity, filling heights and alpha_j from PartOfTimeInLoadCondition. The load lookup is
    /// repeated here, so currentCompLoad and adjacentCompLoad are overwritten with this condition's
    /// records. A null record leaves that filling height unassigned.
    /// </summary>
    public static  bool Prepare_load_condition(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue currentCompLoad,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjacentCompLoad,ref System.Collections.ArrayList hotSpotLoadCondArray,ref System.Double XPositionInmm,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Int32 hotSpotIndex,ref RuleInterfaces.CSRH.ListHotSpotLoadCondition loadConditionsForHotSpot,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjacentCompartmentData,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,IRuleService Service=null)
    {
      /* start of user script "Prepare_load_condition" */
      hotSpotLoadCond = new HotSpotLoadCondition();
      hotSpotLoadCondArray.Add(hotSpotLoadCond);
      loadConditionsForHotSpot.Add(hotSpotLoadCond);
      hotSpotLoadCond.RowID           = thePanel.ScriptId + theStiffener.ScriptId;
      hotSpotLoadCond.PanelScriptID   = thePanel.ScriptId;
      hotSpotLoadCond.StiffenerScriptID   = theStiffener.ScriptId;
      hotSpotLoadCond.Panel           = thePanel.Name;
      hotSpotLoadCond.Stiffener       = theStiffener.Name;
      hotSpotLoadCond.XPos            = XPositionInmm;
      hotSpotLoadCond.y               = theStiffener.Position.Y;
      hotSpotLoadCond.z               = theStiffener.Position.Z;
      hotSpotLoadCond.HotSpot         = hotSpotIndex;
      hotSpotLoadCond.LoadCond        = loadCondition.Name;

      currentCompLoad = loadCondition.CompartmentLoadFromCompData(currentCompartmentData);
      adjacentCompLoad = loadCondition.CompartmentLoadFromCompData(adjacentCompartmentData);

      if ( adjacentCompLoad != null )
      {
        hotSpotLoadCond.FillingHeightAdjacent = adjacentCompLoad.FillingHeight;
      }
      if ( currentCompLoad != null )
      {
        hotSpotLoadCond.FillingHeightCurrent = currentCompLoad.FillingHeight;
      }

      hotSpotLoadCond.CurrentCompartmentName = currentCompartmentData.Name;
      hotSpotLoadCond.AdjacentCompartmentName = adjacentCompartmentData.Name;
      hotSpotLoadCond.xCgCurrent = currentCompartmentData.xCg;
      hotSpotLoadCond.yCgCurrent = currentCompartmentData.yCg;
      hotSpotLoadCond.zCgCurrent = currentCompartmentData.zCg;
      hotSpotLoadCond.xCgAdjacent = adjacentCompartmentData.xCg;
      hotSpotLoadCond.yCgAdjacent = adjacentCompartmentData.yCg;
      hotSpotLoadCond.zCgAdjacent = adjacentCompartmentData.zCg;
      hotSpotLoadCond.alpha_j = loadCondition.PartOfTimeInLoadCondition;

      return true;
      /* end of user script "Prepare_load_condition" */
    }

    /// <summary>
    /// Called for each load case row whose LoadCondId matches the condition. IACS ships keep the
    /// row with the largest deltaFS3dividedTi and copy its stress range, name and Ti. Other ships
    /// keep the largest delta_sigma_FS_ij. Strict less-than means a tie keeps the earlier load case
    /// in list order.
    /// </summary>
    public static  bool Predominant_load_case(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,IRuleService Service=null)
    {
      /* start of user script "Predominant_load_case" */
      if ( theShip.ApplicableRules.IsCsr_IACS )
      {
        if ( hotSpotLoadCond.deltaFS3dividedTi < hotSpotLoadCase.deltaFS3dividedTi )
        {
          hotSpotLoadCond.deltaFS3dividedTi = hotSpotLoadCase.deltaFS3dividedTi;
          hotSpotLoadCond.delta_sigma_FS_j  = hotSpotLoadCase.delta_sigma_FS_ij;
          hotSpotLoadCond.PredomLoadCase   = hotSpotLoadCase.LoadCase;
          hotSpotLoadCond.Ti = hotSpotLoadCase.Ti;
        }
      }
      else
      {
        if ( hotSpotLoadCond.delta_sigma_FS_j < hotSpotLoadCase.delta_sigma_FS_ij )
        {
          hotSpotLoadCond.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
          hotSpotLoadCond.PredomLoadCase  = hotSpotLoadCase.LoadCase;
        }
      }
      return true;
      /* end of user script "Predominant_load_case" */
    }

    /// <summary>
    /// Any predominant name other than "OSTP" or "OSTS" clears the flag, and nothing sets it back
    /// for this hot spot. The flag therefore ends true only if every loading condition's
    /// predominant case is one of those two.
    /// </summary>
    public static  bool Is_predom_load_case_OST(ref System.Boolean allLoadCondsIsOSTPredom,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,IRuleService Service=null)
    {
      /* start of user script "Is_predom_load_case_OST" */
      if ( hotSpotLoadCond.PredomLoadCase != "OSTP" &&
           hotSpotLoadCond.PredomLoadCase != "OSTS" )
      {
        allLoadCondsIsOSTPredom = false;
      }
      return true;
      /* end of user script "Is_predom_load_case_OST" */
    }

    /// <summary>
    /// Gets f_warp from the stiffener's WarpingEffectCSRH setting and the all-conditions flag. It
    /// must run after the predominance loop has settled that flag and before the two update loops
    /// apply the factor.
    /// </summary>
    public static  bool Set_f_warp(ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Boolean allLoadCondsIsOSTPredom,ref System.Double f_warp,IRuleService Service=null)
    {
      /* start of user script "Set_f_warp" */
      Rules.WarpingEffect(theStiffener.WarpingEffectCSRH, allLoadCondsIsOSTPredom, out f_warp);
      return true;
      /* end of user script "Set_f_warp" */
    }

    public static  bool Update_with_f_warp(ref System.Double f_warp,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,IRuleService Service=null)
    {
      // Scales in place, so a second call on the same row would apply f_warp twice;
      // RunLinkCompiled calls this exactly once per condition row.
      hotSpotLoadCond.delta_sigma_FS_j = f_warp * hotSpotLoadCond.delta_sigma_FS_j;
      return true;
    }

    /// <summary>
    /// Scales each load case row's delta_sigma_FS_ij and records the factor on the row. Example:
    /// f_warp 1.1 turns a range of 40 into 44. The scaled values are the ones written to HDF5 and
    /// copied into the stress range results.
    /// </summary>
    public static  bool Update_with_f_warp6ac238e3_c3a3_45de_b6c6_789bab6f2912(ref System.Double f_warp,ref RuleInterfaces.CSRH.HotSpotLoadCase lcase,IRuleService Service=null)
    {
      lcase.f_warp            = f_warp;
      lcase.delta_sigma_FS_ij  = f_warp * lcase.delta_sigma_FS_ij;
      return true;
    }

    /// <summary>
    /// Runs twice per condition row, with corrosiveEnvironment 0 and then 1. Only 1 maps to true
    /// for ElementaryFatigueDamage. Combined_fatigue_damage reads the row's D_E_air_j and
    /// D_E_corrosive_j only after both runs.
    /// </summary>
    public static  bool Elementary_fatigue_damage(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,ref System.Boolean isCorrosiveEnvironment,ref System.Int32 corrosiveEnvironment,IRuleService Service=null)
    {
      /* start of user script "Elementary_fatigue_damage" */
      isCorrosiveEnvironment = (corrosiveEnvironment == 1);
      Rules.ElementaryFatigueDamage(theShip, hotSpotLoadCond, isCorrosiveEnvironment);
      return true;
      /* end of user script "Elementary_fatigue_damage" */
    }

    /// <summary>
    /// Gets T_C from the cross section, the current compartment's Type and the stiffener's Y and Z,
    /// with ErrorList passed along, and stores it on the condition row.
    /// </summary>
    public static  bool Time_in_corrosive_environment(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref Allegro.TaskExecution.RuleErrorList ErrorList,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,ref System.Double T_C,IRuleService Service=null)
    {
      /* start of user script "Time_in_corrosive_environment" */
      Rules.TimeInCorrosiveEnvironment_OK(crossSection, currentCompartmentData.Type, theStiffener.Position.Y, theStiffener.Position.Z, ErrorList, out T_C);
      hotSpotLoadCond.T_C = T_C;
      return true;
      /* end of user script "Time_in_corrosive_environment" */
    }

    /// <summary>
    /// Computes T_DF and adds the condition's air, corrosive and total damage to the hot spot's
    /// running sums on the stiffener summary. The sums accumulate over all loading conditions of
    /// the hot spot, while T_DF and T_C are overwritten, so the last condition's values remain. Any
    /// index other than 1 adds to the hot spot 2 sums. Example: D_j values of 0.2 and 0.3 add 0.5
    /// to D_HS1.
    /// </summary>
    public static  bool Combined_fatigue_damage(ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,ref System.Int32 hotSpotIndex,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref RuleInterfaces.CSRH.HotSpotLoadCondition hotSpotLoadCond,ref System.Double T_DF,ref System.Double T_C,IRuleService Service=null)
    {
      Rules.CombinedFatigueDamage(currentCompartmentData, hotSpotLoadCond, out T_DF);
      stiffenerFinalResult.T_DF = T_DF;
      stiffenerFinalResult.T_C  = hotSpotLoadCond.T_C;

      if ( hotSpotIndex == 1)
      {
        stiffenerFinalResult.D_air_HS1       += hotSpotLoadCond.D_E_air_j;
        stiffenerFinalResult.D_corrosive_HS1 += hotSpotLoadCond.D_E_corrosive_j;
        stiffenerFinalResult.D_HS1           += hotSpotLoadCond.D_j;
      }
      else
      {
        stiffenerFinalResult.D_air_HS2       += hotSpotLoadCond.D_E_air_j;
        stiffenerFinalResult.D_corrosive_HS2 += hotSpotLoadCond.D_E_corrosive_j;
        stiffenerFinalResult.D_HS2           += hotSpotLoadCond.D_j;
      }
      return true;
      /* end of user script "Combined_fatigue_damage" */
    }

    /// <summary>
    /// Runs after every condition of the hot spot has been summed. Turns the accumulated air and
    /// corrosive damage and the last stored T_C into a fatigue life. The result goes to T_F_HS1 for
    /// index 1 and to T_F_HS2 for any other index.
    /// </summary>
    public static  bool Total_fatigue_damage(ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,ref System.Int32 hotSpotIndex,ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData currentCompartmentData,ref System.Double tempDouble,IRuleService Service=null)
    {
      /* start of user script "Total_fatigue_damage" */
      if ( hotSpotIndex == 1 )
      {
        Rules.FatigueLifeCalculation(currentCompartmentData, stiffenerFinalResult.T_C, stiffenerFinalResult.D_air_HS1, stiffenerFinalResult.D_corrosive_HS1, out tempDouble);
        stiffenerFinalResult.T_F_HS1 = tempDouble;
      }
      else
      {
        Rules.FatigueLifeCalculation(currentCompartmentData, stiffenerFinalResult.T_C, stiffenerFinalResult.D_air_HS2, stiffenerFinalResult.D_corrosive_HS2, out tempDouble);
        stiffenerFinalResult.T_F_HS2 = tempDouble;
      }
      return true;
      /* end of user script "Total_fatigue_damage" */
    }

    /// <summary>
    /// Runs once per stiffener, after both hot spots. The stiffener gets "Yes" only if both lives
    /// are numbers no smaller than T_DF; otherwise it gets "No!". Relative lives are percentages of
    /// T_DF: a T_F_HS1 of 30 with T_DF 25 gives 120. A NaN life gives a NaN relative value.
    /// </summary>
    public static  bool Fatigue_time_check(ref RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult,IRuleService Service=null)
    {
      /* start of user script "Fatigue_time_check" */
      stiffenerFinalResult.FatigueOK = "Yes";
      if ( Double.IsNaN(stiffenerFinalResult.T_F_HS1) ||
           stiffenerFinalResult.T_F_HS1 < stiffenerFinalResult.T_DF )
      {
        stiffenerFinalResult.FatigueOK = "No!";
      }
      stiffenerFinalResult.Rel_T_F_HS1 = 100.0 * stiffenerFinalResult.T_F_HS1 / stiffenerFinalResult.T_DF;

      if ( Double.IsNaN(stiffenerFinalResult.T_F_HS2) ||
           stiffenerFinalResult.T_F_HS2 < stiffenerFinalResult.T_DF )
      {
        stiffenerFinalResult.FatigueOK = "No!";
      }
      stiffenerFinalResult.Rel_T_F_HS2 = 100.0 * stiffenerFinalResult.T_F_HS2 / stiffenerFinalResult.T_DF;
      return true;
      /* end of user script "Fatigue_time_check" */
    }

    /// <summary>
    /// With extended output, walks the panel's hotSpotLoadCaseArray. For each row it adds two
    /// FatigueIntermediateResult entries (sub-cases 1 and 2) and one StiffenerFatigueStressRange
    /// entry to the run-wide lists. It runs after the panel's writes and before the next panel
    /// clears the array, so each row is converted once. Without extended output nothing is added.
    /// </summary>
    public static  bool Get_intermediate_results(ref System.Boolean isExtendedOutput,ref System.Collections.ArrayList hotSpotLoadCaseArray,ref RuleInterfaces.CSRH.ListFatigueIntermediateResult fatigueIntermediateResultList,ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.StiffenerFatigueStressRange> fatigueStressRangeResultList,ref System.Int32 hotSpotLoadCaseArrayIndex,ref RuleInterfaces.CSRH.HotSpotLoadCase hotSpotLoadCase,ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases enumFatLoadCase,ref RuleInterfaces.CSRH.FatigueIntermediateResult fatigueIntermediateResult1,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum enumLoadCase1,ref RuleInterfaces.CSRH.FatigueIntermediateResult fatigueIntermediateResult2,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum enumLoadCase2,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.StiffenerFatigueStressRange fatigueStressRangeResult,IRuleService Service=null)
    {
      if ( isExtendedOutput )
      {
        hotSpotLoadCaseArrayIndex = 0;
        while ( hotSpotLoadCaseArrayIndex < hotSpotLoadCaseArray.Count )
        {
          hotSpotLoadCase = (HotSpotLoadCase)hotSpotLoadCaseArray[hotSpotLoadCaseArrayIndex];
          // Parses back the LoadCase text written by Prepare_load_case; Enum.Parse throws
          // ArgumentException for text that is not a member name.
          enumFatLoadCase = (EnumCSRHFatLoadCases)Enum.Parse(typeof(EnumCSRHFatLoadCases), hotSpotLoadCase.LoadCase );

          ///////////////////////
          // Add intermediate result 1
          fatigueIntermediateResult1 = new FatigueIntermediateResult();
          fatigueIntermediateResult1.PanelScriptId         = hotSpotLoadCase.PanelScriptID;
          fatigueIntermediateResult1.StiffenerScriptId     = hotSpotLoadCase.StiffenerScriptID;
          fatigueIntermediateResult1.XPos                  = hotSpotLoadCase.XPos;
          fatigueIntermediateResult1.HotSpot               = hotSpotLoadCase.HotSpot;
          fatigueIntermediateResult1.LoadCondition         = hotSpotLoadCase.LoadCond;
          Rules.Convert_LoadCaseKGV2EJenum(enumFatLoadCase, 1, out enumLoadCase1);
          fatigueIntermediateResult1.LoadCase              = enumLoadCase1.ToString();
          // Only the wave term is scaled by f_NL. Example: net wave 20 with f_NL1 0.8, ld 5 and bd
          // 3 gives 16 + 5 + 3 = 24. sigma_HS is the plain sum of the three dynamic stress
          // components.
          fatigueIntermediateResult1.P_tot                 = hotSpotLoadCase.eta_W_P_W_i1j * hotSpotLoadCase.f_NL1 +
                                                            hotSpotLoadCase.eta_ld_P_ld_i1j + hotSpotLoadCase.eta_bd_P_bd_i1j;
          fatigueIntermediateResult1.sigma_HS              = hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_LD_i1j + hotSpotLoadCase.sigma_dD_i1j;
          fatigueIntermediateResultList.Add(fatigueIntermediateResult1);

          ///////////////////////
          // Add intermediate result 2
          fatigueIntermediateResult2 = new FatigueIntermediateResult();
          fatigueIntermediateResult2.PanelScriptId         = hotSpotLoadCase.PanelScriptID;
          fatigueIntermediateResult2.StiffenerScriptId     = hotSpotLoadCase.StiffenerScriptID;
          fatigueIntermediateResult2.XPos                  = hotSpotLoadCase.XPos;
          fatigueIntermediateResult2.HotSpot               = hotSpotLoadCase.HotSpot;
          fatigueIntermediateResult2.LoadCondition         = hotSpotLoadCase.LoadCond;
          Rules.Convert_LoadCaseKGV2EJenum(enumFatLoadCase, 2, out enumLoadCase2);
          fatigueIntermediateResult2.LoadCase              = enumLoadCase2.ToString();
          fatigueIntermediateResult2.P_tot                 = hotSpotLoadCase.eta_W_P_W_i2j * hotSpotLoadCase.f_NL2 +
                                                            hotSpotLoadCase.eta_ld_P_ld_i2j + hotSpotLoadCase.eta_bd_P_bd_i2j;
          fatigueIntermediateResult2.sigma_HS              = hotSpotLoadCase.sigma_GD_i2j + hotSpotLoadCase.sigma_LD_i2j + hotSpotLoadCase.sigma_dD_i2j;
          fatigueIntermediateResultList.Add(fatigueIntermediateResult2);

          fatigueStressRangeResult = new StiffenerFatigueStressRange();
          fatigueStressRangeResult.PanelScriptId = hotSpotLoadCase.PanelScriptID;
          fatigueStressRangeResult.StiffenerScriptId = hotSpotLoadCase.StiffenerScriptID;
          fatigueStressRangeResult.LoadingCondition = hotSpotLoadCase.LoadCond;
          fatigueStressRangeResult.LoadCase = hotSpotLoadCase.LoadCase;
          fatigueStressRangeResult.HotSpot = hotSpotLoadCase.HotSpot;
          // These values already include f_warp, because the update loop ran inside the hot spot
          // loop before this point.
          fatigueStressRangeResult.FatigueStressRange = hotSpotLoadCase.delta_sigma_FS_ij;
          fatigueStressRangeResult.HotSpotStressRange = hotSpotLoadCase.delta_sigma_HS_ij;
          fatigueStressRangeResult.CorrectionFactorForMeanStress = hotSpotLoadCase.f_mean_ij;
          fatigueStressRangeResultList.Add(fatigueStressRangeResult);

          hotSpotLoadCaseArrayIndex++;
        }
      }
      return true;
    }

    /// <summary>
    /// Switches fatHdf5Group from the last panel's subgroup to the cross-section level,
    /// Fatigue/&lt;name&gt;, before GlobalData and the intermediate results are written.
    /// </summary>
    public static  bool Script(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref System.String fatHdf5Group,IRuleService Service=null)
    {
      fatHdf5Group = "Fatigue/" + crossSection.GetCrossSectionName();
      return true;

    }

    public static  bool Write_fatigue_stress_range_intermediate_results(ref System.String HDF5Path,ref System.String fatHdf5Group,ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.StiffenerFatigueStressRange> fatigueStressRangeResultList,IRuleService Service=null)
    {
      // Writes the run-wide stress range list to a FatigueStressRange table under the
      // cross-section-level group in one call, through WriteRows directly instead of a task
      // object.
      WriteRuleObjectsToHDF5.WriteRows(HDF5Path,fatHdf5Group,"FatigueStressRange",(IEnumerable<object>)fatigueStressRangeResultList,-1,(object)null);
      return true;
    }

    /// <summary>
    /// Entry point; uses TaskDiagramBase.GlobalService when no service is given. The order is
    /// setup, load case list and positions, then cross-sectional properties for hot spots 1 and 2
    /// and a position reset. Next, for each panel, come the stiffener, hot spot, condition and load
    /// case loops, followed by five table writes. The cross-section-level writes come last. The
    /// locals declared here carry state between steps by ref.
    /// </summary>
    public static bool RunLinkCompiled(ref string XPosition,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref string HDF5Path,ref string RelDispId,ref string ShipId,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref bool isExtendedOutput,IRuleService Service=null)
    {
      if (Service == null)
      {
        Service = TaskDiagramBase.GlobalService;
      }
      // ErrorList starts null and is assigned only inside Prepare_for_calculation, from
      // Service.ErrorList.
      RuleErrorList ErrorList = null;
      string fatHdf5Group = "";
      int noStiffeners = 0;
      bool stiffenerOk = false;
      MEnumEfficiencyType efficiencyType = default(MEnumEfficiencyType);
      bool cutOutSubtracted = false;
      double corrosionFraction = 0.0;
      bool useStressFactorsRelDisp = false;
      ComApiUtilCommand comAPI = null;
      bool status = false;
      System.Collections.ArrayList GlobalDataList = null;
      GlobalData aftFatigueGlobalData = null;
      GlobalData fwdFatigueGlobalData = null;
      GlobalData fatGlobalData = null;
      // Declared once for the whole run; Prepare_general_data replaces it for every hot spot of
      // every stiffener.
      HotSpotGeneral hotSpotGeneral = null;
      CSRHCompartmentLoadFatigue currentCompLoad = null;
      CSRHCompartmentLoadFatigue adjacentCompLoad = null;
      System.Collections.ArrayList hotSpotLoadCondArray = null;
      System.Collections.ArrayList stiffenerFinalResultArray = null;
      System.Collections.ArrayList hotSpotLoadCaseArray = null;
      System.Collections.ArrayList hotSpotGeneralArray = null;
      System.Collections.ArrayList pressureDataArray = null;
      bool hasTopWingTank = false;
      double yTopWing = 0.0;
      double zTopWing = 0.0;
      ListFatigueIntermediateResult fatigueIntermediateResultList = null;
      List<StiffenerFatigueStressRange> fatigueStressRangeResultList = null;
      string message = "";
      string description = "";
      ListEnumCSRHFatLoadCases FatigueLoadCaseList = null;
      double XPositionInmm = 0.0;
      double XPositionInmmHS = 0.0;
      double XPositionAftFrame = 0.0;
      double xPosTBHDInmm = 0.0;
      GALDALOR.Nauticus.Hull.CsisModel.ShipDataDS.CTransBulkPositionsRow transBhd = null;
      ListInt hotSpots = null;
      Prepare_for_calculation(ref XPosition, ref theShip, ref HDF5Path, ref RelDispId, ref ShipId, ref crossSection, ref ErrorList, ref fatHdf5Group, ref noStiffeners, ref stiffenerOk, ref efficiencyType, ref cutOutSubtracted, ref corrosionFraction, ref useStressFactorsRelDisp, ref comAPI, ref status, ref GlobalDataList, ref aftFatigueGlobalData, ref fwdFatigueGlobalData, ref hotSpotLoadCondArray, ref stiffenerFinalResultArray, ref hotSpotLoadCaseArray, ref hotSpotGeneralArray, ref pressureDataArray, ref hasTopWingTank, ref yTopWing, ref zTopWing, ref fatigueIntermediateResultList, ref fatigueStressRangeResultList, ref message, ref description, Service);
      Fat_load_case_list(ref FatigueLoadCaseList, Service);
      Set_X_positions(ref XPosition, ref theShip, ref RelDispId, ref crossSection, ref ErrorList, ref XPositionInmm, ref XPositionInmmHS, ref XPositionAftFrame, ref xPosTBHDInmm, ref transBhd, Service);
      // TaskStarted and TaskCompleted bracket the building of the hot spot list under the same
      // task id string.
      TaskDiagramBase.TaskStarted("0e5dd77f-0dd6-436f-934d-d2ffea0969e2");
      hotSpots = new ListInt();
      for (int hotSpotNo = 1; hotSpotNo <= 2; hotSpotNo++)
      {
        hotSpots.Add(hotSpotNo);
      }
      TaskDiagramBase.TaskCompleted("0e5dd77f-0dd6-436f-934d-d2ffea0969e2");
      for (int hotSpotsIndex = 0, hotSpotsCount = hotSpots.Count; hotSpotsIndex < hotSpotsCount; hotSpotsIndex++)
      {
        int hotSpot = hotSpots[hotSpotsIndex];
        // The loop runs for hot spot 1 and then 2. fatGlobalData is not reassigned afterwards, so
        // the panel loop passes the reference left by the second call to sigma_GD and to the
        // still-water stress step.
        X_position(ref crossSection, ref aftFatigueGlobalData, ref fwdFatigueGlobalData, ref fatGlobalData, ref XPositionInmm, ref XPositionInmmHS, ref hotSpot, Service);
        Call_CCSRHFatigue_FatigueCrossSectionalProperties_190001(ref theShip, ref HDF5Path, ref crossSection, ref ErrorList, ref efficiencyType, ref cutOutSubtracted, ref corrosionFraction, ref XPositionInmm, ref XPositionInmmHS, ref hotSpot, ref fatGlobalData, Service);
      }
      // Must follow both property calls so the panel steps receive the cross section at
      // XPositionInmm.
      Reset_cross_section_position(ref crossSection, ref XPositionInmm, Service);
      // Panels are visited in list order. The per-panel locals below are recreated for every
      // panel, but the five row lists are the same objects throughout, emptied by the panel
      // preparation step.
      for (int panelIndex = 0, panelCount = crossSection.Panels.Count; panelIndex < panelCount; panelIndex++)
      {
        MPanel thePanel = crossSection.Panels[panelIndex];
        int hotSpotLoadCaseArrayIndex = 0;
        HotSpotLoadCase hotSpotLoadCase = null;
        EnumCSRHFatLoadCases enumFatLoadCase = default(EnumCSRHFatLoadCases);
        FatigueIntermediateResult fatigueIntermediateResult1 = null;
        CSRHLoadCaseEnum enumLoadCase1 = default(CSRHLoadCaseEnum);
        FatigueIntermediateResult fatigueIntermediateResult2 = null;
        CSRHLoadCaseEnum enumLoadCase2 = default(CSRHLoadCaseEnum);
        StiffenerFatigueStressRange fatigueStressRangeResult = null;
        Prepare_for_new_panel6b9ccff0_c18c_4003_9197_9fd4f58e977e(ref crossSection, ref fatHdf5Group, ref hotSpotLoadCondArray, ref stiffenerFinalResultArray, ref hotSpotLoadCaseArray, ref hotSpotGeneralArray, ref pressureDataArray, ref thePanel, Service);
        for (int stiffenerIndex = 0, stiffenerCount = thePanel.Stiffeners.Count; stiffenerIndex < stiffenerCount; stiffenerIndex++)
        {
          MStiffener theStiffener = thePanel.Stiffeners[stiffenerIndex];
          // When IsFromNEO is false every stiffener passes this test. When it is true, a stiffener
          // needs at least one end connection with IsEndConnSpecified.
          if (!crossSection.IsFromNEO || theStiffener.EndConnectionAft.IsEndConnSpecified || theStiffener.EndConnectionFwd.IsEndConnSpecified)
          {
            // Buckling stiffeners and those with ExcludeFromPr are skipped, so they get no summary
            // row and are not counted in noStiffeners.
            if (!theStiffener.IsBucklingStiffener && !theStiffener.ExcludeFromPr)
            {
              RuleInterfaces.CSRH.StiffenerFinalResults stiffenerFinalResult = null;
              FatigueStiffener fatStiffener = null;
              ListInt hotSpotArray = null;
              Prepare_for_new_stiffener(ref ErrorList, ref noStiffeners, ref stiffenerOk, ref stiffenerFinalResultArray, ref XPositionInmm, ref thePanel, ref theStiffener, ref stiffenerFinalResult, ref fatStiffener, Service);
              Determine_no_hot_spots(ref ErrorList, ref fatStiffener, ref hotSpotArray, Service);

              // Hot spot locals are recreated each iteration, so sigma_max, the per-hot-spot lists
              // and f_warp never carry over between hot spots. stiffenerFinalResult and
              // stiffenerOk do carry over: both hot spots write into the same summary and share
              // the warning flag.
              for (int hotSpotArrayIndex = 0, hotSpotArrayCount = hotSpotArray.Count; hotSpotArrayIndex < hotSpotArrayCount; hotSpotArrayIndex++)
              {
                int hotSpotIndex = hotSpotArray[hotSpotArrayIndex];
                double XPosInmmPressure = 0.0;
                double XPosInmmBendingMoment = 0.0;
                bool hotSpotAtTBHD = false;
                MEndConnection theEndConnection = null;
                Set_hot_spot_data(ref RelDispId, ref XPositionInmm, ref XPositionAftFrame, ref xPosTBHDInmm, ref theStiffener, ref stiffenerFinalResult, ref hotSpotIndex, ref XPosInmmPressure, ref XPosInmmBendingMoment, ref hotSpotAtTBHD, ref theEndConnection, Service);
                double XPosForCompartment = 0.0;
                ListHotSpotLoadCase hotSpotLoadCasesForHotSpot = null;
                double sigma_max = 0.0;
                bool allLoadCondsIsOSTPredom = false;
                ListHotSpotLoadCondition loadConditionsForHotSpot = null;
                double f_warp = 0.0;
                CSRHCompartmentData currentCompartmentData = null;
                CSRHCompartmentData adjacentCompartmentData = null;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment currentCsisCompartment = null;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjacentCsisCompartment = null;
                int tankerOrBulkCarrier = 0;
                double M_sw_h = 0.0;
                double M_sw_s = 0.0;
                bool IsHeavyBallastHoldAtCrossSection = false;
                bool hasCargoHold = false;
                int holdNo = 0;
                string XPosCompartmentString = "";
                double tempDouble = 0.0;
                // Replaces the 0.0 just assigned to sigma_max with -9e10 before any load case is
                // compared.
                Prepare_hotSpotLoadCasesForHotSpot(ref hotSpotLoadCasesForHotSpot, ref sigma_max, ref allLoadCondsIsOSTPredom, ref loadConditionsForHotSpot, Service);
                Set_compartments(ref theShip, ref crossSection, ref XPositionInmm, ref theStiffener, ref XPosForCompartment, ref currentCompartmentData, ref adjacentCompartmentData, ref currentCsisCompartment, ref adjacentCsisCompartment, Service);
                Set_SW_BM(ref theShip, ref XPosInmmBendingMoment, ref XPosForCompartment, ref tankerOrBulkCarrier, ref M_sw_h, ref M_sw_s, ref IsHeavyBallastHoldAtCrossSection, ref hasCargoHold, ref holdNo, ref XPosCompartmentString, Service);
                double Ka = 0.0;
                double Kb = 0.0;
                double footnote2factor = 0.0;
                double thickness1 = 0.0;
                double thickness2 = 0.0;
                double tC_plate_n50 = 0.0;
                double f_NA = 0.0;
                // These five steps depend only on the hot spot, not on the loading condition, so
                // they run once before the condition loop.
                Prepare_general_data(ref hotSpotGeneral, ref hotSpotGeneralArray, ref XPositionInmm, ref thePanel, ref theStiffener, ref stiffenerFinalResult, ref fatStiffener, ref hotSpotIndex, Service);
                Calculate_Ka_and_Kb_for_hotspot(ref ErrorList, ref stiffenerOk, ref hotSpotGeneral, ref thePanel, ref theStiffener, ref fatStiffener, ref hotSpotIndex, ref Ka, ref Kb, ref footnote2factor, ref thickness1, ref thickness2, Service);
                Save_applied_Ka_and_Kb(ref hotSpotGeneral, ref stiffenerFinalResult, ref hotSpotIndex, Service);
                Calculate_Kn2(ref ErrorList, ref stiffenerOk, ref corrosionFraction, ref hotSpotGeneral, ref thePanel, ref theStiffener, ref fatStiffener, ref theEndConnection, ref tC_plate_n50, Service);
                Calculate_correction_factor(ref theShip, ref hotSpotGeneral, ref theStiffener, ref f_NA, Service);
                // First pass over loading conditions. Compartment loads and Kd depend only on the
                // condition, so they are computed once and then reused by every load case in the
                // inner loop.
                for (int loadCondIndex = 0, loadCondCount = theShip.Loads.CSRHFatigue.LoadingConditions.Count; loadCondIndex < loadCondCount; loadCondIndex++)
                {
                  CSRHLoadingCondition loadCondition = theShip.Loads.CSRHFatigue.LoadingConditions[loadCondIndex];
                  double Kd = 0.0;
                  double bottomMidPos = 0.0;
                  double bottomAtGirders = 0.0;
                  double bottomAtCL = 0.0;
                  double sideMidPos = 0.0;
                  double sideBottomOrDeck = 0.0;
                  double otherLogitudinal = 0.0;
                  bool statusOK = false;
                  double zLowestStringer = 0.0;
                  double yDeckCorner = 0.0;
                  double zDeckCorner = 0.0;
                  string warningString = "";
                  double midPoint = 0.0;
                  double yLeftmostGirder = 0.0;
                  double yRightmostGirder = 0.0;
                  double yGirder1 = 0.0;
                  double zGirder1 = 0.0;
                  double yGirder2 = 0.0;
                  double zGirder2 = 0.0;
                  double valueGirder = 0.0;
                  double yMidPoint = 0.0;
                  double yGirder = 0.0;
                  Compartment_loads(ref currentCompLoad, ref adjacentCompLoad, ref currentCompartmentData, ref adjacentCompartmentData, ref loadCondition, Service);
                  Kd_for_tankers__TBHD(ref theShip, ref crossSection, ref ErrorList, ref useStressFactorsRelDisp, ref theStiffener, ref hotSpotAtTBHD, ref theEndConnection, ref sideBottomOrDeck, ref sideMidPos, ref bottomAtCL, ref bottomAtGirders, ref bottomMidPos, ref Kd, ref loadCondition, ref otherLogitudinal, ref statusOK, ref zLowestStringer, ref yDeckCorner, ref zDeckCorner, ref warningString, ref midPoint, ref yLeftmostGirder, ref yRightmostGirder, ref yGirder1, ref zGirder1, ref yGirder2, ref zGirder2, ref valueGirder, ref yMidPoint, ref yGirder, Service);
                  // Inside, the steps run in dependency order: row creation, sigma_GD, pressures,
                  // wave correction, sigma_LD (which reads f_NL), sigma_dD, hot spot range,
                  // still-water stresses, mean stress, sigma_max, and Ti for IACS ships.
                  for (int loadCaseIndex = 0, loadCaseCount = FatigueLoadCaseList.Count; loadCaseIndex < loadCaseCount; loadCaseIndex++)
                  {
                    EnumCSRHFatLoadCases loadCase = FatigueLoadCaseList[loadCaseIndex];
                    PressureData pressureData = null;
                    Prepare_load_case(ref hotSpotLoadCaseArray, ref pressureDataArray, ref XPositionInmm, ref thePanel, ref hotSpotLoadCase, ref theStiffener, ref hotSpotIndex, ref hotSpotLoadCasesForHotSpot, ref Kd, ref loadCondition, ref loadCase, ref pressureData, Service);
                    double Pls1c = 0.0;
                    double Pbs1c = 0.0;
                    double Pld1c = 0.0;
                    double Pbd1c = 0.0;
                    double PW1c = 0.0;
                    double PS1c = 0.0;
                    double Pls2c = 0.0;
                    double Pbs2c = 0.0;
                    double Pld2c = 0.0;
                    double Pbd2c = 0.0;
                    double PW2c = 0.0;
                    double PS2c = 0.0;
                    double Pls1a = 0.0;
                    double Pbs1a = 0.0;
                    double Pld1a = 0.0;
                    double Pbd1a = 0.0;
                    double PW1a = 0.0;
                    double PS1a = 0.0;
                    double Pls2a = 0.0;
                    double Pbs2a = 0.0;
                    double Pld2a = 0.0;
                    double Pbd2a = 0.0;
                    double PW2a = 0.0;
                    double PS2a = 0.0;
                    double hW1 = 0.0;
                    double hW2 = 0.0;
                    double f_NL1 = 0.0;
                    double f_NL2 = 0.0;
                    double sigma_LD_ikj = 0.0;
                    double sigma_dD_i1j = 0.0;
                    double sigma_dD_i2j = 0.0;
                    bool relDefFound = false;
                    double deltaAft = 0.0;
                    double deltaFwd = 0.0;
                    string loadCaseString = "";
                    double XaftOfTbhd = 0.0;
                    double XfwdOfTbhd = 0.0;
                    double LaftOfTbhd = 0.0;
                    double LfwdOfTbhd = 0.0;
                    int k = 0;
                    double sigma_dD_ikj = 0.0;
                    sigma_GD_i1j_and_i2j(ref theShip, ref fatGlobalData, ref hotSpotGeneral, ref hotSpotLoadCase, ref theStiffener, ref XPosInmmBendingMoment, ref loadCondition, ref loadCase, Service);
                    Calculate_Pressures(ref theShip, ref crossSection, ref currentCompLoad, ref adjacentCompLoad, ref hasTopWingTank, ref yTopWing, ref zTopWing, ref hotSpotLoadCase, ref theStiffener, ref XPosInmmPressure, ref currentCompartmentData, ref adjacentCompartmentData, ref loadCondition, ref loadCase, ref pressureData, ref Pls1c, ref Pbs1c, ref Pld1c, ref Pbd1c, ref PW1c, ref PS1c, ref Pls2c, ref Pbs2c, ref Pld2c, ref Pbd2c, ref PW2c, ref PS2c, ref Pls1a, ref Pbs1a, ref Pld1a, ref Pbd1a, ref PW1a, ref PS1a, ref Pls2a, ref Pbs2a, ref Pld2a, ref Pbd2a, ref PW2a, ref PS2a, Service);
                    Wave_pressure_corrrection(ref theShip, ref crossSection, ref hotSpotLoadCase, ref theStiffener, ref XPosInmmPressure, ref loadCondition, ref loadCase, ref hW1, ref hW2, ref f_NL1, ref f_NL2, Service);
                    sigma_LD_i1j_and_i2j(ref hotSpotGeneral, ref hotSpotLoadCase, ref f_NL1, ref f_NL2, ref sigma_LD_ikj, Service);
                    sigma_dD_i1j_and_i2j(ref theShip, ref RelDispId, ref ErrorList, ref useStressFactorsRelDisp, ref comAPI, ref hotSpotGeneral, ref thePanel, ref hotSpotLoadCase, ref theStiffener, ref fatStiffener, ref hotSpotAtTBHD, ref Kd, ref loadCondition, ref loadCase, ref sigma_dD_i1j, ref sigma_dD_i2j, ref relDefFound, ref deltaAft, ref deltaFwd, ref loadCaseString, ref XaftOfTbhd, ref XfwdOfTbhd, ref LaftOfTbhd, ref LfwdOfTbhd, ref k, ref sigma_dD_ikj, Service);
                    Calc_sigma_delta_HS_ij(ref hotSpotLoadCase, Service);
                    double sigma_LS_j = 0.0;
                    double sigma_dS_j = 0.0;
                    // Separate static locals keep the still-water deflection lookup from
                    // overwriting the dynamic deflection values of the same load case.
                    bool staticRelDefFound = false;
                    double staticDeltaAft = 0.0;
                    double staticDeltaFwd = 0.0;
                    double staticSigma_dD_ikj = 0.0;
                    Stress__SW_hull_girder_moment(ref theShip, ref fatGlobalData, ref hotSpotGeneral, ref hotSpotLoadCase, ref theStiffener, ref XPosInmmBendingMoment, ref XPosForCompartment, ref tankerOrBulkCarrier, ref M_sw_h, ref M_sw_s, ref IsHeavyBallastHoldAtCrossSection, ref loadCondition, Service);
                    Stress__static_pressure(ref hotSpotGeneral, ref hotSpotLoadCase, ref sigma_LS_j, Service);
                    Stress__relative_displacement_in_still_water(ref theShip, ref RelDispId, ref ErrorList, ref useStressFactorsRelDisp, ref comAPI, ref hotSpotGeneral, ref thePanel, ref hotSpotLoadCase, ref theStiffener, ref fatStiffener, ref hotSpotAtTBHD, ref Kd, ref loadCondition, ref staticSigma_dD_ikj, ref staticDeltaFwd, ref staticDeltaAft, ref staticRelDefFound, ref sigma_dS_j, ref sigma_LS_j, Service);
                    Hot_spot_mean_stress(ref hotSpotLoadCase, Service);
                    Calculate_sigma_max(ref hotSpotLoadCase, ref sigma_max, Service);
                    // Ti is set only for IACS ships. In this class it is read only in the IACS
                    // branches of Fatigue_stress_range_in_load_case and Predominant_load_case.
                    if (theShip.ApplicableRules.IsCsr_IACS)
                    {
                      HSRCommonType HSRCommon = null;
                      RLOAD_SCENARIO rlsdef = null;
                      HSRDesignLoadsType HSRDesignLoads = null;
                      int LC = 0;
                      double Ti = 0.0;
                      Calculate_stress_period_Ti(ref theShip, ref hotSpotLoadCase, ref loadCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref LC, ref Ti, Service);
                    }
                  }
                }
                // This second pass over the hot spot's rows can run only now, because sigma_max
                // must cover every load case of every loading condition first.
                for (int loadCaseIndex = 0, loadCaseCount = hotSpotLoadCasesForHotSpot.Count; loadCaseIndex < loadCaseCount; loadCaseIndex++)
                {
                  hotSpotLoadCase = hotSpotLoadCasesForHotSpot[loadCaseIndex];
                  Fatigue_stress_range_in_load_case(ref theShip, ref hotSpotLoadCase, ref theStiffener, ref fatStiffener, ref theEndConnection, ref sigma_max, Service);
                }
                // Third pass: builds one condition row per loading condition and picks its
                // predominant load case from the rows whose LoadCondId equals the condition's
                // C_OID, matching by id rather than by list position.
                for (int loadCondIndex = 0, loadCondCount = theShip.Loads.CSRHFatigue.LoadingConditions.Count; loadCondIndex < loadCondCount; loadCondIndex++)
                {
                  CSRHLoadingCondition loadCondition = theShip.Loads.CSRHFatigue.LoadingConditions[loadCondIndex];
                  HotSpotLoadCondition hotSpotLoadCond = null;
                  Prepare_load_condition(ref currentCompLoad, ref adjacentCompLoad, ref hotSpotLoadCondArray, ref XPositionInmm, ref thePanel, ref theStiffener, ref hotSpotIndex, ref loadConditionsForHotSpot, ref currentCompartmentData, ref adjacentCompartmentData, ref loadCondition, ref hotSpotLoadCond, Service);
                  for (int loadCaseIndex = 0, loadCaseCount = hotSpotLoadCasesForHotSpot.Count; loadCaseIndex < loadCaseCount; loadCaseIndex++)
                  {
                    hotSpotLoadCase = hotSpotLoadCasesForHotSpot[loadCaseIndex];
                    if (hotSpotLoadCase.LoadCondId == loadCondition.C_OID)
                    {
                      Predominant_load_case(ref theShip, ref hotSpotLoadCase, ref hotSpotLoadCond, Service);
                    }
                  }
                  Is_predom_load_case_OST(ref allLoadCondsIsOSTPredom, ref hotSpotLoadCond, Service);
                }
                // f_warp is decided once per hot spot, after every condition has had its chance to
                // clear allLoadCondsIsOSTPredom.
                Set_f_warp(ref theStiffener, ref allLoadCondsIsOSTPredom, ref f_warp, Service);
                for (int loadCondIndex = 0, loadCondCount = loadConditionsForHotSpot.Count; loadCondIndex < loadCondCount; loadCondIndex++)
                {
                  HotSpotLoadCondition hotSpotLoadCond = loadConditionsForHotSpot[loadCondIndex];
                  Update_with_f_warp(ref f_warp, ref hotSpotLoadCond, Service);
                }
                for (int loadCaseIndex = 0, loadCaseCount = hotSpotLoadCasesForHotSpot.Count; loadCaseIndex < loadCaseCount; loadCaseIndex++)
                {
                  HotSpotLoadCase lcase = hotSpotLoadCasesForHotSpot[loadCaseIndex];
                  Update_with_f_warp6ac238e3_c3a3_45de_b6c6_789bab6f2912(ref f_warp, ref lcase, Service);
                }
                // Damage pass: for each condition row, elementary damage for environments 0 and 1,
                // then T_C, then combined damage. The order matters because
                // Combined_fatigue_damage copies the T_C that was just stored on the row.
                for (int loadCondIndex = 0, loadCondCount = loadConditionsForHotSpot.Count; loadCondIndex < loadCondCount; loadCondIndex++)
                {
                  HotSpotLoadCondition hotSpotLoadCond = loadConditionsForHotSpot[loadCondIndex];
                  ListInt corrosiveEnvironments = null;
                  double T_C = 0.0;
                  double T_DF = 0.0;
                  TaskDiagramBase.TaskStarted("e7628407-2bb6-431d-9ddf-7738dd7c7296");
                  corrosiveEnvironments = new ListInt();
                  for (int environment = 0; environment <= 1; environment++)
                  {
                    corrosiveEnvironments.Add(environment);
                  }
                  TaskDiagramBase.TaskCompleted("e7628407-2bb6-431d-9ddf-7738dd7c7296");
                  for (int environmentIndex = 0, environmentCount = corrosiveEnvironments.Count; environmentIndex < environmentCount; environmentIndex++)
                  {
                    int corrosiveEnvironment = corrosiveEnvironments[environmentIndex];
                    bool isCorrosiveEnvironment = false;
                    Elementary_fatigue_damage(ref theShip, ref hotSpotLoadCond, ref isCorrosiveEnvironment, ref corrosiveEnvironment, Service);
                  }
                  Time_in_corrosive_environment(ref crossSection, ref ErrorList, ref theStiffener, ref currentCompartmentData, ref hotSpotLoadCond, ref T_C, Service);
                  Combined_fatigue_damage(ref stiffenerFinalResult, ref hotSpotIndex, ref currentCompartmentData, ref hotSpotLoadCond, ref T_DF, ref T_C, Service);
                }
                // Uses the sums accumulated over all of this hot spot's conditions, so it must
                // follow the damage loop.
                Total_fatigue_damage(ref stiffenerFinalResult, ref hotSpotIndex, ref currentCompartmentData, ref tempDouble, Service);
              }
              // Placed after the hot spot loop so both T_F_HS1 and T_F_HS2 exist on the summary
              // before the check.
              Fatigue_time_check(ref stiffenerFinalResult, Service);
            }
          }
        }
        // Each per-panel write receives a context holding the path, group, row list and position.
        // HDF5Group, ItemArrayName and ReplaceKeyVariableName are the same strings as the context
        // keys set here. All five writes use overwrite mode and ReplaceKeyColumnIndex 5.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
        dualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
        dualRuleTaskExecutionContext["hotSpotLoadCondArray"] = hotSpotLoadCondArray;
        dualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "HotSpotLoadCondition",
          ItemArrayName = "hotSpotLoadCondArray",
          ItemType = "HotSpotLoadCondition",
          ReplaceKeyColumnIndex = 5,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.overwrite
        }.Execute(null, dualRuleTaskExecutionContext);
        // Summary rows, one per stiffener that passed the filters, in stiffener order.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext2 = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext2["HDF5Path"] = HDF5Path;
        dualRuleTaskExecutionContext2["fatHdf5Group"] = fatHdf5Group;
        dualRuleTaskExecutionContext2["stiffenerFinalResultArray"] = stiffenerFinalResultArray;
        dualRuleTaskExecutionContext2["XPositionInmm"] = XPositionInmm;
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "StiffenerSummary",
          ItemArrayName = "stiffenerFinalResultArray",
          ItemType = "StiffenerFinalResults",
          ReplaceKeyColumnIndex = 5,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.overwrite
        }.Execute(null, dualRuleTaskExecutionContext2);
        // Load case rows: one per stiffener, hot spot, loading condition and each of the eight
        // load cases. A panel with 3 stiffeners and 4 conditions writes 3 × 2 × 4 × 8 = 192 rows.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext3 = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext3["HDF5Path"] = HDF5Path;
        dualRuleTaskExecutionContext3["fatHdf5Group"] = fatHdf5Group;
        dualRuleTaskExecutionContext3["hotSpotLoadCaseArray"] = hotSpotLoadCaseArray;
        dualRuleTaskExecutionContext3["XPositionInmm"] = XPositionInmm;
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "HotSpotLoadCase",
          ItemArrayName = "hotSpotLoadCaseArray",
          ItemType = "HotSpotLoadCase",
          ReplaceKeyColumnIndex = 5,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.overwrite
        }.Execute(null, dualRuleTaskExecutionContext3);
        // HotSpotGeneral rows, two per accepted stiffener.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext4 = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext4["HDF5Path"] = HDF5Path;
        dualRuleTaskExecutionContext4["fatHdf5Group"] = fatHdf5Group;
        dualRuleTaskExecutionContext4["hotSpotGeneralArray"] = hotSpotGeneralArray;
        dualRuleTaskExecutionContext4["XPositionInmm"] = XPositionInmm;
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "HotSpotGeneral",
          ItemArrayName = "hotSpotGeneralArray",
          ItemType = "HotSpotGeneral",
          ReplaceKeyColumnIndex = 5,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.overwrite
        }.Execute(null, dualRuleTaskExecutionContext4);
        // PressureData rows, one per HotSpotLoadCase row. Unlike the other writes, ItemType here
        // includes the namespace prefix.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext5 = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext5["HDF5Path"] = HDF5Path;
        dualRuleTaskExecutionContext5["fatHdf5Group"] = fatHdf5Group;
        dualRuleTaskExecutionContext5["pressureDataArray"] = pressureDataArray;
        dualRuleTaskExecutionContext5["XPositionInmm"] = XPositionInmm;
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "PressureData",
          ItemArrayName = "pressureDataArray",
          ItemType = "RuleInterfaces.CSRH.PressureData",
          ReplaceKeyColumnIndex = 5,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.overwrite
        }.Execute(null, dualRuleTaskExecutionContext5);
        // Runs after the writes and before the next panel clears hotSpotLoadCaseArray.
        Get_intermediate_results(ref isExtendedOutput, ref hotSpotLoadCaseArray, ref fatigueIntermediateResultList, ref fatigueStressRangeResultList, ref hotSpotLoadCaseArrayIndex, ref hotSpotLoadCase, ref enumFatLoadCase, ref fatigueIntermediateResult1, ref enumLoadCase1, ref fatigueIntermediateResult2, ref enumLoadCase2, ref fatigueStressRangeResult, Service);
      }
      Script(ref crossSection, ref fatHdf5Group, Service);
      // GlobalData holds the aft and forward rows. It is written once per run under the
      // cross-section group set by Script, with key column 0.
      DualRuleTaskExecutionContext dualRuleTaskExecutionContext6 = new DualRuleTaskExecutionContext();
      dualRuleTaskExecutionContext6["HDF5Path"] = HDF5Path;
      dualRuleTaskExecutionContext6["fatHdf5Group"] = fatHdf5Group;
      dualRuleTaskExecutionContext6["GlobalDataList"] = GlobalDataList;
      dualRuleTaskExecutionContext6["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5
      {
        HDF5Group = "fatHdf5Group",
        HDF5Table = "GlobalData",
        ItemArrayName = "GlobalDataList",
        ItemType = "GlobalData",
        ReplaceKeyColumnIndex = 0,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.overwrite
      }.Execute(null, dualRuleTaskExecutionContext6);
      // Extended output adds the intermediate results table, with key column 2, and the stress
      // range table. Both lists hold rows from every panel.
      if (isExtendedOutput)
      {
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext7 = new DualRuleTaskExecutionContext();
        dualRuleTaskExecutionContext7["HDF5Path"] = HDF5Path;
        dualRuleTaskExecutionContext7["fatHdf5Group"] = fatHdf5Group;
        dualRuleTaskExecutionContext7["fatigueIntermediateResultList"] = fatigueIntermediateResultList;
        dualRuleTaskExecutionContext7["XPositionInmm"] = XPositionInmm;
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "FatigueIntermediateResults",
          ItemArrayName = "fatigueIntermediateResultList",
          ItemType = "FatigueIntermediateResult",
          ReplaceKeyColumnIndex = 2,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.overwrite
        }.Execute(null, dualRuleTaskExecutionContext7);
        Write_fatigue_stress_range_intermediate_results(ref HDF5Path, ref fatHdf5Group, ref fatigueStressRangeResultList, Service);
      }
      return true;
    }

  }

}
