/*
 * Selects the wave bending curve and passes it, together with the ship, a longitudinal position
 * and a group entry, to the SaveDLCurveValues task. RunLinkCompiled sets the two selector strings
 * through the Init method, copies them and the group entry into locals, and hands those by
 * reference to the Call method. The Call method just puts the arguments in the order
 * SaveDLCurveValues.RunLinkCompiled expects. The group entry is copied back after the call, so a
 * new entry produced by the save task reaches the caller.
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


public class CRUNAV_WordPrescriptiveReport_GetDLWaveBending : TaskDiagramBase
{
    /// <summary>
    /// Sets the selectors by explicit string conversion of the Wave and Bending members; whatever
    /// the caller passed in is replaced, and Service is not read.
    /// </summary>
    public static bool Init_Stillwater_Bending726c2db1_1a42_4450_8f16_5b2e0fb4039a(ref string stillOrWave,  ref string bendOrShear, IRuleService Service = null)
    {
        stillOrWave =(string) GALDALOR.Nauticus.Hull.CsisModel.CSRCurveStillwaterOrWave.Wave;
        bendOrShear =(string) GALDALOR.Nauticus.Hull.CsisModel.CSRCurveBendingOrShear.Bending;
        return true;
    }
    /// <summary>
    /// Reorders to selectors, group entry, ship, position for the save task; its result is ignored
    /// and the wrapper always returns true.
    /// </summary>
    public static bool Call_CRUNAV_WordPrescriptiveReport_SaveDLCurveValues679a60f1_8d64_4c4f_a0eb_59d23c52b41b(ref Ship theShip, ref double xPosM, ref string BendOrShear, ref string StillOrWave, ref GroupEntry GrTabPosDL, IRuleService Service = null)
    {
        CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled( ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM, Service);
        return true;
    }
    public static bool RunLinkCompiled(ref Ship theShip, ref GroupEntry GrTabPosDLWB, ref double xPosM, IRuleService Service = null)
    {
        // Uses the inherited GlobalService when none is given, so the save task always receives a
        // service.
        Service = Service ?? GlobalService;
        string StillOrWave = "";
        string BendOrShear = "";
        Init_Stillwater_Bending726c2db1_1a42_4450_8f16_5b2e0fb4039a( ref StillOrWave, ref BendOrShear, Service);
        string BendOrShear_newName = BendOrShear;
        string StillOrWave_newName = StillOrWave;
        GroupEntry GrTabPosDL_newName = GrTabPosDLWB;
        Call_CRUNAV_WordPrescriptiveReport_SaveDLCurveValues679a60f1_8d64_4c4f_a0eb_59d23c52b41b( ref theShip, ref xPosM, ref BendOrShear_newName, ref StillOrWave_newName, ref GrTabPosDL_newName, Service);
        BendOrShear = BendOrShear_newName;
        StillOrWave = StillOrWave_newName;
        // Writing the local back means a group entry replaced by the save task is the one the
        // caller ends up with.
        GrTabPosDLWB = GrTabPosDL_newName;
        return true;
    }
}
