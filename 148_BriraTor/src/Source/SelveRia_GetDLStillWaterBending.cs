/*
 * Sets the design-load curve type to stillwater bending and passes it to
 * SelveRia_SaveDLCurveValues, together with the ship, the longitudinal position and the result
 * group entry. RunLinkCompiled first fills two strings from the curve enums, then copies them into
 * the locals the save call takes, makes the call, and copies the ref values back out, so a group
 * entry replaced by the save reaches the caller through GrTabPosDLSWB.
 */
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Common.MessageHandler;
// SelveRia_GetDLStillWaterBending, version $Revision$
namespace BriraTor.Source
{
/// <summary>
/// 
/// GET Design Load Still Water Bending: sets the curve type
/// and saves the design load curve values.
/// 
/// S = Stillwater = S
/// B = Bending = B
/// 
/// </summary>
public class SelveRia_GetDLStillWaterBending : TaskDiagramBase 
{
// Workflow: SelveRia_GetDLStillWaterBending
// Inheriting from TaskDiagramBase
#region Methods

  public static bool Init_Stillwater_Bending(ref string stillOrWave , ref string bendOrShear , IRuleService Service = null) 
  {
    // The StringEnum casts turn the enum members into the strings the save step receives. No input
    // is read, so this task always produces this pair.
    stillOrWave = (string)(StringEnum)CSRCurveStillwaterOrWave.Stillwater;
    bendOrShear = (string)(StringEnum)CSRCurveBendingOrShear.Bending;
    return true;
  }

  public static bool Call_SelveRia_SaveDLCurveValues(ref Ship theShip , ref double xPosM , ref string BendOrShear , ref string StillOrWave , ref GroupEntry GrTabPosDL , IRuleService Service = null) 
  {
    SelveRia_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear , ref StillOrWave , ref GrTabPosDL , ref theShip , ref xPosM , Service);
    return true;
  }

  #endregion Methods

  #region TaskRun
  /// <summary>
  /// Native code
  /// </summary>
  public static bool RunLinkCompiled(ref Ship theShip , ref GroupEntry GrTabPosDLSWB , ref double xPosM , IRuleService Service = null) 
  {
    // A null Service falls back to GlobalService, and every step below receives the resolved
    // instance.
    IRuleService localService = Service ?? GlobalService;
    Service = localService;
    // alloc //vardecl
    string stillOrWave = "";
    string bendOrShear = "";
    Init_Stillwater_Bending(ref stillOrWave , ref bendOrShear , Service); // inparams
    string BendOrShear = "";
    string StillOrWave = "";
    GroupEntry GrTabPosDL = null;
    // singleassignment
    BendOrShear = bendOrShear;
    StillOrWave = stillOrWave;
    // The caller's group entry is handed to the save step by reference, so the save step can
    // replace it as well as fill it.
    GrTabPosDL = GrTabPosDLSWB;
    Call_SelveRia_SaveDLCurveValues(ref theShip , ref xPosM , ref BendOrShear , ref StillOrWave , ref GrTabPosDL , Service); // params1
    // unalloc
    bendOrShear = BendOrShear;
    stillOrWave = StillOrWave;
    // Only this copy-back changes anything the caller sees; the two strings stay in locals and are
    // dropped on return.
    GrTabPosDLSWB = GrTabPosDL;
    return true;
  }
}
#endregion TaskRun
}
