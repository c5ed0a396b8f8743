/*
 * Runs a fatigue check of one hot spot from finite-element stresses and writes the outcome back
 * onto the hot spot's Results. RunLinkCompiled is the entry point: it validates the input, copies
 * the load cases and load conditions into working lists, and then branches on the hot spot type. A
 * free edge goes through beam records and per-element sigX stresses into the free-edge fatigue
 * task, and its per-beam output becomes per-element results. Any other type builds a FEMHotSpot
 * from its concrete subclass, flattens the element stresses in a fixed order, runs the general
 * fatigue calculation and maps its output. All state travels through ref locals declared in
 * RunLinkCompiled, so each step relies on the lists the previous step built.
 */
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;
using System.IO;

namespace Scripting
{
    /// <summary>
    /// Each step is a public static method that takes its working variables by ref and returns true
    /// unconditionally, so success can't be read from the return value; problems are recorded
    /// through the error list instead.
    /// </summary>
    public class CCSRH_FEMFatigue_FEMfatigueTool : TaskDiagramBase
	{
        /// <summary> 
        /// Get all the rules in one title
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                // Shared rule-table object used for the non-welded joint table lookup in the
                // free-edge path and the stress magnification factor lookup in the other path.
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Declare variables and initiate them
        /// </summary>
        /// <param name="generalData">General data</param>
public static bool Declare_and_init(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref string HDF5Path, ref RuleErrorList ErrorList, ref bool bAdd2HDF5, ref ListBeamCase allLoadCasesForAllBeams, IRuleService Service = null )
{
    // Service is dereferenced without a check, so it must be non-null here; RunLinkCompiled swaps
    // a null argument for GlobalService before calling this.
    ErrorList = Service.ErrorList;
    bAdd2HDF5 = false;
    // Any path other than the empty string turns on HDF5 output; the flag is passed on to
    // whichever fatigue task runs.
    if (HDF5Path != "") {
        bAdd2HDF5 = true;
    }
    // Allocated here because the free-edge task receives it to fill with per-load-case results;
    // the other path never reads it.
    allLoadCasesForAllBeams = new ListBeamCase();
    // The three checks are independent, so a run with no load conditions, no elements and no load
    // cases records all three errors rather than only the first.
    if ((generalData.LoadConditions == null) || (generalData.LoadConditions.Count < 1)) {
        ErrorList.FatalError("No load conditions", "");
    }
    if ((hotSpotData.ElementList == null) || (hotSpotData.ElementList.Count < 1)) {
        ErrorList.FatalError("No elements", "");
    }
    if ((generalData.LoadCaseList == null) || (generalData.LoadCaseList.Count < 1)) {
        ErrorList.FatalError("No load cases", "");
    }
    return true;
}
        /// <summary>
        /// Set common input data
        /// </summary>
        /// <param name="generalData">General data</param>
public static bool General_Data(ref FEMFatigueGeneralData generalData, ref int iCounter, ref ListString loadCaseList, ref FEMLoadCondition aLoadCond, ref ListFEMLoadCondition theLoadConds, ref double L_Rule, IRuleService Service = null )
{
    // Load case names are copied in their original order, which matters because Hot_Spot_data
    // finds stresses by each load case's position in generalData.LoadCaseList.
    loadCaseList = new ListString();
    iCounter = 0;
    while (iCounter < generalData.LoadCaseList.Count)
    {
        loadCaseList.Add(generalData.LoadCaseList[iCounter]);
        iCounter = iCounter + 1;
    }
    // Built as a fresh list on each run, so conditions from an earlier run never carry over.
    theLoadConds = new ListFEMLoadCondition();
    iCounter = 0;
    while (iCounter < generalData.LoadConditions.Count)
    {
        // Each load condition starts with only its name and alpha_j, the fraction of time;
        // Set_results later reads the per-condition damage and stress-range fields from these same
        // objects, so the fatigue calculation is expected to fill them.
        aLoadCond = new FEMLoadCondition();
        aLoadCond.LoadCond = generalData.LoadConditions[iCounter].Name;
        aLoadCond.alpha_j = generalData.LoadConditions[iCounter].FractionOfTime;
        theLoadConds.Add(aLoadCond);
        iCounter = iCounter + 1;
    }
    L_Rule = generalData.L_Rule;
    return true;
}
        /// <summary>
        /// Set free edge hot spot data
        /// </summary>
        /// <param name="hotSpotData">Hotspot data</param>
public static bool Set_free_edge_data(ref HotSpotBase hotSpotData, ref RuleErrorList ErrorList, ref ListFEMElementData elementList, ref ListFileFEMstresses stressList, ref ListFreeEdgeBeam BeamList, ref ListBeamElStress BeamElStresses, ref int iCounter, ref HotSpotFreeEdge hotSpotFreeEdge, ref int jCounter, ref FreeEdgeBeam currentBeam, ref double Ksf, ref double thicknessExponent, ref SNCurveClass SNCurve, ref BeamElStress elStress, IRuleService Service = null )
{
    // The cast only holds for a free-edge hot spot; RunLinkCompiled calls this step only when Type
    // is FreeEdge.
    hotSpotFreeEdge = ((HotSpotFreeEdge)(hotSpotData));
    // The general element and stress lists stay null in this path; the free-edge task works from
    // BeamList and BeamElStresses instead.
    elementList = null;
    stressList = null;
    BeamList = new ListFreeEdgeBeam();
    BeamElStresses = new ListBeamElStress();
    if ((hotSpotFreeEdge.ElementList == null) || (hotSpotFreeEdge.ElementList.Count < 1))
    {
        ErrorList.FatalError("No elements specified", "");
    }
    // Free edges accept joint categories 1 to 5, while Hot_Spot_data accepts 1 to 6 for the other
    // hot spot types.
    if ((hotSpotFreeEdge.JointCategory < 1) || (hotSpotFreeEdge.JointCategory > 5))
    {
        ErrorList.FatalError("Welded joint category is not specified.", "");
    }
    iCounter = 0;
    // hotSpotData and hotSpotFreeEdge are the same object, so this count matches the element list
    // checked above.
    while (iCounter < hotSpotData.ElementList.Count)
    {
        // The beam is added to the list before its fields are set; the list holds the same object,
        // so the later assignments are still visible through BeamList.
        currentBeam = new FreeEdgeBeam();
        BeamList.Add(currentBeam);
        currentBeam.ReH = hotSpotFreeEdge.MinYieldStrength;
        currentBeam.ElNo = hotSpotFreeEdge.ElementList[iCounter].elementNumber;
        currentBeam.T_C = hotSpotFreeEdge.TimeInCorrosiveEnvironment;
        currentBeam.T_D = hotSpotFreeEdge.DesignLife;
        // Every beam gets the same net thickness from the hot spot; a value below 0.1 counts as
        // not specified.
        currentBeam.thick = hotSpotFreeEdge.Thickness_t_net50;
        if (currentBeam.thick < 0.1)
        {
            ErrorList.FatalError("No thickness specified.", "");
        }
        // The lookup depends only on the joint category, so it gives the same thickness exponent,
        // Ksf and S-N curve for every beam.
        Rules.NonWeldedJointsTable_OK(hotSpotFreeEdge.JointCategory, out thicknessExponent, out Ksf, out SNCurve);
        currentBeam.n_param = thicknessExponent;
        currentBeam.Ksf = Ksf;
        // Only curves B, C and D map to a letter; any other curve leaves S_N_Class as an empty
        // string.
        if (SNCurve == SNCurveClass.SNCurveB)
        {
            currentBeam.S_N_Class = "B";
        }
        else if (SNCurve == SNCurveClass.SNCurveC)
        {
            currentBeam.S_N_Class = "C";
        }
        else if (SNCurve == SNCurveClass.SNCurveD)
        {
            currentBeam.S_N_Class = "D";
        }
        else
        {
            currentBeam.S_N_Class = "";
        }
        // An element with a null or empty stress list is reported together with its element
        // number.
        if ((hotSpotFreeEdge.ElementList[iCounter].StressList == null) || (hotSpotFreeEdge.ElementList[iCounter].StressList.Count < 1))
        {
            ErrorList.FatalError("No stresses specified on element" + hotSpotFreeEdge.ElementList[iCounter].elementNumber.ToString(), "");
        }
        jCounter = 0;
        // Each stress record becomes a BeamElStress holding only sigX with its load case and
        // condition. Records from all elements go into one flat list, so each is tagged with its
        // element number to tell them apart.
        while (jCounter < hotSpotFreeEdge.ElementList[iCounter].StressList.Count)
        {
            elStress = new BeamElStress();
            elStress.ElNo = hotSpotFreeEdge.ElementList[iCounter].elementNumber;
            elStress.LoadCase = hotSpotFreeEdge.ElementList[iCounter].StressList[jCounter].LoadCase;
            elStress.LoadCond = hotSpotFreeEdge.ElementList[iCounter].StressList[jCounter].LoadCondition;
            elStress.sigX = hotSpotFreeEdge.ElementList[iCounter].StressList[jCounter].sigX;
            BeamElStresses.Add(elStress);
            jCounter = jCounter + 1;
        }
        iCounter = iCounter + 1;
    }
    return true;
}
        /// <summary>
        /// Call the FEM fatigue tool for free edge
        /// </summary>
        /// <param name="theLoadConds">All load conditions</param>
        /// <param name="BeamList">All free edge elements</param>
        /// <param name="BeamElStresses">All stresses on free edge elements</param>
        /// <param name="bAdd2HDF5">Add data to HDF5 database</param>
        /// <param name="HDF5Path">Path to HDF5 database</param>
        /// <param name="loadCaseList">The list of load cases</param>
public static bool Call_CCSRH_FEMFatigue_FreeEdgeFatigue_190001(ref string HDF5Path, ref bool bAdd2HDF5, ref ListFreeEdgeBeam BeamList, ref ListBeamElStress BeamElStresses, ref ListBeamCase theBeamCases, ref ListBeamCase allLoadCasesForAllBeams, ref ListString loadCaseList, ref ListFEMLoadCondition theLoadConds, ref double L_Rule, IRuleService Service = null )
{
    // Set_free_edge_results then reads T_F and D_tot from each beam along with theBeamCases and
    // allLoadCasesForAllBeams, so this call is expected to fill them; theBeamCases is still null
    // on entry.
    CCSRH_FEMFatigue_FreeEdgeFatigue.RunLinkCompiled(ref theLoadConds,ref BeamList,ref BeamElStresses,ref bAdd2HDF5,ref HDF5Path,ref loadCaseList,ref L_Rule,ref theBeamCases,ref allLoadCasesForAllBeams, Service);
    return true;
}
        /// <summary>
        /// Set free edge results
        /// </summary>
        /// <param name="hotSpotData">Hot spot data</param>
        /// <param name="BeamList">Free edge elements list</param>
        /// <param name="theBeamCases">Results for all load conditions</param>
        /// <param name="allLoadCasesForAllBeams">Results for all load cases</param>
public static bool Set_free_edge_results(ref HotSpotBase hotSpotData, ref ListFreeEdgeBeam BeamList, ref ListBeamCase theBeamCases, ref ListBeamCase allLoadCasesForAllBeams, ref int iCounter, ref HotSpotFreeEdge hotSpotFreeEdge, ref int jCounter, ref double worstDamage, ref FEMFatigueResults elementResults, ref LoadConditionResults loadCond, ref LoadCaseResults loadCase, IRuleService Service = null )
{
    hotSpotFreeEdge = ((HotSpotFreeEdge)(hotSpotData));
    // The hot spot's overall result and its element result list are both replaced, so results from
    // an earlier run are discarded before new ones are added.
    hotSpotData.Results = new FEMFatigueResults();
    hotSpotFreeEdge.MakeNewElementResults();
    // Damage starting at 0 with a strict comparison means the first beam holding the highest
    // damage sets the overall result. For damages 0.3, 0.7, 0.7 the second beam wins. If no beam
    // has positive damage, the overall result keeps the defaults of the new object.
    worstDamage = 0;
    iCounter = 0;
    while (iCounter < BeamList.Count)
    {
        elementResults = new FEMFatigueResults();
        hotSpotFreeEdge.ElementResults.Add(elementResults);
        elementResults.ElementNumber = BeamList[iCounter].ElNo;
        elementResults.FatigueLife = BeamList[iCounter].T_F;
        elementResults.TotalDamage = BeamList[iCounter].D_tot;
        // Status becomes OK only when fatigue life is strictly greater than design life; a life of
        // 25 against a design life of 25 stays Not OK.
        elementResults.Status = "Not OK";
        if (elementResults.FatigueLife > hotSpotFreeEdge.DesignLife)
        {
            elementResults.Status = "OK";
        }
        if (worstDamage < BeamList[iCounter].D_tot)
        {
            worstDamage = BeamList[iCounter].D_tot;
            hotSpotData.Results.FatigueLife = BeamList[iCounter].T_F;
            hotSpotData.Results.TotalDamage = BeamList[iCounter].D_tot;
            hotSpotData.Results.Status = "Not OK";
            if (hotSpotData.Results.FatigueLife > hotSpotFreeEdge.DesignLife)
            {
                hotSpotData.Results.Status = "OK";
            }
        }
        jCounter = 0;
        // Every beam case is scanned for every beam, and each case whose ElNo matches is added, so
        // an element gets one load condition entry per matching case.
        while (jCounter < theBeamCases.Count)
        {
            if (BeamList[iCounter].ElNo == theBeamCases[jCounter].ElNo)
            {
                loadCond = new LoadConditionResults();
                elementResults.LoadConditions.Add(loadCond);
                loadCond.ElementNumber = BeamList[iCounter].ElNo;
                loadCond.Name = theBeamCases[jCounter].LoadCondition;
                loadCond.D_E_air = theBeamCases[jCounter].DE_air;
                loadCond.D_E_corr = theBeamCases[jCounter].DE_corr;
                loadCond.delta_sigma_FS = theBeamCases[jCounter].delSigFS;
                loadCond.Damage = theBeamCases[jCounter].DE_comb;
            }
            jCounter = jCounter + 1;
        }
        jCounter = 0;
        // Same matching scan for load cases; only the first hot spot range and mean factor are
        // filled, since the free-edge output has a single stress range.
        while (jCounter < allLoadCasesForAllBeams.Count)
        {
            if (BeamList[iCounter].ElNo == allLoadCasesForAllBeams[jCounter].ElNo)
            {
                loadCase = new LoadCaseResults();
                elementResults.LoadCases.Add(loadCase);
                loadCase.f_mean1 = allLoadCasesForAllBeams[jCounter].fMean;
                loadCase.delta_sigma_HS1 = allLoadCasesForAllBeams[jCounter].deltaSigBS;
                loadCase.LoadCondition = allLoadCasesForAllBeams[jCounter].LoadCondition;
                loadCase.Name = allLoadCasesForAllBeams[jCounter].DominantLoadCase;
                loadCase.ElementNumber = allLoadCasesForAllBeams[jCounter].ElNo;
            }
            jCounter = jCounter + 1;
        }
        iCounter = iCounter + 1;
    }
    return true;
}
        /// <summary>
        /// Get information from other hot spot types than free edge
        /// </summary>
        /// <param name="generalData">General data for load conditions and load case lists</param>
        /// <param name="hotSpotData">The hot spot data</param>
public static bool Hot_Spot_data(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref int ruleEdition, ref RuleErrorList ErrorList, ref double elementWidth, ref ListFEMElementData elementList, ref ListFileFEMstresses stressList, ref ListFreeEdgeBeam BeamList, ref ListBeamElStress BeamElStresses, ref int iCounter, ref double L_Rule, ref int u, ref FEMElementData element, ref int vExpected, ref int uExpected, ref HotSpotScreeningKnuckleDetail hotSpotScreeningKnuckleDetail, ref double eta, ref HotSpotScreeningBracketToe hotSpotScreening, ref HotSpotWeldedTypea hotSpotTypeA, ref HotSpotCruciformWeb hotSpotCruciformWeb, ref HotSpotCruciformFlange hotSpotCruciformFlange, ref FEMHotSpot theHotSpot, ref int v, ref int iLoadCond, ref int iLoadCase, ref int i1i2, ref int iElement, ref FileFEMstresses stresses, ref int iStress, ref FEMFatigueStresses elmStresses, IRuleService Service = null )
{
    // The beam lists are nulled because this path passes elementList and stressList to the general
    // calculation instead.
    elementWidth = hotSpotData.ElementWidth;
    theHotSpot = new FEMHotSpot();
    elementList = new ListFEMElementData();
    stressList = new ListFileFEMstresses();
    BeamList = null;
    BeamElStresses = null;
    // The rule edition passed into RunLinkCompiled is stored on the hot spot as ProgVersion.
    theHotSpot.ProgVersion = ruleEdition;
    theHotSpot.L = generalData.L_Rule;
    theHotSpot.T_D = hotSpotData.DesignLife;
    theHotSpot.T_C = hotSpotData.TimeInCorrosiveEnvironment;
    theHotSpot.HSlocNo = hotSpotData.Type;
    theHotSpot.S_N_Class = hotSpotData.SNClass;
    theHotSpot.JointCat = hotSpotData.JointCategory;
    theHotSpot.ReH = hotSpotData.MinYieldStrength;
    // The two pontoon hot spot types are rejected as unsupported by these rules.
    if ((hotSpotData.Type == FEMFatigueHotSpotType.SideShellLongAtPontoon) || (hotSpotData.Type == FEMFatigueHotSpotType.SideShellTransverseAtPontoon))
    {
        ErrorList.FatalError("This hot spot type is not supported by CSR rules.", "This is probably originally a MELVENIX vessel.");
    }
    // Joint categories 1 to 6 are accepted here, one more than the free-edge check allows.
    if ((theHotSpot.JointCat < 1) || (theHotSpot.JointCat > 6))
    {
        ErrorList.FatalError("Welded joint category is not specified.", "");
    }
    // Only the matching subclass is cast and its geometry copied. A type not named in this chain
    // keeps only the common fields set above, and eta is set only for the two screening types.
    if (hotSpotData.Type == FEMFatigueHotSpotType.CruciformJointFlange)
    {
        hotSpotCruciformFlange = ((HotSpotCruciformFlange)(hotSpotData));
        theHotSpot.alfa = hotSpotCruciformFlange.AngleBetweenPlates;
        theHotSpot.isBentKnuckle = hotSpotCruciformFlange.IsBentHopperKnuckle;
        theHotSpot.Xwt = hotSpotCruciformFlange.ExtendedFilletWeldLength;
        theHotSpot.t_1 = hotSpotCruciformFlange.Thickness_t1_net50;
        theHotSpot.t_2 = hotSpotCruciformFlange.Thickness_t2_net50;
    }
    else if (hotSpotData.Type == FEMFatigueHotSpotType.CruciformJointWeb)
    {
        hotSpotCruciformWeb = ((HotSpotCruciformWeb)(hotSpotData));
        theHotSpot.Xwt = hotSpotCruciformWeb.ExtendedFilletWeldLength;
        theHotSpot.t_1 = hotSpotCruciformWeb.Thickness_t1_net50;
        theHotSpot.t_3 = hotSpotCruciformWeb.Thickness_t3_net50;
        theHotSpot.t_4 = hotSpotCruciformWeb.Thickness_t4_net50;
        theHotSpot.l_leg = hotSpotCruciformWeb.LegLength2;
    }
    else if (hotSpotData.Type == FEMFatigueHotSpotType.ButtWeldedTypeA)
    {
        hotSpotTypeA = ((HotSpotWeldedTypea)(hotSpotData));
        theHotSpot.t_2 = hotSpotTypeA.Thickness_t2_net50;
        theHotSpot.t_1 = hotSpotTypeA.Thickness_t1_net50;
        theHotSpot.l_leg = hotSpotTypeA.FilletWeldLegLength;
    }
    else if (hotSpotData.Type == FEMFatigueHotSpotType.SideShellAndBulkHeadUntilBracketToe)
    {
        hotSpotScreening = ((HotSpotScreeningBracketToe)(hotSpotData));
        theHotSpot.t_2 = hotSpotScreening.Thickness_t2_net50;
        theHotSpot.t_1 = hotSpotScreening.Thickness_t1_net50;
        theHotSpot.l_leg = hotSpotScreening.FilletWeldLegLength;
        // The bracket toe looks up eta for fatigue assessment, while the knuckle detail below
        // passes its cargo hold setting into the same lookup.
        Rules.StressMagnificationFactor_OK(hotSpotScreening.StructuralDetailCategory, FAorEAC.FatigueAssessment, out eta);
        theHotSpot.eta = eta;
    }
    else if (hotSpotData.Type == FEMFatigueHotSpotType.ScreeningKnuckleDetail)
    {
        hotSpotScreeningKnuckleDetail = ((HotSpotScreeningKnuckleDetail)(hotSpotData));
        theHotSpot.Xwt = hotSpotScreeningKnuckleDetail.ExtendedFilletWeldLength;
        theHotSpot.t_1 = hotSpotScreeningKnuckleDetail.Thickness_t1_net50;
        theHotSpot.t_2 = hotSpotScreeningKnuckleDetail.Thickness_t2_net50;
        Rules.StressMagnificationFactor_OK(hotSpotScreeningKnuckleDetail.StructuralDetailCategory, hotSpotScreeningKnuckleDetail.CargoHold, out eta);
        theHotSpot.eta = eta;
    }
    // Elements must be listed in u then v order starting at (0,0). ButtWeldedTypeA expects u 0 to
    // 3 at v 0 and then u 0 to 3 at v 1. Other types expect (0,0), (1,0), (0,1), (1,1). For
    // example, a list starting at (1,0) fails the first comparison and is reported as wrong order.
    uExpected = 0;
    vExpected = 0;
    iCounter = 0;
    while (iCounter < hotSpotData.ElementList.Count)
    {
        element = new FEMElementData();
        elementList.Add(element);
        element.ElNo = hotSpotData.ElementList[iCounter].elementNumber;
        u = hotSpotData.ElementList[iCounter].u;
        v = hotSpotData.ElementList[iCounter].v;
        if ((uExpected == u) && (vExpected == v))
        {
            if (hotSpotData.Type == FEMFatigueHotSpotType.ButtWeldedTypeA)
            {
                if (u > 3)
                {
                    ErrorList.FatalError("Too many elements.", "");
                }
                else if (u == 3)
                {
                    uExpected = 0;
                    vExpected = 1;
                }
                else
                {
                    uExpected = uExpected + 1;
                }
            }
            else if (u > 1)
            {
                ErrorList.FatalError("Too many elements.", "");
            }
            else if (u == 1)
            {
                uExpected = 0;
                vExpected = 1;
            }
            else
            {
                uExpected = uExpected + 1;
            }
        }
        else
        {
            ErrorList.FatalError("The order of the elements is wrong.", "");
            // The same message also goes to the console.
            Console.WriteLine("The order of the elements is wrong.");
        }
        iCounter = iCounter + 1;
    }
    // One entry is made per load condition, per load case, per each of the two stress points, per
    // element, and this sets the order of stressList. The loop counters are 1-based, so iStress
    // subtracts 1 to get a 0-based index.
    iLoadCond = 1;
    while (iLoadCond <= generalData.LoadConditions.Count)
    {
        iLoadCase = 1;
        while (iLoadCase <= generalData.LoadCaseList.Count)
        {
            i1i2 = 1;
            while (i1i2 <= 2)
            {
                iElement = 0;
                while (iElement < hotSpotData.ElementList.Count)
                {
                    // An element with an empty stress list is reported together with its element
                    // number.
                    if (hotSpotData.ElementList[iElement].StressList.Count < 1)
                    {
                        ErrorList.FatalError("No stresses found on element: " + hotSpotData.ElementList[iElement].elementNumber.ToString(), "");
                    }
                    stresses = new FileFEMstresses();
                    stressList.Add(stresses);
                    // Each element's StressList must be grouped by load condition, then load case,
                    // then two entries per case. With 3 load cases, condition 2, case 3 and second
                    // point: (1*3*2)+(2*2)+2-1 = 11.
                    iStress = ((iLoadCond - 1) * generalData.LoadCaseList.Count * 2) + ((iLoadCase - 1) * 2) + i1i2 - 1;
                    // The index is the same for every element, so all elements must share this
                    // stress list layout.
                    elmStresses = hotSpotData.ElementList[iElement].StressList[iStress];
                    stresses.ElNo = hotSpotData.ElementList[iElement].elementNumber;
                    stresses.LoadCase = elmStresses.LoadCase;
                    stresses.LoadCond = elmStresses.LoadCondition;
                    // The full stress components and their membrane parts are copied into the
                    // record passed to the calculation.
                    stresses.sigX = elmStresses.sigX;
                    stresses.sigY = elmStresses.sigY;
                    stresses.tauXY = elmStresses.tauXY;
                    stresses.tauXZ = elmStresses.tauXZ;
                    stresses.tauYZ = elmStresses.tauYZ;
                    stresses.sigXmemb = elmStresses.sigXmemb;
                    stresses.sigYmemb = elmStresses.sigYmemb;
                    stresses.tauXYmemb = elmStresses.tauXYmemb;
                    iElement = iElement + 1;
                }
                i1i2 = i1i2 + 1;
            }
            iLoadCase = iLoadCase + 1;
        }
        iLoadCond = iLoadCond + 1;
    }
    return true;
}
        /// <summary>
        /// Call the FEM fatigue tool
        /// </summary>
        /// <param name="theLoadConds">All load conditions</param>
        /// <param name="elementWidth">The element width</param>
        /// <param name="elementList">The elements to check</param>
        /// <param name="stressList">The stresses to use</param>
        /// <param name="allLoadCases">All load cases</param>
        /// <param name="loadCaseList">All load cases</param>
        /// <param name="ruleEdition">The rule edition</param>
        /// <param name="theHotSpot">The created hot spot</param>
        /// <param name="bAdd2HDF5">Should this data be added to the HDF5 database</param>
        /// <param name="HDF5Path">The path to the HDF5 database</param>
public static bool Call_CCSRH_FEMFatigue_CalculateFEMFatigue_190001(ref string HDF5Path, ref int ruleEdition, ref RuleErrorList ErrorList, ref bool bAdd2HDF5, ref double elementWidth, ref ListFEMLoadCase allLoadCases, ref string FEMfatigueGroup, ref ListFEMElementData elementList, ref ListFileFEMstresses stressList, ref ListString loadCaseList, ref ListFEMLoadCondition theLoadConds, ref FEMHotSpot theHotSpot, IRuleService Service = null )
{
    // allLoadCases is still null when this is called, and Set_results reads its Count, so this
    // call must assign it. It must also fill T_F and D_tot on theHotSpot and the per-condition
    // fields of theLoadConds.
    CCSRH_FEMFatigue_CalculateFEMFatigue.RunLinkCompiled(ref bAdd2HDF5,ref theLoadConds,ref loadCaseList,ref theHotSpot,ref ruleEdition,ref ErrorList,ref stressList,ref elementList,ref elementWidth,ref allLoadCases,ref HDF5Path,ref FEMfatigueGroup, Service);
    return true;
}

/// <summary>
/// Copies the general calculation's output onto the hot spot: an overall life, damage and status,
/// then one result per load condition and per load case in the order the calculation produced them.
/// </summary>
public static bool Set_results(ref HotSpotBase hotSpotData, ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCondition theLoadConds, ref FEMHotSpot theHotSpot, ref int iLoadCase, ref LoadConditionResults lc, ref int iLoadCondition, ref LoadCaseResults loadCase, IRuleService Service = null )
{
    hotSpotData.Results = new FEMFatigueResults();
    hotSpotData.Results.FatigueLife = theHotSpot.T_F;
    hotSpotData.Results.TotalDamage = theHotSpot.D_tot;
    hotSpotData.Results.Status = "Not OK";
    // Compares against T_D held on theHotSpot, which Hot_Spot_data copied from the hot spot's
    // design life; an equal life gives Not OK.
    if (theHotSpot.T_F > theHotSpot.T_D)
    {
        hotSpotData.Results.Status = "OK";
    }
    iLoadCondition = 0;
    // One LoadConditionResults is added per entry of theLoadConds, keeping the order of
    // generalData.LoadConditions.
    while (iLoadCondition < theLoadConds.Count)
    {
        lc = new LoadConditionResults();
        hotSpotData.Results.LoadConditions.Add(lc);
        lc.Name = theLoadConds[iLoadCondition].LoadCond;
        lc.delta_sigma_FS = theLoadConds[iLoadCondition].delta_sigma_FS_j;
        lc.D_E_air = theLoadConds[iLoadCondition].D_E_air_j;
        lc.D_E_corr = theLoadConds[iLoadCondition].D_E_corrosive_j;
        lc.Damage = theLoadConds[iLoadCondition].D_j;
        iLoadCondition = iLoadCondition + 1;
    }
    iLoadCase = 0;
    while (iLoadCase < allLoadCases.Count)
    {
        loadCase = new LoadCaseResults();
        hotSpotData.Results.LoadCases.Add(loadCase);
        loadCase.Name = allLoadCases[iLoadCase].LoadCase;
        loadCase.LoadCondition = allLoadCases[iLoadCase].LoadCond;
        loadCase.delta_sigma_HS1 = allLoadCases[iLoadCase].delta_SigmaHS1;
        loadCase.delta_sigma_HS2 = allLoadCases[iLoadCase].delta_SigmaHS2;
        loadCase.f_mean1 = allLoadCases[iLoadCase].f_mean_1;
        loadCase.f_mean2 = allLoadCases[iLoadCase].f_mean_2;
        // For ButtWeldedTypeA each hot spot range is replaced by its left-side value when that is
        // larger, and the matching mean factor is taken with it. An HS1 range of 80 against a left
        // value of 95 becomes 95 with f_mean_1Left; equal values keep the original side.
        if (hotSpotData.Type == FEMFatigueHotSpotType.ButtWeldedTypeA)
        {
            if (loadCase.delta_sigma_HS1 < allLoadCases[iLoadCase].delta_SigmaHS1Left)
            {
                loadCase.delta_sigma_HS1 = allLoadCases[iLoadCase].delta_SigmaHS1Left;
                loadCase.f_mean1 = allLoadCases[iLoadCase].f_mean_1Left;
            }
            if (loadCase.delta_sigma_HS2 < allLoadCases[iLoadCase].delta_SigmaHS2Left)
            {
                loadCase.delta_sigma_HS2 = allLoadCases[iLoadCase].delta_SigmaHS2Left;
                loadCase.f_mean2 = allLoadCases[iLoadCase].f_mean_2Left;
            }
        }
        iLoadCase = iLoadCase + 1;
    }
    return true;
}

/// <summary>
/// Run the task, it should be linked when run in TestStand.
/// </summary>
/// <param name="generalData">General data</param>
public static bool RunLinkCompiled(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref string HDF5Path, ref int ruleEdition, IRuleService Service = null )
{
    // A null Service is replaced by GlobalService here, because Declare_and_init takes the error
    // list from the service.
    Service = Service ?? GlobalService;
    // These locals carry state between the steps; iCounter is shared, and each step resets it
    // before its own loop.
    RuleErrorList ErrorList = null;
    bool bAdd2HDF5 = false;
    double elementWidth = 0.0;
    ListFEMLoadCase allLoadCases = null;
    string FEMfatigueGroup = "";
    ListFEMElementData elementList = null;
    ListFileFEMstresses stressList = null;
    ListFreeEdgeBeam BeamList = null;
    ListBeamElStress BeamElStresses = null;
    ListBeamCase theBeamCases = null;
    ListBeamCase allLoadCasesForAllBeams = null;
    int iCounter = 0;
    ListString loadCaseList = null;
    FEMLoadCondition aLoadCond = null;
    ListFEMLoadCondition theLoadConds = null;
    double L_Rule = 0.0;

    // Return values are ignored; every step returns true, so any problem shows only in the error
    // list.
    Declare_and_init(ref generalData, ref hotSpotData, ref HDF5Path, ref ErrorList, ref bAdd2HDF5, ref allLoadCasesForAllBeams, Service);

    General_Data(ref generalData, ref iCounter, ref loadCaseList, ref aLoadCond, ref theLoadConds, ref L_Rule, Service);

    // Type decides the whole path; the free-edge steps and the general steps each use their own
    // set of lists.
    if (hotSpotData.Type == FEMFatigueHotSpotType.FreeEdge)
    {
        HotSpotFreeEdge hotSpotFreeEdge = null;
        int jCounter = 0;
        FreeEdgeBeam currentBeam = null;
        double Ksf = 0.0;
        double thicknessExponent = 0.0;
        SNCurveClass SNCurve = default(SNCurveClass);
        BeamElStress elStress = null;

        // The free-edge path needs the load case list, load conditions and L_Rule built by
        // General_Data above.
        Set_free_edge_data(ref hotSpotData, ref ErrorList, ref elementList, ref stressList, ref BeamList, ref BeamElStresses, ref iCounter, ref hotSpotFreeEdge, ref jCounter, ref currentBeam, ref Ksf, ref thicknessExponent, ref SNCurve, ref elStress, Service);

        Call_CCSRH_FEMFatigue_FreeEdgeFatigue_190001(ref HDF5Path, ref bAdd2HDF5, ref BeamList, ref BeamElStresses, ref theBeamCases, ref allLoadCasesForAllBeams, ref loadCaseList, ref theLoadConds, ref L_Rule, Service);

        double worstDamage = 0.0;
        FEMFatigueResults elementResults = null;
        LoadConditionResults loadCond = null;
        LoadCaseResults loadCase = null;

        // Must run after the fatigue call, since it reads the damage and life that the call places
        // on each beam.
        Set_free_edge_results(ref hotSpotData, ref BeamList, ref theBeamCases, ref allLoadCasesForAllBeams, ref iCounter, ref hotSpotFreeEdge, ref jCounter, ref worstDamage, ref elementResults, ref loadCond, ref loadCase, Service);
    }
    else
    {
        FEMHotSpot theHotSpot = null;
        HotSpotCruciformFlange hotSpotCruciformFlange = null;
        HotSpotCruciformWeb hotSpotCruciformWeb = null;
        HotSpotWeldedTypea hotSpotTypeA = null;
        HotSpotScreeningBracketToe hotSpotScreening = null;
        double eta = 0.0;
        HotSpotScreeningKnuckleDetail hotSpotScreeningKnuckleDetail = null;
        int u = 0;
        int vExpected = 0;
        FEMElementData element = null;
        int uExpected = 0;
        int v = 0;
        int iLoadCond = 0;
        int iLoadCase = 0;
        int i1i2 = 0;
        int iElement = 0;
        FileFEMstresses stresses = null;
        int iStress = 0;
        FEMFatigueStresses elmStresses = null;
        LoadConditionResults lc = null;
        int iLoadCondition = 0;
        LoadCaseResults loadCase = null;

        // Hot_Spot_data builds theHotSpot, elementList and stressList, which the following
        // calculation call takes as input.
        Hot_Spot_data(ref generalData, ref hotSpotData, ref ruleEdition, ref ErrorList, ref elementWidth, ref elementList, ref stressList, ref BeamList, ref BeamElStresses, ref iCounter, ref L_Rule, ref u, ref element, ref vExpected, ref uExpected, ref hotSpotScreeningKnuckleDetail, ref eta, ref hotSpotScreening, ref hotSpotTypeA, ref hotSpotCruciformWeb, ref hotSpotCruciformFlange, ref theHotSpot, ref v, ref iLoadCond, ref iLoadCase, ref i1i2, ref iElement, ref stresses, ref iStress, ref elmStresses, Service);

        Call_CCSRH_FEMFatigue_CalculateFEMFatigue_190001(ref HDF5Path, ref ruleEdition, ref ErrorList, ref bAdd2HDF5, ref elementWidth, ref allLoadCases, ref FEMfatigueGroup, ref elementList, ref stressList, ref loadCaseList, ref theLoadConds, ref theHotSpot, Service);

        // The load case counter is passed back in, but Set_results resets it to 0 before its own
        // loop.
        Set_results(ref hotSpotData, ref allLoadCases, ref theLoadConds, ref theHotSpot, ref iLoadCase, ref lc, ref iLoadCondition, ref loadCase, Service);
    }
    return true;
}

}
}
