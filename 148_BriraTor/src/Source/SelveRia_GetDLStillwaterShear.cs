/*
 * Sets the design-load curve type to stillwater shear and hands it to SelveRia_SaveDLCurveValues
 * with the ship, the position xPosM and the group entry GrTabPosDLSWS. It follows the same order
 * as its three sister tasks: resolve the service, fill the curve strings, copy them into the save
 * call's locals, call the save step, and copy the ref values back. Only the stillwater or wave
 * choice and the bending or shear choice differ between these tasks.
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
// SelveRia_GetDLStillwaterShear, version $Revision$
namespace BriraTor.Source
{
/// <summary>
/// 
/// GET Design Load Still Water Shear: sets the curve type
/// and saves the design load curve values.
/// 
/// S = Stillwater = S
/// S = Shear = S
/// 
/// </summary>
public class SelveRia_GetDLStillwaterShear : TaskDiagramBase 
{
// Workflow: SelveRia_GetDLStillwaterShear
// Inheriting from TaskDiagramBase
#region Methods

  public static bool Init_Stillwater_Bending7fba0fa2_08d2_4ef0_bd07_8451d1df3d50(ref string stillOrWave , ref string bendOrShear , IRuleService Service = null) 
  {
    stillOrWave = (string)(StringEnum)CSRCurveStillwaterOrWave.Stillwater;
    // The Shear member is chosen here, so the strings passed on are stillwater and shear.
    bendOrShear = (string)(StringEnum)CSRCurveBendingOrShear.Shear;
    return true;
  }

  public static bool Call_SelveRia_SaveDLCurveValues4841cf52_1fa4_4dc9_94fb_6c370e1c979f(ref Ship theShip , ref double xPosM , ref string BendOrShear , ref string StillOrWave , ref GroupEntry GrTabPosDL , IRuleService Service = null) 
  {
    SelveRia_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear , ref StillOrWave , ref GrTabPosDL , ref theShip , ref xPosM , Service);
    return true;
  }

  #endregion Methods

  #region TaskRun
  /// <summary>
  /// Native code
  /// </summary>
  public static bool RunLinkCompiled(ref Ship theShip , ref GroupEntry GrTabPosDLSWS , ref double xPosM , IRuleService Service = null) 
  {
    // When the caller passes no service, GlobalService is used, and that same instance goes to
    // both helper calls.
    IRuleService localService = Service ?? GlobalService;
    Service = localService;
    // alloc //vardecl
    string stillOrWave = "";
    string bendOrShear = "";
    // This must run before the copies below; otherwise the save step would receive the empty
    // strings set just above.
    Init_Stillwater_Bending7fba0fa2_08d2_4ef0_bd07_8451d1df3d50(ref stillOrWave , ref bendOrShear , Service); // inparams
    string BendOrShear = "";
    string StillOrWave = "";
    GroupEntry GrTabPosDL = null;
    // singleassignment
    BendOrShear = bendOrShear;
    StillOrWave = stillOrWave;
    GrTabPosDL = GrTabPosDLSWS;
    // The save step takes its arguments in a different order from this wrapper's parameters; the
    // wrapper reorders them.
    Call_SelveRia_SaveDLCurveValues4841cf52_1fa4_4dc9_94fb_6c370e1c979f(ref theShip , ref xPosM , ref BendOrShear , ref StillOrWave , ref GrTabPosDL , Service); // params1
    // unalloc
    bendOrShear = BendOrShear;
    stillOrWave = StillOrWave;
    // If the save step assigned a new group entry, it is returned to the caller here; the string
    // copies have no effect outside this method.
    GrTabPosDLSWS = GrTabPosDL;
    return true;
  }
}
#endregion TaskRun
}
