/*
 * Builds, for one longitudinal position, a table of design hull girder loads grouped by curve
 * condition. Each row holds the rule curve value, the user curve value and any offshore dynamic
 * load factor. RunLinkCompiled drives the steps: Prepare_loops fills the condition and hog/sag
 * lists and the number formats. Then, for each condition, Prepare_inner_loop starts an empty row
 * list, Set_filter decides per hog/sag case whether to skip it, Get_load_rows appends a row when a
 * value is found, and Save_condition_array files the list under the condition name. The steps
 * share state only through ref locals owned by RunLinkCompiled, so each step must run before the
 * next one reads what it set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Common.Drawing;
using GALDALOR.Common.Util;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Util;
using GALDALOR.Nauticus.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using Shiprules = global::GALDALOR.ShipRules;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Util.ObjectSetHologram;
using BriraTor.Interfaces;
namespace BriraTor.Source
{
    /// <summary>
    /// Save rule and user design load curve values at a position for each curve condition
    /// </summary>
    public class SelveRia_SaveDLCurveValues : GALDALOR.ShipRules.Common.TaskDiagramBase
    {


		/// <summary>
		/// Sets the loop inputs used by the later steps: the condition and hog/sag lists come from
		/// UtilityMethods, load values are later formatted with no decimals and dynamic factors
		/// with three, and sEmpty is the text shown in a cell that has no value.
		/// </summary>
		public static bool Prepare_loops( 
			ref List<string> curveConditionList,
			ref List<string> curveHogOrSagList,
			ref string sFmt,
			ref string sFmtFwv,
			ref string sNA,
			ref string sEmpty,
			IRuleService Service = null)
		{
			{

					curveConditionList = UtilityMethods.GetCSRCurveConditionList();

			}
			{

					curveHogOrSagList = UtilityMethods.GetCSRCurveHogOrSagList();

			}
			{

					sFmt = "0"; 

			}
			{

					sFmtFwv = "0.000"; 

			}
			{

					sNA = "N/A";

			}
			{

					sEmpty = "";

			}
			return true;
		}
		/// <summary>
		/// A fresh list is made for each curve condition, so rows from one condition never end up
		/// under another condition's group entry.
		/// </summary>
		public static bool Prepare_inner_loop(
			ref ListHullGirderLoadRow	designLoadsArr, 
			IRuleService Service = null)
		{
			{

					designLoadsArr = new ListHullGirderLoadRow();

			}
			return true;
		}
		public static bool Set_filter(
			ref string						BendOrShear, 
			ref Ship						theShip, 
			ref string 						curveHogOrSag, 
			ref bool 						skipCondition, 
			IRuleService Service = null)
		{
			{

						// The flag is reset first because it is a ref variable owned by the
						// caller. Only the torsion case of a bending curve on a ship without a
						// large deck opening is skipped, so shear curves, and ships with a large
						// deck opening, keep their torsion rows.
						skipCondition = false;
						if ((BendOrShear == (string)CSRCurveBendingOrShear.Bending) && (curveHogOrSag == (string)CSRCurveHogOrSag.Torsion ) && (theShip.ApplicableRules.HasLargeDeckOpening == false)) { 
							skipCondition = true;
						}

			}
			return true;
		}
		public static bool Get_load_rows(
			ref string						BendOrShear, 
			ref string						StillOrWave, 
			ref Ship						theShip, 
			ref double 						xPosM, 
			ref ListHullGirderLoadRow	designLoadsArr, 
			ref string 						sFmt, 
			ref string 						sFmtFwv, 
			ref double 						dVal, 
			ref string 						sEmpty, 
			ref string 						curveCondition, 
			ref string 						curveHogOrSag, 
			ref bool 						bFoundRC, 
			ref bool 						bFoundUC, 
			ref bool 						bIsBend, 
			ref bool 						bIsWave, 
			ref string 						fwv, 
			ref string 						ruleOrUser, 
			ref HullGirderLoadRow			hglr, 
			IRuleService Service = null)
		{
			{

					// Each call builds a new row, and the found flags are cleared so the row is
					// kept only if one of the lookups below succeeds for this hog/sag case.
					hglr = new HullGirderLoadRow();

			}
			{

					bFoundRC = false;

			}
			{

					bFoundUC = false;

			}
			{

					bIsBend = (BendOrShear == (string)CSRCurveBendingOrShear.Bending);

			}
			{

					bIsWave = (StillOrWave == (string)CSRCurveStillwaterOrWave.Wave);

			}
			{

					hglr.Condition = curveHogOrSag;

			}
			{

					hglr.Description = UtilityMethods.GetCurveDescription(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag);

			}
			{

					ruleOrUser = "Rule";

			}
			{

					hglr.RuleValue = sEmpty;

			}
			{

				// The rule cell is filled only when the lookup at xPosM succeeds and a rule table
				// exists for the curve; with the "0" format a value of 1234.6 is written as 1235.
				// dVal is overwritten by each lookup.
				if ( UtilityMethods.GetRuleOrUserMomOrShearAtPosForReport(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag, ruleOrUser, xPosM, ref dVal) == true) { 
					if ( UtilityMethods.RuleMomOrShearTableExists(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag) == true) { 
						hglr.RuleValue = dVal.ToString(sFmt);
						bFoundRC = true;
					}
				}

			}
			{

					ruleOrUser = "User";

			}
			{

					hglr.UserValue = sEmpty;

			}
			{

				// Same lookup for the user curve, checked against the user table instead; the rule
				// and user cells are filled independently of each other.
				if ( UtilityMethods.GetRuleOrUserMomOrShearAtPosForReport(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag, ruleOrUser, xPosM, ref dVal) == true) { 
					if ( UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, BendOrShear, StillOrWave, curveCondition, curveHogOrSag) == true) { 
						hglr.UserValue = dVal.ToString(sFmt);
						bFoundUC = true;
					}
				}

			}
			{

					hglr.fwv_fls = sEmpty;

			}
			{

					hglr.fwv_uls = sEmpty;

			}
			{

					// A dynamic load factor is looked up only for rows with a rule value and only
					// when it applies to this condition. The factor name picks the column, so a
					// factor of 1.2 named fwv-uls shows as 1.200 in fwv_uls, and a name matching
					// neither column leaves both cells empty.
					if ( bFoundRC && UtilityMethods.GetOffshoreDynamicHullLoadsFactorApplicable(theShip, curveCondition, curveHogOrSag, bIsBend, bIsWave)) { 
						if ( bFoundRC &&  UtilityMethods.GetOffshoreDynamicHullLoadsFactor(theShip, curveCondition, xPosM, ref dVal)) { 
							fwv = dVal.ToString(sFmtFwv); 
							if ( UtilityMethods.GetOffshoreDynamicHullLoadsFactorName(theShip, curveCondition, curveHogOrSag, bIsBend, bIsWave) == "fwv-uls") { 
								hglr.fwv_uls = fwv;
							}
							if ( UtilityMethods.GetOffshoreDynamicHullLoadsFactorName(theShip, curveCondition, curveHogOrSag, bIsBend, bIsWave) == "fwv-fls") { 
								hglr.fwv_fls = fwv;
							}
						}
					}

			}
			{

					// Rows with neither a rule value nor a user value are dropped.
					if (  bFoundRC ||  bFoundUC ) { 
						designLoadsArr.Add( hglr);
					}

			}
			return true;
		}
		public static bool Save_condition_array(
			ref GroupEntry						GrTabPosDL, 
			ref ListHullGirderLoadRow			designLoadsArr, 
			ref string 							curveCondition, 
			IRuleService Service = null)
		{
			{
				// A condition with no rows adds no group entry at all.
				if (designLoadsArr != null && designLoadsArr.Count > 0) {
					
				    {
					    GrTabPosDL.AddGroupEntry(curveCondition, designLoadsArr.ToArray());
					    
					}
				}
			}

			return true;
		}
		public static bool RunLinkCompiled(
			            ref string          BendOrShear,
            ref string          StillOrWave,
            ref GroupEntry      GrTabPosDL,
            ref Ship            theShip,
            ref double          xPosM,                            
			IRuleService Service = null)
        { 
			// Delegate the service resolution from the parameters or from the static default instance
			Service = Service ?? GlobalService;
{
						List<string> curveConditionList = null;
						List<string> curveHogOrSagList = null;
						ListHullGirderLoadRow	designLoadsArr = null;
						string 					sFmt = "";
						string 					sFmtFwv = "";
						// dVal is passed to every Get_load_rows call as scratch space and holds
						// only the most recent lookup result.
						double					dVal = 0;
						string 					sEmpty = "";
						string 					sNA = "";
						Prepare_loops( 
									ref curveConditionList, 
									ref curveHogOrSagList, 
									ref sFmt,
									ref sFmtFwv,
									ref sNA,
									ref sEmpty,
									Service);
					
						// Every condition gets its own group entry, built from the hog/sag loop
						// below and saved only after all hog/sag cases of that condition are done.
						foreach (string curveConditionItem in curveConditionList) { 
							string curveCondition = curveConditionItem;
							Prepare_inner_loop(
									ref designLoadsArr,
									Service);
					
							foreach (string curveHogOrSagItem in curveHogOrSagList) { 
								string curveHogOrSag = curveHogOrSagItem;
								bool	skipCondition = false;
								
								Set_filter(
										ref BendOrShear,
										ref theShip,
										ref curveHogOrSag, 
										ref skipCondition,
											Service);
					
								if (skipCondition == false) { 
									bool					bFoundRC = false;
									bool					bFoundUC = false;
									bool 					bIsBend = false;
									bool 					bIsWave = false; 
									string 					fwv = "";
									string 					ruleOrUser = "";
									HullGirderLoadRow		hglr = null;
					
									Get_load_rows(
												ref BendOrShear,
												ref StillOrWave,
												ref theShip, 
												ref xPosM,
												ref designLoadsArr,
												ref sFmt,
												ref sFmtFwv,
												ref dVal,
												ref sEmpty, 
												ref curveCondition, 
												ref curveHogOrSag, 
												ref bFoundRC, 
												ref bFoundUC,
												ref bIsBend,
												ref bIsWave,
												ref fwv,
												ref ruleOrUser, 
												ref hglr,
													Service);
								}
							}
					
							Save_condition_array(
											ref GrTabPosDL, 
											ref designLoadsArr, 
											ref curveCondition, 
											Service);
						}
}
			// Returns true in every case; the results exist only in GrTabPosDL.
			return true;
		}
	}
}
