/*
 * Reads four hull girder strength result tables from an HDF5 file into typed lists, pools them in
 * one results container, and then condenses the container's rows for each x position in the given
 * list into one position summary. Each position summary starts with "Yes" or "N/A" flags and takes
 * the larger value over the load-case rows. Any failing row flips the matching flag and the
 * overall isOK to "No!". The position summaries are written back under the same group as the table
 * "HullGirderStrengthSummary". A single scantling summary gathers every "No!" over all positions
 * and is appended to the caller's list. RunLinkCompiled drives the sequence: the other static
 * methods are its steps, they share state only through the ref arguments it passes, and each
 * returns true without the result being checked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Basics;
using GALDALOR.BRIX.Rules.Common;
using GALDALOR.BRIX.Rules.Externals;
using GALDALOR.BRIX.Rules.Serviceable;
using GALDALOR.BRIX.Rules.Storage;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Tasks.Printing;
using GALDALOR.Common.Licensing;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Analysis;
using GALDALOR.Nauticus.Hull.Arrangements;
using GALDALOR.Nauticus.Hull.Basics;
using GALDALOR.Nauticus.Hull.CrossSection.GeneralizedBeam;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Geometry;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Basic;
using GALDALOR.Nauticus.Hull.HullModel.Omreikse;
using GALDALOR.Nauticus.Hull.HullResults;
using GALDALOR.Nauticus.Hull.Loading;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Reference;
using GALDALOR.Nauticus.Hull.Panels;
using GALDALOR.Nauticus.Hull.Plugins;
using GALDALOR.Nauticus.Hull.Printing;
using GALDALOR.Nauticus.Hull.Properties;
using GALDALOR.Nauticus.Hull.RuleLoads;
using GALDALOR.Nauticus.Hull.Selection;
using GALDALOR.Nauticus.Hull.Structure;
using GALDALOR.Nauticus.Hull.Tools;
using GALDALOR.Nauticus.Hull.Tables;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Loading;
using GALDALOR.Nauticus.Hull.CrossSection;
namespace Scripting
{
    /// <summary>
    /// Launches a task diagram by activating the root node.
    /// </summary>
    public class CCSRH_Aggregation_ScanHullGirderStrength: GALDALOR.ShipRules.Common.TaskDiagramBase
     {
        /// <summary>
        /// Static shortcut to AllRuleBases.Instance; no method in this class reads it.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		
		/// <summary>
		/// First step of RunLinkCompiled: gives the run a new results container and a new
		/// position-summary list, so rows from an earlier run cannot mix into this one.
		/// </summary>
		public static bool Initialize(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.ListPositionHGStrengthSummary PosHGStrengthSum, GALDALOR.ShipRules.Common.IRuleService Service = null) {resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
PosHGStrengthSum = new RuleInterfaces.CSRH.ListPositionHGStrengthSummary();
return true;
}

		/// <summary>
		/// Creates five new typed lists. RunLinkCompiled puts each one into an execution context
		/// under its item array name, so the HDF5 reader finds a list of the expected type under
		/// that key.
		/// </summary>
		public static bool Initialize_results_list(ref RuleInterfaces.CSRH.ListHighTensionSteel HTSteel, ref RuleInterfaces.CSRH.ListMinHullGirderSectionReq MinSectMod, ref RuleInterfaces.CSRH.ListHGSectModReq SectModReq, ref RuleInterfaces.CSRH.ListShearStress ShearCap, ref RuleInterfaces.CSRH.ListShearStressRequirement ShearCapReq, GALDALOR.ShipRules.Common.IRuleService Service = null) {HTSteel = new RuleInterfaces.CSRH.ListHighTensionSteel();
MinSectMod = new RuleInterfaces.CSRH.ListMinHullGirderSectionReq();
SectModReq = new RuleInterfaces.CSRH.ListHGSectModReq();
ShearCap = new RuleInterfaces.CSRH.ListShearStress();
ShearCapReq = new RuleInterfaces.CSRH.ListShearStressRequirement();
return true;
}

		/// <summary>
		/// Pools every list into the one container by result type. Later steps then filter each
		/// type by XPos with Where instead of walking the separate lists.
		/// </summary>
		public static bool Add_results_to_container07669dc2_fc3a_47fc_9a83_93b451ae821a(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.ListHighTensionSteel HTSteel, ref RuleInterfaces.CSRH.ListMinHullGirderSectionReq MinSectMod, ref RuleInterfaces.CSRH.ListHGSectModReq SectModReq, ref RuleInterfaces.CSRH.ListShearStress ShearCap, ref RuleInterfaces.CSRH.ListShearStressRequirement ShearCapReq, GALDALOR.ShipRules.Common.IRuleService Service = null) {resultsContainer.AddResultsRange<HighTensionSteel>(HTSteel);
resultsContainer.AddResultsRange<MinHullGirderSectionReq>(MinSectMod);
resultsContainer.AddResultsRange<HGSectModReq>(SectModReq);
resultsContainer.AddResultsRange<ShearStress>(ShearCap);
resultsContainer.AddResultsRange<ShearStressRequirement>(ShearCapReq);
return true;
}

		/// <summary>
		/// This summary covers all positions at once, so its XPos stays 0.0 and its four flags
		/// start at "Yes". Update_scantling_summary29fbb7d3_5c3a_45d4_8a33_dbf34b153275 only ever
		/// sets them to "No!", so one failing position is enough to mark a check failed for the
		/// whole run.
		/// </summary>
		public static bool Initialize_scantlig_summary(ref RuleInterfaces.CSRH.ScantlingHGStrengthSummary ScantHGStrength, GALDALOR.ShipRules.Common.IRuleService Service = null) {ScantHGStrength = new RuleInterfaces.CSRH.ScantlingHGStrengthSummary();
ScantHGStrength.XPos = 0.0;
ScantHGStrength.ZhtsOK = "Yes";
ScantHGStrength.MinMomOfInertiaOK = "Yes";
ScantHGStrength.SectModOK = "Yes";
ScantHGStrength.QswOK = "Yes";
return true;
}

		/// <summary>
		/// Builds a new summary for one position and looks up the frame at that x coordinate
		/// through the ship's frame table. Flags that can only fail start at "Yes". The
		/// moment-of-inertia and minimum-section-modulus fields start as the text "N/A" and keep it
		/// unless Save_min_sect_mod_results finds exactly two rows. This must run before the Save_
		/// steps, which write into this object.
		/// </summary>
		public static bool Initialize_position_summary_list58850202_4260_49f4_a713_0cb7ea7b1c5c(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, ref double xPosition, GALDALOR.ShipRules.Common.IRuleService Service = null) {//position summary
PosHGStrength = new RuleInterfaces.CSRH.PositionHGStrengthSummary();
PosHGStrength.XPos = xPosition;      
PosHGStrength.Frame = theShip.FrameTable.GetFrameAtXpos(xPosition);
PosHGStrength.ZhtsOK = "Yes";
PosHGStrength.MomOfInertiaBtm = "N/A";
PosHGStrength.MomOfInertiaDk = "N/A";
PosHGStrength.MomOfInertiaReq = "N/A";
PosHGStrength.MinMomOfInertiaOK = "N/A";
PosHGStrength.MinSectModReqBtm = "N/A";
PosHGStrength.MinSectModReqDk = "N/A";
PosHGStrength.SectModMinOK = "N/A";
PosHGStrength.SectModReqOK = "Yes";
PosHGStrength.QswOK = "Yes";
PosHGStrength.isOK = "Yes";
return true;
}

		/// <summary>
		/// Fetches the HighTensionSteel rows that the container returns for this XPos and goes on
		/// only with 8 or 12 of them. Any other count, zero included, leaves the Zhts values
		/// untouched and ZhtsOK at "Yes". The code reads the rows in groups of four, ordered bottom
		/// sag, bottom hog, deck sag, deck hog, and reuses the same four variables for each group.
		/// </summary>
		public static bool Save_HTsteel_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultBtmHog, ref RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultBtmSag, ref System.Collections.Generic.List<RuleInterfaces.CSRH.HighTensionSteel> highTensionSteelList, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultDkSag, ref RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultDkHog, GALDALOR.ShipRules.Common.IRuleService Service = null) {highTensionSteelList = resultsContainer.Where<HighTensionSteel>("XPos", xPosition).GetResults<HighTensionSteel>();
//select items (8 items for now: HTS (4items) and TSS(4items)) to select max of 
if (highTensionSteelList.Count == 8 || highTensionSteelList.Count == 12)
{
    //HTS
    highTensionSteelResultBtmSag = highTensionSteelList[0];
    highTensionSteelResultBtmHog = highTensionSteelList[1];
    highTensionSteelResultDkSag = highTensionSteelList[2];
    highTensionSteelResultDkHog = highTensionSteelList[3];
    // Each bottom or deck value is the larger of sag and hog. For example, bottom Zhts of 0.62
    // sagging and 0.71 hogging gives ZhtsBtm 0.71.
    PosHGStrength.ZhtsBtm = Math.Max(highTensionSteelResultBtmSag.Zhts, highTensionSteelResultBtmHog.Zhts);
    PosHGStrength.ZhtsReqBtm = Math.Max(highTensionSteelResultBtmSag.ZhtsReq, highTensionSteelResultBtmHog.ZhtsReq);
    PosHGStrength.ZhtsDk = Math.Max(highTensionSteelResultDkSag.Zhts, highTensionSteelResultDkHog.Zhts);
    PosHGStrength.ZhtsReqDk = Math.Max(highTensionSteelResultDkSag.ZhtsReq, highTensionSteelResultDkHog.ZhtsReq);
    // A single "No!" among the four rows sets both ZhtsOK and isOK to "No!". Nothing sets them
    // back to "Yes", so a failure in one group survives later groups that pass.
    if (highTensionSteelResultBtmSag.ZhtsOK == "No!" || highTensionSteelResultBtmHog.ZhtsOK == "No!" || highTensionSteelResultDkSag.ZhtsOK == "No!" || highTensionSteelResultDkHog.ZhtsOK == "No!")
    {
        PosHGStrength.ZhtsOK = "No!";
        PosHGStrength.isOK = "No!";
    }
    //TSS
    highTensionSteelResultBtmSag = highTensionSteelList[4];
    highTensionSteelResultBtmHog = highTensionSteelList[5];
    highTensionSteelResultDkSag = highTensionSteelList[6];
    highTensionSteelResultDkHog = highTensionSteelList[7];
    // Second group, indices 4 to 7, is folded into the running maximum. With ZhtsBtm at 0.71 from
    // the first group and 0.65 and 0.68 here, it stays 0.71.
    PosHGStrength.ZhtsBtm = Math.Max(PosHGStrength.ZhtsBtm, Math.Max(highTensionSteelResultBtmSag.Zhts, highTensionSteelResultBtmHog.Zhts));
    PosHGStrength.ZhtsReqBtm = Math.Max(PosHGStrength.ZhtsReqBtm, Math.Max(highTensionSteelResultBtmSag.ZhtsReq, highTensionSteelResultBtmHog.ZhtsReq));
    PosHGStrength.ZhtsDk = Math.Max(PosHGStrength.ZhtsDk, Math.Max(highTensionSteelResultDkSag.Zhts, highTensionSteelResultDkHog.Zhts));
    PosHGStrength.ZhtsReqDk = Math.Max(PosHGStrength.ZhtsReqDk, Math.Max(highTensionSteelResultDkSag.ZhtsReq, highTensionSteelResultDkHog.ZhtsReq));


    if (highTensionSteelResultBtmSag.ZhtsOK == "No!" || highTensionSteelResultBtmHog.ZhtsOK == "No!" || highTensionSteelResultDkSag.ZhtsOK == "No!" || highTensionSteelResultDkHog.ZhtsOK == "No!")
    {
        PosHGStrength.ZhtsOK = "No!";
        PosHGStrength.isOK = "No!";
    }

    //Only if ACBU err Allowable Combination Bottom Up
    if (highTensionSteelList.Count == 12)
    {
        // Third group, indices 8 to 11, is present only when 12 rows were found. It is folded in
        // the same way as the second.
        highTensionSteelResultBtmSag = highTensionSteelList[8];
        highTensionSteelResultBtmHog = highTensionSteelList[9];
        highTensionSteelResultDkSag = highTensionSteelList[10];
        highTensionSteelResultDkHog = highTensionSteelList[11];
        PosHGStrength.ZhtsBtm = Math.Max(PosHGStrength.ZhtsBtm, Math.Max(highTensionSteelResultBtmSag.Zhts, highTensionSteelResultBtmHog.Zhts));
        PosHGStrength.ZhtsReqBtm = Math.Max(PosHGStrength.ZhtsReqBtm, Math.Max(highTensionSteelResultBtmSag.ZhtsReq, highTensionSteelResultBtmHog.ZhtsReq));
        PosHGStrength.ZhtsDk = Math.Max(PosHGStrength.ZhtsDk, Math.Max(highTensionSteelResultDkSag.Zhts, highTensionSteelResultDkHog.Zhts));
        PosHGStrength.ZhtsReqDk = Math.Max(PosHGStrength.ZhtsReqDk, Math.Max(highTensionSteelResultDkSag.ZhtsReq, highTensionSteelResultDkHog.ZhtsReq));
        if (highTensionSteelResultBtmSag.ZhtsOK == "No!" || highTensionSteelResultBtmHog.ZhtsOK == "No!" || highTensionSteelResultDkSag.ZhtsOK == "No!" || highTensionSteelResultDkHog.ZhtsOK == "No!")
        {
            PosHGStrength.ZhtsOK = "No!";
		PosHGStrength.isOK = "No!";
        }
    }
}
// Returns true whatever row count was found.
return true;
}

		/// <summary>
		/// Expects exactly two MinHullGirderSectionReq rows for the position, bottom first and deck
		/// second. With any other count, the "N/A" strings set at initialisation stay in place.
		/// </summary>
		public static bool Save_min_sect_mod_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref System.Collections.Generic.List<RuleInterfaces.CSRH.MinHullGirderSectionReq> minSectModList, ref RuleInterfaces.CSRH.MinHullGirderSectionReq minSectModBtm, ref RuleInterfaces.CSRH.MinHullGirderSectionReq minSectModDk, GALDALOR.ShipRules.Common.IRuleService Service = null) {minSectModList = resultsContainer.Where<MinHullGirderSectionReq>("XPos", xPosition).GetResults<MinHullGirderSectionReq>();
if (minSectModList.Count == 2)
{
    minSectModBtm = minSectModList[0];
    minSectModDk = minSectModList[1];
    // Values are stored as text with two decimals and invariant culture, so the separator is
    // always a point. For example, 12.3456 becomes "12.35".
    PosHGStrength.MinSectModReqBtm = minSectModBtm.MinSectMod.ToString("0.00", CultureInfo.InvariantCulture);
    PosHGStrength.MinSectModReqDk = minSectModDk.MinSectMod.ToString("0.00", CultureInfo.InvariantCulture);
    // Set to "Yes" here because initialisation left "N/A". It is then downgraded if either row
    // failed.
    PosHGStrength.SectModMinOK = "Yes";
    if (minSectModBtm.MinSectModOK == "No!" || minSectModDk.MinSectModOK == "No!")
    {
        PosHGStrength.SectModMinOK = "No!";
        PosHGStrength.isOK = "No!";
    }
    PosHGStrength.MomOfInertiaBtm = minSectModBtm.MomOfInertia.ToString("0.00", CultureInfo.InvariantCulture);
    PosHGStrength.MomOfInertiaDk = minSectModDk.MomOfInertia.ToString("0.00", CultureInfo.InvariantCulture);
    // The shown requirement is the larger of the bottom and deck minimum moments of inertia. For
    // example, 80.5 and 92.1 give "92.10".
    PosHGStrength.MomOfInertiaReq = Math.Max(minSectModBtm.MinMomOfInertia, minSectModDk.MinMomOfInertia).ToString("0.00", CultureInfo.InvariantCulture);
    PosHGStrength.MinMomOfInertiaOK = "Yes";
    if (minSectModBtm.MinMomOfInertiaOK == "No!" || minSectModDk.MinMomOfInertiaOK == "No!")
    {
        PosHGStrength.MinMomOfInertiaOK = "No!";
        PosHGStrength.isOK = "No!";
    }
}
return true;
}

		/// <summary>
		/// Uses the same grouping as Save_HTsteel_results: 8 or 12 HGSectModReq rows in groups of
		/// four, ordered bottom sag, bottom hog, deck sag, deck hog. Any other count leaves the
		/// section modulus values untouched and SectModReqOK at "Yes".
		/// </summary>
		public static bool Save_sect_mod_req_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref System.Collections.Generic.List<RuleInterfaces.CSRH.MinHullGirderSectionReq> minSectModList, ref System.Collections.Generic.List<RuleInterfaces.CSRH.HGSectModReq> sectModList, ref RuleInterfaces.CSRH.HGSectModReq sectModBtmSag, ref RuleInterfaces.CSRH.HGSectModReq sectModBtmHog, ref RuleInterfaces.CSRH.HGSectModReq sectModDkSag, ref RuleInterfaces.CSRH.HGSectModReq sectModDkHog, GALDALOR.ShipRules.Common.IRuleService Service = null) {sectModList = resultsContainer.Where<HGSectModReq>("XPos", xPosition).GetResults<HGSectModReq>();
//select items (8 items for now: HTS (4items) and TSS(4items)) to select max of 
if (sectModList.Count == 8 || sectModList.Count == 12)
{
    //HTS
    sectModBtmSag = sectModList[0];
    sectModBtmHog = sectModList[1];
    sectModDkSag = sectModList[2];
    sectModDkHog = sectModList[3];
    // Both the actual and the required modulus take the larger of sag and hog, at bottom and deck
    // separately.
    PosHGStrength.SectModBtm = Math.Max(sectModBtmHog.SectMod, sectModBtmSag.SectMod);
    PosHGStrength.SectModReqBtm = Math.Max(sectModBtmSag.SectModReq, sectModBtmHog.SectModReq);
    PosHGStrength.SectModDk = Math.Max(sectModDkSag.SectMod, sectModDkHog.SectMod);
    PosHGStrength.SectModReqDk = Math.Max(sectModDkSag.SectModReq, sectModDkHog.SectModReq);
    // One failing row in the group sets SectModReqOK and isOK to "No!", and later passing groups
    // do not undo it.
    if (sectModBtmSag.SectModOK == "No!" || sectModBtmHog.SectModOK == "No!" || sectModDkSag.SectModOK == "No!" || sectModDkHog.SectModOK == "No!")
    {
        PosHGStrength.SectModReqOK = "No!";
        PosHGStrength.isOK = "No!";
    }
    //TSS
    sectModBtmSag = sectModList[4];
    sectModBtmHog = sectModList[5];
    sectModDkSag = sectModList[6];
    sectModDkHog = sectModList[7];
    // Second group, indices 4 to 7, folded into the running maxima.
    PosHGStrength.SectModBtm = Math.Max(PosHGStrength.SectModBtm, Math.Max(sectModBtmHog.SectMod, sectModBtmSag.SectMod));
    PosHGStrength.SectModReqBtm = Math.Max(PosHGStrength.SectModReqBtm, Math.Max(sectModBtmSag.SectModReq, sectModBtmHog.SectModReq));
    PosHGStrength.SectModDk = Math.Max(PosHGStrength.SectModDk, Math.Max(sectModDkSag.SectMod, sectModDkHog.SectMod));
    PosHGStrength.SectModReqDk = Math.Max(PosHGStrength.SectModReqDk, Math.Max(sectModDkSag.SectModReq, sectModDkHog.SectModReq));
    if (sectModBtmSag.SectModOK == "No!" || sectModBtmHog.SectModOK == "No!" || sectModDkSag.SectModOK == "No!" || sectModDkHog.SectModOK == "No!")
    {
        PosHGStrength.SectModReqOK = "No!";
        PosHGStrength.isOK = "No!";
    }
    //only for ACBU err Allowable Combination Bottom Up
    if (sectModList.Count == 12)
    {
        // Third group, indices 8 to 11, used only when 12 rows were found.
        sectModBtmSag = sectModList[8];
        sectModBtmHog = sectModList[9];
        sectModDkSag = sectModList[10];
        sectModDkHog = sectModList[11];
        PosHGStrength.SectModBtm = Math.Max(PosHGStrength.SectModBtm, Math.Max(sectModBtmHog.SectMod, sectModBtmSag.SectMod));
        PosHGStrength.SectModReqBtm = Math.Max(PosHGStrength.SectModReqBtm, Math.Max(sectModBtmSag.SectModReq, sectModBtmHog.SectModReq));
        PosHGStrength.SectModDk = Math.Max(PosHGStrength.SectModDk, Math.Max(sectModDkSag.SectMod, sectModDkHog.SectMod));
        PosHGStrength.SectModReqDk = Math.Max(PosHGStrength.SectModReqDk, Math.Max(sectModDkSag.SectModReq, sectModDkHog.SectModReq));
        if (sectModBtmSag.SectModOK == "No!" || sectModBtmHog.SectModOK == "No!" || sectModDkSag.SectModOK == "No!" || sectModDkHog.SectModOK == "No!")
        {
            PosHGStrength.SectModReqOK = "No!";
            PosHGStrength.isOK = "No!";
        }
    }
}
return true;
}

		/// <summary>
		/// Reads ShearStressRequirement rows, not ShearStress rows. Unlike the other steps it has
		/// no count check and scans every row for the position. An empty list leaves Qsw, QswReq
		/// and QswOK as they were initialised.
		/// </summary>
		public static bool Save_shear_cap_req_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref System.Collections.Generic.List<RuleInterfaces.CSRH.ShearStressRequirement> shearStressList, ref int i, ref RuleInterfaces.CSRH.ShearStressRequirement currShearStress, GALDALOR.ShipRules.Common.IRuleService Service = null) {//10-06: using shearStressRequirement instead of ShearStress
shearStressList = resultsContainer.Where<ShearStressRequirement>("XPos", xPosition).GetResults<ShearStressRequirement>();

// Prints the row count to the console once per position.
Console.WriteLine("ShearStress count: " + shearStressList.Count.ToString());

//get highest positive and negative Qsw for a cross section, store in PosHGStrength and updates minimum permissible vertical wave shear stress.
for (i = 0; i < shearStressList.Count; i++)
{
    currShearStress = shearStressList[i];

    //Qsw
    if (Math.Abs(currShearStress.Q_sw) > Math.Abs(PosHGStrength.Qsw))
    {
        PosHGStrength.Qsw = currShearStress.Q_sw;
    }

    //10-06: Using Q_perm_sw instead of Q_perm because it was always higher for some reason
    //Qsw_perm:
    if (currShearStress.Qsw_perm > PosHGStrength.QswReq)
    {
        PosHGStrength.QswReq = currShearStress.Qsw_perm;
    }

    //check if Shear is permissible for a cross section:
    if (currShearStress.PermVertShearForceOK == "No!")
    {
        PosHGStrength.QswOK = "No!";
        PosHGStrength.isOK = "No!";
    }
}
return true;
}

		/// <summary>
		/// Runs after all Save_ steps, so the appended entry already holds the final values for
		/// this position.
		/// </summary>
		public static bool Add_result_to_position_summary(ref RuleInterfaces.CSRH.ListPositionHGStrengthSummary PosHGStrengthSum, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, GALDALOR.ShipRules.Common.IRuleService Service = null) {//add result
PosHGStrengthSum.Add(PosHGStrength);
return true;
}

		/// <summary>
		/// Copies failures only. A check stays "Yes" in the scantling summary only while no
		/// position has reported "No!" for it, and a position's "N/A" counts as not failing.
		/// </summary>
		public static bool Update_scantling_summary29fbb7d3_5c3a_45d4_8a33_dbf34b153275(ref RuleInterfaces.CSRH.ScantlingHGStrengthSummary ScantHGStrength, ref RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength, GALDALOR.ShipRules.Common.IRuleService Service = null) {//Updates only "No!" values for ScantHGStrengthSummary
//Zhts:
if (PosHGStrength.ZhtsOK == "No!")
{
    ScantHGStrength.ZhtsOK = "No!";
}

//MinMomOfInertia:
if (PosHGStrength.MinMomOfInertiaOK == "No!")
{
    ScantHGStrength.MinMomOfInertiaOK = "No!";
}

//SectMod:
if (PosHGStrength.SectModMinOK == "No!" || PosHGStrength.SectModReqOK == "No!")
{
    ScantHGStrength.SectModOK = "No!";
}

//Qsw:
if (PosHGStrength.QswOK == "No!")
{
    ScantHGStrength.QswOK = "No!";
}
return true;
}

		/// <summary>
		/// Adds one entry per RunLinkCompiled call, after all positions have been processed. The
		/// caller's list must already exist.
		/// </summary>
		public static bool Add_to_scantlings_summary(ref RuleInterfaces.CSRH.ListScantlingHGStrengthSummary ScantHGStrengthSum, ref RuleInterfaces.CSRH.ScantlingHGStrengthSummary ScantHGStrength, GALDALOR.ShipRules.Common.IRuleService Service = null) {ScantHGStrengthSum.Add(ScantHGStrength);
return true;
}

		/// <summary>
		/// Entry point. It uses the global service when none is passed. It then reads four tables,
		/// pools them, summarises each x position in order, appends the scantling summary, and
		/// writes the position summaries.
		/// </summary>
		public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.ListScantlingHGStrengthSummary ScantHGStrengthSum, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref string HGStrengthPath, ref string HDF5Path, ref System.Collections.Generic.List<double> xPositionList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null) {Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
// The container and the position-summary list are created here, before any table is read.
GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer); RuleInterfaces.CSRH.ListPositionHGStrengthSummary PosHGStrengthSum = default(RuleInterfaces.CSRH.ListPositionHGStrengthSummary); RuleInterfaces.CSRH.ScantlingHGStrengthSummary ScantHGStrength = default(RuleInterfaces.CSRH.ScantlingHGStrengthSummary);Initialize(ref resultsContainer, ref PosHGStrengthSum, Service);
// Loop index and count over the caller's x positions.
int HDF5PositionIndex = 0; int HDF5PositionsCount= 0;
// Creates the empty typed lists that are handed to the HDF5 reads below.
RuleInterfaces.CSRH.ListHighTensionSteel HTSteel = default(RuleInterfaces.CSRH.ListHighTensionSteel); RuleInterfaces.CSRH.ListMinHullGirderSectionReq MinSectMod = default(RuleInterfaces.CSRH.ListMinHullGirderSectionReq); RuleInterfaces.CSRH.ListHGSectModReq SectModReq = default(RuleInterfaces.CSRH.ListHGSectModReq); RuleInterfaces.CSRH.ListShearStress ShearCap = default(RuleInterfaces.CSRH.ListShearStress); RuleInterfaces.CSRH.ListShearStressRequirement ShearCapReq = default(RuleInterfaces.CSRH.ListShearStressRequirement);Initialize_results_list(ref HTSteel, ref MinSectMod, ref SectModReq, ref ShearCap, ref ShearCapReq, Service);
//10-06: the diagram was porting list of type ShearStressRequirement, but creates a list of type ShearStress. To avoid casting exception I had to change the name of the variables used there
//Read HTSteel taskExecutionContext

DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
// Each read gets its own context holding the file path, the group path, and the empty list under
// the ItemArrayName key. The reader's HDF5Group is the string "HGStrengthPath", the same key under
// which the group path is stored. If the context holds null after the read, the local list becomes
// null rather than staying the empty one.
context["HDF5Path"] = HDF5Path;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context)["HGStrengthPath"] = HGStrengthPath;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context)["HTSteel"] = HTSteel;
//Start of task: ReadListWriting Items

new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "HGStrengthPath", HDF5Table = "HighTensionSteel", ItemArrayName = "HTSteel", ItemType = "HighTensionSteel", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null,context);
//End of task: ReadListWriting Items

if (context["HTSteel"] != null)
    HTSteel = (RuleInterfaces.CSRH.ListHighTensionSteel)context["HTSteel"]; else 
    HTSteel = null;
// Same pattern, reading the MinimumHullGirderSectionRequirement table into MinSectMod.
DualRuleTaskExecutionContext context2 = new DualRuleTaskExecutionContext();
context2["HDF5Path"] = HDF5Path;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context2)["HGStrengthPath"] = HGStrengthPath;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context2)["MinSectMod"] = MinSectMod;
//Start of task: ReadListWriting Items1

new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "HGStrengthPath", HDF5Table = "MinimumHullGirderSectionRequirement", ItemArrayName = "MinSectMod", ItemType = "MinHullGirderSectionReq", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null,context2);
//End of task: ReadListWriting Items1

if (context2["MinSectMod"] != null)
    MinSectMod = (RuleInterfaces.CSRH.ListMinHullGirderSectionReq)context2["MinSectMod"]; else 
    MinSectMod = null;
// Same pattern, reading the SectionModulusRequirements table into SectModReq.
DualRuleTaskExecutionContext context3 = new DualRuleTaskExecutionContext();
context3["HDF5Path"] = HDF5Path;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context3)["HGStrengthPath"] = HGStrengthPath;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context3)["SectModReq"] = SectModReq;
//Start of task: ReadListWriting Items2

new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "HGStrengthPath", HDF5Table = "SectionModulusRequirements", ItemArrayName = "SectModReq", ItemType = "HGSectModReq", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null,context3);
//End of task: ReadListWriting Items2

if (context3["SectModReq"] != null)
    SectModReq = (RuleInterfaces.CSRH.ListHGSectModReq)context3["SectModReq"]; else 
    SectModReq = null;
// Same pattern, reading the shearStressRequirement table into ShearCapReq. Table names are passed
// exactly as written, including the lower-case first letter here.
DualRuleTaskExecutionContext context4 = new DualRuleTaskExecutionContext();
context4["HDF5Path"] = HDF5Path;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context4)["HGStrengthPath"] = HGStrengthPath;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context4)["ShearCapReq"] = ShearCapReq;
//Start of task: ReadListWriting Items4

new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "HGStrengthPath", HDF5Table = "shearStressRequirement", ItemArrayName = "ShearCapReq", ItemType = "ShearStressRequirement", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null,context4);
//End of task: ReadListWriting Items4

if (context4["ShearCapReq"] != null)
    ShearCapReq = (RuleInterfaces.CSRH.ListShearStressRequirement)context4["ShearCapReq"]; else 
    ShearCapReq = null;
// Pooling happens only after all four reads, so every query in the loop sees every row.
Add_results_to_container07669dc2_fc3a_47fc_9a83_93b451ae821a(ref resultsContainer, ref HTSteel, ref MinSectMod, ref SectModReq, ref ShearCap, ref ShearCapReq, Service);
// Created once before the loop, so this summary spans all positions.
Initialize_scantlig_summary(ref ScantHGStrength, Service);
// Working variables for one position, declared once and reset at the top of each pass.
double xPosition = 0; RuleInterfaces.CSRH.PositionHGStrengthSummary PosHGStrength = default(RuleInterfaces.CSRH.PositionHGStrengthSummary); System.Collections.Generic.List<RuleInterfaces.CSRH.HighTensionSteel> highTensionSteelList = default(System.Collections.Generic.List<RuleInterfaces.CSRH.HighTensionSteel>); RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultBtmSag = default(RuleInterfaces.CSRH.HighTensionSteel); RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultBtmHog = default(RuleInterfaces.CSRH.HighTensionSteel); RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultDkSag = default(RuleInterfaces.CSRH.HighTensionSteel); RuleInterfaces.CSRH.HighTensionSteel highTensionSteelResultDkHog = default(RuleInterfaces.CSRH.HighTensionSteel); System.Collections.Generic.List<RuleInterfaces.CSRH.MinHullGirderSectionReq> minSectModList = default(System.Collections.Generic.List<RuleInterfaces.CSRH.MinHullGirderSectionReq>); RuleInterfaces.CSRH.MinHullGirderSectionReq minSectModBtm = default(RuleInterfaces.CSRH.MinHullGirderSectionReq); RuleInterfaces.CSRH.MinHullGirderSectionReq minSectModDk = default(RuleInterfaces.CSRH.MinHullGirderSectionReq); System.Collections.Generic.List<RuleInterfaces.CSRH.HGSectModReq> sectModList = default(System.Collections.Generic.List<RuleInterfaces.CSRH.HGSectModReq>); RuleInterfaces.CSRH.HGSectModReq sectModBtmSag = default(RuleInterfaces.CSRH.HGSectModReq); RuleInterfaces.CSRH.HGSectModReq sectModBtmHog = default(RuleInterfaces.CSRH.HGSectModReq); RuleInterfaces.CSRH.HGSectModReq sectModDkSag = default(RuleInterfaces.CSRH.HGSectModReq); RuleInterfaces.CSRH.HGSectModReq sectModDkHog = default(RuleInterfaces.CSRH.HGSectModReq); System.Collections.Generic.List<RuleInterfaces.CSRH.ShearStressRequirement> shearStressList = default(System.Collections.Generic.List<RuleInterfaces.CSRH.ShearStressRequirement>); int i = 0; RuleInterfaces.CSRH.ShearStressRequirement currShearStress = default(RuleInterfaces.CSRH.ShearStressRequirement);
// The count is taken once. Positions are processed in list order, and the summaries keep that
// order.
HDF5PositionsCount = xPositionList.Count;
for (HDF5PositionIndex = 0; HDF5PositionIndex < HDF5PositionsCount; HDF5PositionIndex++)
{
    // The position is taken straight from the caller's list and used as the XPos filter in every
    // query.
    xPosition = 0;
    xPosition = xPositionList[HDF5PositionIndex];
    // Clearing everything first keeps objects from the previous position out of this one. This
    // matters because the Save_ steps assign only when their row counts match.
    PosHGStrength = null;
    highTensionSteelList = null; highTensionSteelResultBtmSag = null; highTensionSteelResultBtmHog = null; highTensionSteelResultDkSag = null; highTensionSteelResultDkHog = null;
    minSectModList = null; minSectModBtm = null; minSectModDk = null;
    sectModList = null; sectModBtmSag = null; sectModBtmHog = null; sectModDkSag = null; sectModDkHog = null;
    shearStressList = null; i = 0; currShearStress = null;
    // Order matters here. Initialisation builds PosHGStrength; the four Save_ steps each fill
    // their part and may set isOK to "No!"; the finished object is appended; and its failures are
    // rolled into the scantling summary.
    Initialize_position_summary_list58850202_4260_49f4_a713_0cb7ea7b1c5c(ref theShip, ref PosHGStrength, ref xPosition, Service);
    Save_HTsteel_results(ref resultsContainer, ref highTensionSteelResultBtmHog, ref highTensionSteelResultBtmSag, ref highTensionSteelList, ref PosHGStrength, ref xPosition, ref highTensionSteelResultDkSag, ref highTensionSteelResultDkHog, Service);
    Save_min_sect_mod_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref minSectModList, ref minSectModBtm, ref minSectModDk, Service);
    Save_sect_mod_req_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref minSectModList, ref sectModList, ref sectModBtmSag, ref sectModBtmHog, ref sectModDkSag, ref sectModDkHog, Service);
    Save_shear_cap_req_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref shearStressList, ref i, ref currShearStress, Service);
    Add_result_to_position_summary(ref PosHGStrengthSum, ref PosHGStrength, Service);
    Update_scantling_summary29fbb7d3_5c3a_45d4_8a33_dbf34b153275(ref ScantHGStrength, ref PosHGStrength, Service);
}
// Appended after the loop, when the scantling summary reflects every position.
Add_to_scantlings_summary(ref ScantHGStrengthSum, ref ScantHGStrength, Service);
// Writes the collected position summaries to the HullGirderStrengthSummary table under the same
// group key, with HDF5Mode.Create.
DualRuleTaskExecutionContext context5 = new DualRuleTaskExecutionContext();
context5["HDF5Path"] = HDF5Path;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context5)["HGStrengthPath"] = HGStrengthPath;
((GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext)context5)["PosHGStrengthSum"] = PosHGStrengthSum;
//Start of task: WriteListWriting Items

new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "HGStrengthPath", HDF5Table = "HullGirderStrengthSummary", ItemArrayName = "PosHGStrengthSum", ItemType = "PositionHGStrengthSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Create }.Execute(null,context5);
//End of task: WriteListWriting Items
return true;
}

    }
}
