/*
 * Fills one position's still-water bending design-load entry. It sets the curve selectors to
 * Stillwater and Bending, then passes them to the SaveDLCurveValues diagram together with the
 * ship, the position in metres and the group entry. Init_Stillwater_Bending must run before that
 * call, because the selectors start as empty strings.
 */
using Scripting;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source 
{
	#region TaskDiagramBase GetDLStillWaterBending

	/// <summary>
	/// Generated from BRIX: CTaskDiagram_RUNAV_WordPrescriptiveReport_GetDLStillWaterBending v23.6.1508.1501
	/// </summary>
	public class CRUNAV_WordPrescriptiveReport_GetDLStillWaterBending : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		#region TaskDiagramDefinition Task-3885c1d7_1eca_4661_921f_b52036ecb89a Nothing

		public static bool Init_Stillwater_Bending(	ref string stillOrWave, 
			ref string bendOrShear,
			IRuleService Service = null)
		{
			stillOrWave = CSRCurveStillwaterOrWave.Stillwater;

			bendOrShear = CSRCurveBendingOrShear.Bending;

			return true;
		}

		public static bool Call_CRUNAV_WordPrescriptiveReport_SaveDLCurveValues(	ref Ship theShip, 
			ref double xPosM, 
			ref string BendOrShear, 
			ref string StillOrWave, 
			ref GroupEntry GrTabPosDL,
			IRuleService Service = null)
		{
			CRUNAV_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM,Service);

			return true;
		}

		#endregion
		#region TaskDiagramDefinition Task-25e26248_425d_434d_8678_bd90dc6a4726 Nothing


		public static bool RunLinkCompiled(	ref Ship theShip, 
			ref GroupEntry GrTabPosDLSWB, 
			ref double xPosM,
			IRuleService Service = null)
		{
			if (Service == null) {
				Service = GlobalService;
			}
			string stillOrWave = "";
			string bendOrShear = "";

			Init_Stillwater_Bending(ref stillOrWave, ref bendOrShear,Service);

			// Values go through local copies because the called diagram takes them by ref. Any
			// changes it makes are copied back below, so GrTabPosDLSWB returns whatever entry the
			// diagram leaves.
			string BendOrShear = bendOrShear;
			string StillOrWave = stillOrWave;
			GroupEntry GrTabPosDL = GrTabPosDLSWB;
			Call_CRUNAV_WordPrescriptiveReport_SaveDLCurveValues(ref theShip, ref xPosM, ref BendOrShear, ref StillOrWave, ref GrTabPosDL,Service);
			bendOrShear = BendOrShear;
			stillOrWave = StillOrWave;
			GrTabPosDLSWB = GrTabPosDL;return true;
		}

		#endregion
	}
	#endregion
}
