/*
 * Turns paired hull girder stress requirement results into report lines, with one line for each
 * pair of list entries. The entry at an even index is read as the sagging case and the next entry
 * as the hogging case. RunLinkCompiled checks the input lists, init_loop sets the start index and
 * count, and each call of the fill method consumes two entries and advances the shared index by
 * two, so the loop ends after Count / 2 lines. The longitudinal (sigma) and shear (tau) lists are
 * indexed in step, so their entries must line up position by position.
 */
using System;
using System.Linq;

using GALDALOR.Common.Drawing;
using GALDALOR.Common.Util;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Util;
using GALDALOR.Nauticus.Core;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Util.ObjectSetHologram;
using BriraTor.Interfaces;

namespace BriraTor.Source
{
    /// <summary>
    /// Save hull girder longitudinal and shear stress results, sagging and hogging per line
    /// </summary>
    public class SelveRia_SaveHullGirderResultsS11A : GALDALOR.ShipRules.Common.TaskDiagramBase
    {


		public static bool init_loop(
			ref ListSigmaHgRequirement	sigmaHgRequirementS11A,
			ref int 						index,
			ref int							listCount, 
			IRuleService Service = null)
		{ 
			{

					System.Console.WriteLine("SaveHullGirderResultS11A.init loop");

			}
			{

					index = 0;

			}
			{

					// The count is taken from the sigma list; RunLinkCompiled has already checked
					// that the tau list has the same count.
					listCount = sigmaHgRequirementS11A.Count;

			}
			return true;
		}
		public static bool Fill_report_arrayd879b551_3f81_4018_aedb_2a01f65a7122(
			ref ListSigmaHgRequirement	sigmaHgRequirementS11A, 
			ref ListTauHgRequirement	 	tauHgRequirementS11A, 
			ref ListReportResultHullGirderS11A	hullGirderStrengthS11AResArr, 
			ref int 						index, 
			ref ReportResultHullGirderS11A	reportResultLine, 
			IRuleService Service = null)
		{
			{

	
					reportResultLine = new ReportResultHullGirderS11A();

			}
			{

				// Panel, plate, EPP id, start coordinates, yield stress and material factor come
				// from the sagging entry only; the hogging entry's copies of these fields are not
				// read.
				string val = sigmaHgRequirementS11A[index].Panel;
				reportResultLine.Panel = val;

			}
			{

				string val = sigmaHgRequirementS11A[index].Plate;
				reportResultLine.Plate = val;

			}
			{

				string val = sigmaHgRequirementS11A[index].EPPId;
				reportResultLine.EPPId = val;

			}
			{

				double val = sigmaHgRequirementS11A[index].StartY;
				reportResultLine.StartY = val;

			}
			{

				double val = sigmaHgRequirementS11A[index].StartZ;
				reportResultLine.StartZ = val;

			}
			{

				double val = sigmaHgRequirementS11A[index].ReH;
				reportResultLine.ReH = val;

			}
			{

				double val = sigmaHgRequirementS11A[index].MaterialFactor;
				reportResultLine.MaterialFactor = val;

			}
			{

				reportResultLine.HGLongStressSagg = sigmaHgRequirementS11A[index];

			}
			{

				reportResultLine.HGShearStressSagg = tauHgRequirementS11A[index];

			}
			{
				// A "*" marks a stress above its permissible value and a blank means it is within
				// it; a stress equal to the permissible value counts as within.
				reportResultLine.Sigma_hg_Sagg_Ok = " "; 
				if ( sigmaHgRequirementS11A[index].Sigma_hg > sigmaHgRequirementS11A[index].Sigma_hg_perm)
				{
					reportResultLine.Sigma_hg_Sagg_Ok = "*"; 
				}
			}
			{
				reportResultLine.Tau_hg_Sagg_Ok = " "; 
				if ( tauHgRequirementS11A[index].Tau_hg > tauHgRequirementS11A[index].Tau_hg_perm)
				{
					reportResultLine.Tau_hg_Sagg_Ok = "*"; 
				}
			}
			{
				// The Yes/No column reads Yes only when RequirementOK is exactly "Yes"; any other
				// text, or null, gives No.
				reportResultLine.HGLongStressSaggIsOk = "Yes";
				if ( sigmaHgRequirementS11A[index].RequirementOK != "Yes")
				{
					reportResultLine.HGLongStressSaggIsOk = "No";
				}
			}
			{
				reportResultLine.HGShearStressSaggIsOk = "Yes";
				if ( tauHgRequirementS11A[index].RequirementOK != "Yes")
				{
					reportResultLine.HGShearStressSaggIsOk = "No";
				}
			}
			{

				// Moves to the hogging entry of the same pair; the even count checked by
				// RunLinkCompiled keeps this index in range.
				index = index + 1;

			}
			{

				reportResultLine.HGLongStressHogg = sigmaHgRequirementS11A[index];

			}
			{

				reportResultLine.HGShearStressHogg = tauHgRequirementS11A[index];

			}
			{
				reportResultLine.Sigma_hg_Hogg_Ok = " "; 
				if ( sigmaHgRequirementS11A[index].Sigma_hg > sigmaHgRequirementS11A[index].Sigma_hg_perm)
				{
					reportResultLine.Sigma_hg_Hogg_Ok = "*"; 
				}
			}
			{
				reportResultLine.Tau_hg_Hogg_Ok = " "; 
				if ( tauHgRequirementS11A[index].Tau_hg > tauHgRequirementS11A[index].Tau_hg_perm)
				{
					reportResultLine.Tau_hg_Hogg_Ok = "*"; 
				}
			}
			{
				reportResultLine.HGLongStressHoggIsOk = "Yes";
				if ( sigmaHgRequirementS11A[index].RequirementOK != "Yes")
				{
					reportResultLine.HGLongStressHoggIsOk = "No";
				}
			}
			{
				reportResultLine.HGShearStressHoggIsOk = "Yes";
				if ( tauHgRequirementS11A[index].RequirementOK != "Yes")
				{
					reportResultLine.HGShearStressHoggIsOk = "No";
				}
			}
			{

				// The result list is used without a null check, so the caller must pass an
				// existing list.
				hullGirderStrengthS11AResArr.Add( reportResultLine);

			}
			{

				// Leaves index at the start of the next pair, e.g. moving from 0 to 2 after the
				// first line of a four-entry list.
				index = index + 1;

			}
			return true;
		}
		public static bool RunLinkCompiled(
			            ref ListSigmaHgRequirement sigmaHgRequirementS11A,
            ref ListTauHgRequirement tauHgRequirementS11A,
            ref bool bFound,           
			ref ListReportResultHullGirderS11A hullGirderStrengthS11AResArr,
			IRuleService Service = null)
        { 
			// Delegate the service resolution from the parameters or from the static default instance
			Service = Service ?? GlobalService;
{
				// Nothing is reported unless both lists exist and the sigma list is non-empty,
				// even in length and as long as the tau list. With 4 entries the loop yields 2
				// lines; with 3 entries it yields none.
				if ((sigmaHgRequirementS11A != null) && (tauHgRequirementS11A != null) && (sigmaHgRequirementS11A.Count > 0) && (sigmaHgRequirementS11A.Count % 2 == 0) && sigmaHgRequirementS11A.Count == tauHgRequirementS11A.Count)
				{
					int index = 0;
					int listCount = 0;
					init_loop(
						ref sigmaHgRequirementS11A, 
						ref index,
						ref listCount,
							Service);
					// index is advanced only inside the fill method, by two per call.
					while (index < listCount)
					{
									{
	
					
									ReportResultHullGirderS11A reportResultLine = null;
									Fill_report_arrayd879b551_3f81_4018_aedb_2a01f65a7122(
											ref sigmaHgRequirementS11A, 
											ref tauHgRequirementS11A, 
											ref hullGirderStrengthS11AResArr, 
											ref index, 
											ref reportResultLine, 
												Service);
						}
					}
				}
}
			// Returns true whether or not the inputs passed the check; only the result list shows
			// what was added.
			return true;
        }
    }
}
