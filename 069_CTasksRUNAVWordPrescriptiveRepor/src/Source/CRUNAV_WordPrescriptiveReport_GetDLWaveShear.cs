/*
 * Selects the wave shear curve and sends it, with the ship, a longitudinal position and a group
 * entry, to the SaveDLCurveValues task. RunLinkCompiled obtains both selector strings from the
 * Init method, copies them and the group entry into locals, and passes these by reference to the
 * Call method. The Call method only rearranges the arguments into the order
 * SaveDLCurveValues.RunLinkCompiled takes. After the call the group entry is copied back, so any
 * replacement by the save task is visible to the caller.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source;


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


public class CRUNAV_WordPrescriptiveReport_GetDLWaveShear : TaskDiagramBase
{
    /// <summary>
    /// Produces the selectors by explicit string conversion of the Wave and Shear members; the
    /// input values and Service play no part.
    /// </summary>
    public static bool Init_Stillwater_Bendingbe3a6285_22d3_4f23_9f1e_adfe6c06d169(ref string stillOrWave,  ref string bendOrShear, IRuleService Service = null)
    {
        stillOrWave =(string) GALDALOR.Nauticus.Hull.CsisModel.CSRCurveStillwaterOrWave.Wave;
        bendOrShear =(string) GALDALOR.Nauticus.Hull.CsisModel.CSRCurveBendingOrShear.Shear;
        return true;
    }
    /// <summary>
    /// The save task's parameter order is selectors, group entry, ship, position; its return value
    /// is dropped and true is returned regardless.
    /// </summary>
    public static bool Call_CRUNAV_WordPrescriptiveReport_SaveDLCurveValues73a86373_362c_4d1f_839f_9b2dfcad23cd(ref Ship theShip, ref double xPosM, ref string BendOrShear, ref string StillOrWave, ref GroupEntry GrTabPosDL, IRuleService Service = null)
    {
        CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled( ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM, Service);
        return true;
    }
    public static bool RunLinkCompiled(ref Ship theShip, ref GroupEntry GrTabPosDLWS, ref double xPosM, IRuleService Service = null)
    {
        // When no service is supplied the inherited GlobalService is used, so the save task never
        // gets a null service from here.
        Service = Service ?? GlobalService;
        string StillOrWave = "";
        string BendOrShear = "";
        Init_Stillwater_Bendingbe3a6285_22d3_4f23_9f1e_adfe6c06d169( ref StillOrWave, ref BendOrShear, Service);
        string BendOrShear_newName = BendOrShear;
        string StillOrWave_newName = StillOrWave;
        GroupEntry GrTabPosDL_newName = GrTabPosDLWS;
        Call_CRUNAV_WordPrescriptiveReport_SaveDLCurveValues73a86373_362c_4d1f_839f_9b2dfcad23cd( ref theShip, ref xPosM, ref BendOrShear_newName, ref StillOrWave_newName, ref GrTabPosDL_newName, Service);
        BendOrShear = BendOrShear_newName;
        StillOrWave = StillOrWave_newName;
        // The copy-back lets a group entry reassigned by the save task replace the caller's
        // reference.
        GrTabPosDLWS = GrTabPosDL_newName;
        return true;
    }
}
