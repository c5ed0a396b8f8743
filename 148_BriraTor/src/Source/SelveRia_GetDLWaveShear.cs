/*
 * Sets the design-load curve type to wave shear and passes it to SelveRia_SaveDLCurveValues with
 * the ship, the position xPosM and the group entry GrTabPosDLWS. RunLinkCompiled runs one fixed
 * sequence: it picks the service, lets the init step fill the curve strings, copies them into the
 * save call's locals, and makes the call. It then writes the possibly updated group entry back
 * through the ref parameter.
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
// SelveRia_GetDLWaveShear, version $Revision$
namespace BriraTor.Source
{
/// <summary>
/// 
/// GET Design Load Wave Shear: sets the curve type
/// and saves the design load curve values.
/// 
/// W = Wave = W
/// S = Shear = S
/// 
/// </summary>
public class SelveRia_GetDLWaveShear : TaskDiagramBase 
{
// Workflow: SelveRia_GetDLWaveShear
// Inheriting from TaskDiagramBase
#region Methods

  public static bool Init_Stillwater_Bending586b19d8_bdcd_4cd1_844c_ec0ea09c01f5(ref string stillOrWave , ref string bendOrShear , IRuleService Service = null) 
  {
    // The curve is set to Wave and Shear, the one pairing that the other three tasks do not cover.
    stillOrWave = (string)(StringEnum)CSRCurveStillwaterOrWave.Wave;
    bendOrShear = (string)(StringEnum)CSRCurveBendingOrShear.Shear;
    return true;
  }

  public static bool Call_SelveRia_SaveDLCurveValues5e2b0c85_6b89_4949_a4d9_67dd614f8a2b(ref Ship theShip , ref double xPosM , ref string BendOrShear , ref string StillOrWave , ref GroupEntry GrTabPosDL , IRuleService Service = null) 
  {
    SelveRia_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear , ref StillOrWave , ref GrTabPosDL , ref theShip , ref xPosM , Service);
    return true;
  }

  #endregion Methods

  #region TaskRun
  /// <summary>
  /// Native code
  /// </summary>
  public static bool RunLinkCompiled(ref Ship theShip , ref GroupEntry GrTabPosDLWS , ref double xPosM , IRuleService Service = null) 
  {
    // A null argument is replaced by GlobalService, so the helper calls never receive a null
    // service from this point.
    IRuleService localService = Service ?? GlobalService;
    Service = localService;
    // alloc //vardecl
    string stillOrWave = "";
    string bendOrShear = "";
    // The strings come only from the enums, never from the parameters, so each run passes the same
    // curve type.
    Init_Stillwater_Bending586b19d8_bdcd_4cd1_844c_ec0ea09c01f5(ref stillOrWave , ref bendOrShear , Service); // inparams
    string BendOrShear = "";
    string StillOrWave = "";
    GroupEntry GrTabPosDL = null;
    // singleassignment
    BendOrShear = bendOrShear;
    StillOrWave = stillOrWave;
    GrTabPosDL = GrTabPosDLWS;
    // The save helper returns true without checking the outcome, and this method returns true as
    // well.
    Call_SelveRia_SaveDLCurveValues5e2b0c85_6b89_4949_a4d9_67dd614f8a2b(ref theShip , ref xPosM , ref BendOrShear , ref StillOrWave , ref GrTabPosDL , Service); // params1
    // unalloc
    bendOrShear = BendOrShear;
    stillOrWave = StillOrWave;
    // The caller's entry is overwritten with whatever GrTabPosDL holds after the save, including a
    // replacement object.
    GrTabPosDLWS = GrTabPosDL;
    return true;
  }
}
#endregion TaskRun
}
