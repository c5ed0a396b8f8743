//-------------------------------
//
// Generated on:	2026-03-26 15:05:33
// By RuleBaseTool:	Version = 21.3.2609.1503
// From:
//    RuleBase:		AllRuleBases
//    Branch:  		
//
//-------------------------------
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.HSLC;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
namespace Scripting
{
  /// <summary>
  /// The task diagram model for CHSLCPrescriptive/WheelLoadPressure
  /// </summary>
  public class CHSLCPrescriptive_WheelLoadPressureTaskModel : TaskDiagramBase
  {

  /// <summary>
  /// Access to the generated rule API for the RuleBase AllRuleBases
  /// </summary>
  public static AllRuleBases Rules
  {
    get { return AllRuleBases.Instance; }
  }

    /// <summary>
    /// Generated from Linear function
    /// Function: Design_pressure
    /// Task: CHSLCPrescriptive/HeavilyLoadedStructures/HSLC_Pt5_Ch2_Sc3/Design_pressure
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadCase">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInm">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="p_tot">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="prWheelLoad">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    /// <remarks>
    /// <para>Documentation:</para>
    /// Part 5/Ch 2/Sec 3.1
    /// </remarks>
    public static bool Design_pressure(ref Ship shipHM, ref HSLCLoadCaseEnum loadCase, ref double XPositionInm, ref double p_tot, ref PrWheelLoad prWheelLoad, IRuleService Service = null)
    {
    //----------------------------------------
    // Determine design pressure for each axle
    //----------------------------------------
    if (prWheelLoad.WheelLoad.LoadAreaAlongVehicle*prWheelLoad.WheelLoad.LoadAreaAcrossVehicle > 0)
    {
      // Both load area dimensions must be given, so that their product is positive. The pressure
      // then comes from the axle load over that area. A zero or negative dimension selects the
      // tyre pressure rule instead.
      Rules.p_Pt5_Ch2_Sc3_111_OK(shipHM, loadCase, XPositionInm, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.LoadAreaAlongVehicle, prWheelLoad.WheelLoad.LoadAreaAcrossVehicle, prWheelLoad.WheelLoad.LoadAreasPerAxle, out p_tot);
    }
    else
    {
      // The tyre pressure route also uses wheels per group and whether the vehicle is a cargo
      // handling vehicle.
      Rules.p_Pt5_Ch2_Sc3_112_OK(shipHM, loadCase, XPositionInm, prWheelLoad.WheelLoad.MaximumTyrePressure, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.LoadAreasPerAxle, prWheelLoad.WheelLoad.WheelsInGroup, prWheelLoad.WheelLoad.CargoHandlingVehicle, out p_tot);
    }

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }



    /// <summary>
    /// Linked runner for the diagram CHSLCPrescriptive/WheelLoadPressure
    /// </summary>
    public static bool RunLinkCompiled(ref Ship shipHM, ref HSLCLoadCaseEnum loadCase, ref double XPositionInm, ref double p_tot, ref PrWheelLoad prWheelLoad, IRuleService Service = null)
    {
    // Falls back to the global service when none is passed, for calls from outside the wheel
    // loading check.
    Service = Service ?? TaskDiagramBase.GlobalService;

    //BRIX function compiled: Design_pressure
    Design_pressure(ref shipHM, ref loadCase, ref XPositionInm, ref p_tot, ref prWheelLoad, Service);
    
    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public CHSLCPrescriptive_WheelLoadPressureTaskModel()
    {
    }
  }
}
