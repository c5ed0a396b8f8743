// 035's SaveDLCurveValues sub-task, written from its RU-NAV twin (069's CRUNAV_WordPrescriptiveReport_SaveDLCurveValues) with
// the CSR-H load rows (111's HullGirderLoadRow): the CSR hull-girder curves are the same for CSR-H.
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Data;
using GALDALOR.ShipRules.Calculation;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Calculation;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Calculation.Helpers;
using GALDALOR.Nauticus.Hull.Calculation.Helpers.CalcData;
using Scripting;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PltStfCalc;
using GALDALOR.Nauticus.Hull.CrossSectionCalculation;
using GALDALOR.Nauticus.Hull.Model.Interfaces;
using CTasks_CSRH_WordTrvBhdReport.Interfaces;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
	/// <summary>
	/// Collects rule and user hull-girder bending or shear values at one x position, grouped by
	/// curve condition, into a group table entry.
	/// </summary>
	public class CCSRH_WordPrescriptiveReport_SaveDLCurveValues : TaskDiagramBase
	{
		public static bool Prepare_loops( ref List<string> curveConditionList, ref List<string> curveHogOrSagList, ref string sFmt, ref string sFmtFwv, ref string sNA, ref string sEmpty, IRuleService Service = null )
        {
			curveConditionList = UtilityMethods.GetCSRCurveConditionList();
			curveHogOrSagList = UtilityMethods.GetCSRCurveHogOrSagList();
			// Values print as whole numbers. sFmtFwv and sNA are set but not used here.
			sFmt = "0";
			sFmtFwv = "0.000";
			sNA = "N/A";
			sEmpty = "";
			return true;
		}

		/// <summary>
		/// A fresh list is made for each condition, so rows never carry over between conditions.
		/// </summary>
		public static bool Prepare_inner_loop( ref ListHullGirderLoadRow designLoadsArr, IRuleService Service = null )
        {
			designLoadsArr = new ListHullGirderLoadRow();
			return true;
		}

		public static bool Get_load_rows( ref string BendOrShear, ref string StillOrWave, ref Ship theShip, ref double xPosM, ref ListHullGirderLoadRow designLoadsArr, ref string sFmt, ref double dVal, ref string sEmpty, ref string curveCondition, ref string curveHogOrSag, ref bool bFoundRC, ref bool bFoundUC, ref bool bIsBend, ref bool bIsWave, ref string ruleOrUser, ref HullGirderLoadRow hglr, IRuleService Service = null )
        {
            // A new row object is made for every hog/sag pass, so rows already added are never
            // changed.
            hglr = new HullGirderLoadRow();
            bFoundRC = false;
			bFoundUC = false;

			// Generate data for M&S Curves
            bIsBend = BendOrShear == CSRCurveBendingOrShear.Bending;
            bIsWave = StillOrWave == CSRCurveStillwaterOrWave.Wave;
			hglr.Condition = curveHogOrSag;
			hglr.Description = UtilityMethods.GetCurveDescription(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag);
			ruleOrUser = "Rule";
			hglr.RuleValue = sEmpty;
			// A value counts only when it is found and a user moment/shear table exists for this
			// curve, even in the rule pass.
			if ((UtilityMethods.GetRuleOrUserMomOrShearAtPosForReport(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag, ruleOrUser, xPosM, ref dVal))
				 && (UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag)))
			{
				// dVal is shared with the user pass. The string is taken now, before the user
				// lookup overwrites it.
				hglr.RuleValue = dVal.ToString(sFmt);
				bFoundRC = true;
			}
			ruleOrUser = "User";
			hglr.UserValue = sEmpty;
			if ((UtilityMethods.GetRuleOrUserMomOrShearAtPosForReport(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag, ruleOrUser, xPosM, ref dVal))
				 && (UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag)))
			{
				hglr.UserValue = dVal.ToString(sFmt);
				bFoundUC = true;
			}
			// A row is added if either the rule value or the user value was found. The missing
			// side stays empty.
			if (bFoundRC | bFoundUC)
            {
                designLoadsArr.Add(hglr);
            }
			return true;
		}

		public static bool Save_condition_array( ref GroupEntry GrTabPosDL, ref ListHullGirderLoadRow designLoadsArr, ref string curveCondition, IRuleService Service = null )
		{
			// Conditions with no rows are left out, so the table never has an empty group.
			if ((designLoadsArr != null) && (designLoadsArr.Count > 0))
			{
				GrTabPosDL.AddGroupEntry(curveCondition, designLoadsArr.ToArray());
			}
			return true;
		}

		public static bool RunLinkCompiled( ref string BendOrShear, ref string StillOrWave, ref GroupEntry GrTabPosDL, ref Ship theShip, ref double xPosM, IRuleService Service = null )
		{
			if ( Service == null ) Service = GlobalService;

			// Local Variables
			List<string> curveConditionList = null;
			List<string> curveHogOrSagList = null;
			ListHullGirderLoadRow designLoadsArr = null;
			string sFmt = "";
			string sFmtFwv = "";
			double dVal = 0.0;
			string sNA = "";
			string sEmpty = "";

            Prepare_loops( ref curveConditionList, ref curveHogOrSagList, ref sFmt, ref sFmtFwv, ref sNA, ref sEmpty, Service );
            // The outer loop runs over curve conditions and the inner loop over hog/sag cases.
            // Each condition becomes one group holding up to one row per hog/sag case.
            for ( int k = 0, kEnd = curveConditionList.Count; k < kEnd; ++k )
            {
                string curveCondition = curveConditionList[ k ];
                Prepare_inner_loop( ref designLoadsArr, Service );

                for ( int m = 0, mEnd = curveHogOrSagList.Count; m < mEnd; ++m )
                {
                    string curveHogOrSag = curveHogOrSagList[ m ];
                    bool bFoundRC = false;
                    bool bFoundUC = false;
                    bool bIsBend = false;
                    bool bIsWave = false;
                    string ruleOrUser = "";
                    HullGirderLoadRow hglr = null;
                    Get_load_rows( ref BendOrShear, ref StillOrWave, ref theShip, ref xPosM, ref designLoadsArr, ref sFmt, ref dVal, ref sEmpty, ref curveCondition, ref curveHogOrSag, ref bFoundRC, ref bFoundUC, ref bIsBend, ref bIsWave, ref ruleOrUser, ref hglr, Service );
                }
                Save_condition_array( ref GrTabPosDL, ref designLoadsArr, ref curveCondition, Service );
            }


            return true;
		}
	
	}
}
