/*
 * Sets the design-load curve type to wave bending and sends it to SelveRia_SaveDLCurveValues along
 * with the ship, the position xPosM and the group entry GrTabPosDLWB. Control runs in a straight
 * line with no branches. The service is resolved, the init step writes the two curve strings, they
 * are copied into the save call's locals, the save is called, and the ref results are copied back
 * to the caller's group entry.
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
// SelveRia_GetDLWaveBending, version $Revision$
namespace BriraTor.Source
{
/// <summary>
/// 
/// GET Design Load Wave Bending: sets the curve type
/// and saves the design load curve values.
/// 
/// W = Wave = W
/// B = Bending = B
/// 
/// </summary>
public class SelveRia_GetDLWaveBending : TaskDiagramBase 
{
// Workflow: SelveRia_GetDLWaveBending
// Inheriting from TaskDiagramBase
#region Methods

  public static bool Init_Stillwater_Bendinga94e4333_05ed_4cd7_8a4b_4677c58d8a2c(ref string stillOrWave , ref string bendOrShear , IRuleService Service = null) 
  {
    // Wave replaces the Stillwater member used by the stillwater tasks; Bending is kept.
    stillOrWave = (string)(StringEnum)CSRCurveStillwaterOrWave.Wave;
    bendOrShear = (string)(StringEnum)CSRCurveBendingOrShear.Bending;
    return true;
  }

  public static bool Call_SelveRia_SaveDLCurveValues47da33bf_8bfa_4c56_b187_1f6b223d4314(ref Ship theShip , ref double xPosM , ref string BendOrShear , ref string StillOrWave , ref GroupEntry GrTabPosDL , IRuleService Service = null) 
  {
    SelveRia_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear , ref StillOrWave , ref GrTabPosDL , ref theShip , ref xPosM , Service);
    return true;
  }

  #endregion Methods

  #region TaskRun
  /// <summary>
  /// Native code
  /// </summary>
  public static bool RunLinkCompiled(ref Ship theShip , ref GroupEntry GrTabPosDLWB , ref double xPosM , IRuleService Service = null) 
  {
    // A service given by the caller takes precedence; otherwise GlobalService is used for the rest
    // of the run.
    IRuleService localService = Service ?? GlobalService;
    Service = localService;
    // alloc //vardecl
    string stillOrWave = "";
    string bendOrShear = "";
    Init_Stillwater_Bendinga94e4333_05ed_4cd7_8a4b_4677c58d8a2c(ref stillOrWave , ref bendOrShear , Service); // inparams
    string BendOrShear = "";
    string StillOrWave = "";
    // This local starts as null, but the next step points it at the caller's entry before the save
    // call uses it.
    GroupEntry GrTabPosDL = null;
    // singleassignment
    BendOrShear = bendOrShear;
    StillOrWave = stillOrWave;
    GrTabPosDL = GrTabPosDLWB;
    // The ship and position pass through unchanged. This task itself only decides the two
    // curve-type strings.
    Call_SelveRia_SaveDLCurveValues47da33bf_8bfa_4c56_b187_1f6b223d4314(ref theShip , ref xPosM , ref BendOrShear , ref StillOrWave , ref GrTabPosDL , Service); // params1
    // unalloc
    bendOrShear = BendOrShear;
    stillOrWave = StillOrWave;
    // Copying the entry back makes any replacement made by the save step visible through
    // GrTabPosDLWB.
    GrTabPosDLWB = GrTabPosDL;
    return true;
  }
}
#endregion TaskRun
}
