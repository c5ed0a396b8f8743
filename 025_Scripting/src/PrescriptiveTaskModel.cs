/*
 * Runs the prescriptive assessment of one hull cross-section, and separately computes deck
 * pressure from a distributed deck load for one load scenario. In the first class, RunLinkCompiled
 * calls its helpers in a fixed order. It clears old HDF5 result tables, takes the service's error
 * list, validates ship data, converts the x-position and picks a corrosion percentage. It then
 * builds hull girder objects, adds corrosion, runs two neutral-axis and inertia passes around a
 * shear flow analysis, calls the strength, prescriptive, property and output models, and finally
 * copies the prescriptive messages into the list. After Set_ErrorList, one RuleErrorList and the
 * crossSection object are shared by every step, and the second class computes pressures only when
 * Premise finds a distributed load.
 */
namespace Scripting;

using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Common;
using GALDALOR.ShipRules.Common;

/// <summary>
/// Every static method returns true and hands results back through ref parameters, so callers read
/// outputs from their own variables, not from return values.
/// </summary>
public class CCSRHPrescriptive_PrescriptiveTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
{
    /// <summary>
    /// Rule entry point; Check_Ship_Data uses it to get the required minimum grab weight.
    /// </summary>
    public static AllRuleBases Rules => AllRuleBases.Instance;

    public static bool Clear_selected_result_tables( ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref bool ExtendedOutput, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // prCrossSection is assigned from the Prescriptive analysis object before any branch, so
        // the caller's variable is set on every path.
        prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection) crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.Prescriptive);
        // Three outcomes: when IsRunningFromNEO is set, the whole default H5 report file is
        // deleted and the method stops. Otherwise, if Ship.Calculations.IsExtendedOutput is false,
        // nothing is cleared. Otherwise the three tables below are emptied.
        if (prCrossSection.IsRunningFromNEO)
        {
            Ship.Calculations.H5FileDelete(Ship.DefaultH5ReportFile());
            return true;
        }

        if (!Ship.Calculations.IsExtendedOutput)
            return true;

        // Only these three tables under /Yielding/ExtendedOutput are cleared here; the report file
        // itself is kept.
        Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "BottomSlammingStiff");
        Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "SteelCoilPlates");
        Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "SteelCoilStiff");
        return true;
    }

    /// <summary>
    /// Binds the caller's variable to the service's own list, so anything added later through
    /// ErrorList lands in Service.ErrorList. Service is dereferenced here, and RunLinkCompiled
    /// passes GlobalService when no service was given.
    /// </summary>
    public static bool Set_ErrorList(ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        ErrorList = Service.ErrorList;
        return true;
    }

    public static bool Check_Ship_Data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string message, ref string description, ref double minGrabWeight, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Both strings are reset first. Afterwards they hold only the texts of the last check that
        // assigned them, because the ratio, slamming and grab checks pass literals straight to
        // AddWarning.
        message = "";
        description = "";

        // The method never returns early, so every check runs and all findings are reported in one
        // pass. The first three checks use FatalError, and the thresholds of 0.1 treat tiny
        // positive values the same as missing data.
        if (Ship.MainDimensions.Lll < 0.1)
        {
            message = "Freeboard length is less or equal to zero";
            description = "This may result in incorrect green sea loads. Please specify freeboard length in the Edit Ship Data activity";
            ErrorList.FatalError(message, description);
        }

        if (Ship.GeneralShipData.freeboardType <= 0)
        {
            message = "Freeboard type (A, B, B-60 or B-100) is not specified";
            description = "This may result in incorrect green sea loads. Please specify freeboard type in the Edit Ship Data activity";
            ErrorList.FatalError(message, description);
        }

        if (Ship.MainDimensions.FwdEndFreeboardLength < 0.1)
        {
            message = "Distance from AP to forward end of freeboard length is less or equal to zero";
            description = "This may result in incorrect green sea loads. Please specify x-position for forward end of waterline for freeboard length in the Edit Ship Data activity";
            ErrorList.FatalError(message, description);
        }


        if (Ship.MainDimensions.L >= 500.0)
        {
            ErrorList.AddWarning("Ship L>=500m -> special considerations may be required", " see Pt.1 Ch.1 Sec.2 [3.2.1]");
        }

        if (Ship.MainDimensions.Cb <= 0.6)
        {
            ErrorList.AddWarning("Ship Cb <= 0.6 -> special considerations may be required", " see Pt.1 Ch.1 Sec.2 [3.2.1]");
        }

        // B == 0 is tested first and short-circuits the division, so a zero breadth is reported
        // instead of producing an infinite ratio. Example: L = 250 and B = 50 give 5.0, which
        // warns; B = 45 gives about 5.56 and passes.
        if (Ship.MainDimensions.B == 0 || Ship.MainDimensions.L / Ship.MainDimensions.B <= 5.0)
        {
            ErrorList.AddWarning("Ship L/B <= 5 -> special considerations may be required", " see Pt.1 Ch.1 Sec.2 [3.2.1]");
        }

        // Same pattern for depth: B = 50 and D = 20 give exactly 2.5, which warns; D = 25 gives
        // 2.0 and passes.
        if (Ship.MainDimensions.D == 0 || Ship.MainDimensions.B / Ship.MainDimensions.D >= 2.5)
        {
            ErrorList.AddWarning("Ship B/D >= 2.5 -> special considerations may be required", " see Pt.1 Ch.1 Sec.2 [3.2.1]");
        }

        // Either draught being exactly zero is enough to raise the warning.
        if (Ship.GeneralShipData.T_Fe == 0 || Ship.GeneralShipData.T_Ff == 0)
        {
            ErrorList.AddWarning("Design slamming draught at the FP is not defined. Bottom slamming will not be calculated.", "Please review General Ship Data. ");
        }

        if (Ship.GeneralShipData.V < 0.1)
        {
            message = "Maximum service speed is less or equal to zero";
            description = "Please specify maximum service speed in General ship data";
            ErrorList.AddWarningIfUnique(message, description);
        }

        // minGrabWeight comes back from the rule base and also reaches the caller through the ref
        // parameter. A result of 0.1 or less means no comparison is made. Example: a required 20.0
        // and a specified 15.0 give a warning quoting both numbers.
        Rules.MinimumGrabWeight_OK(Ship, out minGrabWeight);

        if (minGrabWeight > 0.1 && Ship.ApplicableRules.GrabWeight < minGrabWeight)
        {
            ErrorList.AddWarning("Specified GRAB weight does not comply with Pt.1 Ch.1 Sec.1 3.2.2.", "Weight of GRAB spesified: " + Ship.ApplicableRules.GrabWeight.ToString() + " t. Required: " + minGrabWeight.ToString() + " t.");
        }


        return true;
    }

    public static bool Get_x_position_in_mm(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string XPosition, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Turns the frame designation string into a position through the ship's frame table.
        // RunLinkCompiled forwards this value to the corrosion, prescriptive and output steps.
        XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
        return true;
    }

    public static bool Cross_sectional_properties(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double globalCorrosionFraction, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Both flags must hold to use HG_Gross_Percentage; otherwise a fixed 50.0 is used.
        // Example: IsCsr_IACS true with IsHGGross false still yields 50.0. The value feeds both
        // inertia passes in RunLinkCompiled.
        if (Ship.ApplicableRules.IsCsr_IACS && Ship.ApplicableRules.IsHGGross)
        {
            globalCorrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
        }
        else
        {
            globalCorrosionFraction = 50.0;
        }

        return true;
    }
    /// <summary>
    /// Execute the link logic
    /// </summary>
    public static bool Call_CCSRHPrescriptive_CorrosionAddition_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The callee takes the same values in a different order (ship before cross-section, HDF5
        // path after ErrorList), so keep positions matched by name when editing. Changes the
        // callee makes to theShip or XPosInmm flow back through the ref chain.
        CCSRHPrescriptive_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service); // "Corrosion addition"
        return true;
    }

    public static bool Set_effiency___shear(ref MEnumEfficiencyType efficiencyType, ref bool cutOutSubtracted, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Shear setup: efficiency applies to all members and cut-outs are subtracted.
        // RunLinkCompiled feeds these into the first inertia pass, which runs just before the
        // shear flow analysis.
        efficiencyType = MEnumEfficiencyType.Efficiency_AppliedToAll;
        cutOutSubtracted = true;
        return true;
    }

    public static bool Set_effiency___bending(ref MEnumEfficiencyType efficiencyType, ref bool cutOutSubtracted, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Differs from the shear setup only in restricting efficiency to stiffeners. These values
        // drive the second inertia pass, whose results Get_Iy_and_NAz reads.
        efficiencyType = MEnumEfficiencyType.Efficiency_StiffenersOnly;
        cutOutSubtracted = true;
        return true;
    }

    public static bool Get_Iy_and_NAz(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double net50_Iy, ref double net50_CentroidZ, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Reads whatever the last inertia calculation left on the HullGirder analysis object.
        // RunLinkCompiled therefore calls this after the bending pass, and the values come from
        // bending settings.
        hgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection) crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HullGirder); 
        net50_Iy = hgCrossSection.Iy;
        net50_CentroidZ = hgCrossSection.Centroid.Z;

        return true;
    }
    /// <summary>
    /// Execute the link logic
    /// </summary>
    public static bool Call_CCSRHPrescriptive_HullGirderStrengthReq_190001(ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double net50_Iy, ref double net50_CentroidZ, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Passes the net50 inertia and centroid read by Get_Iy_and_NAz into the strength
        // requirement model; the callee's parameter order differs from this signature.
        CCSRHPrescriptive_HullGirderStrengthReq.RunLinkCompiled(ref XPosition, ref crossSection, ref ErrorList, ref theShip, ref HDF5Path, ref net50_Iy, ref net50_CentroidZ, Service); // "Hull Girder Strength Req"
        return true;
    }
    /// <summary>
    /// Execute the link logic
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref bool ShellPlateDividedByMFTB, ref bool AllowStiffenerGrouping, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Receives the converted numeric position, not the frame designation string.
        CCSRHPrescriptive_PrescriptiveCalculationsTaskModel.RunLinkCompiled(ref Ship, ref crossSection, ref XPositionInmm, ref ShellPlateDividedByMFTB, ref AllowStiffenerGrouping, ref ErrorList, Service); // "Prescriptive calculations"
        return true;
    }
    /// <summary>
    /// Execute the link logic
    /// </summary>
    public static bool Call_CCSRHPrescriptive_CrossSectionProperties_190001(ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The cross-section properties model gets the frame designation string and the HDF5 path;
        // no numeric position is passed.
        CCSRHPrescriptive_CrossSectionProperties.RunLinkCompiled(ref crossSection, ref theShip, ref ErrorList, ref XPosition, ref HDF5Path, Service); // "Cross-section properties"
        return true;
    }
    /// <summary>
    /// Execute the link logic
    /// </summary>
    public static bool Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModel_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref bool AllowStiffenerGrouping, ref bool ExtendedOutput, ref bool WriteToTextFiles, ref double XPositionInmm, ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The output model receives both the numeric position and the XPos string, plus the
        // ExtendedOutput and WriteToTextFiles flags, in an order different from this signature.
        CCSRHPrescriptive_WriteResultsToHDF5TaskModel.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref XPos, ref theShip, ref WriteToTextFiles, ref AllowStiffenerGrouping, Service); // "Write results to HDF5"
        return true;
    }

    public static bool Check_messages_from_Pr(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Re-reads the Prescriptive analysis object instead of reusing the one set earlier.
        // Because this runs last, messages produced by the prescriptive steps are included when
        // they are appended to ErrorList.
        prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection) crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.Prescriptive);
        ErrorList.AddRange(prCrossSection.Messages);
        return true;
    }
    /// <summary>
    /// Either execute the inlined Nested Compound Activities or call the link logic for the regular (not factored out) compound activities.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref bool ShellPlateDividedByMFTB, ref bool AllowStiffenerGrouping, ref bool ExtendedOutput, ref bool WriteToTextFiles, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // A null Service is swapped for the global service before any helper runs, so
        // Set_ErrorList and every wrapped model see the same service.
        GALDALOR.ShipRules.Common.IRuleService pService = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
        Service = pService;

        // theShip14 and theShip17 are staging variables. Ship is copied in before each wrapped
        // call and copied back after, so a ship the callee assigns reaches this method's Ship.
        GALDALOR.Nauticus.Hull.Model.Ship? theShip14 = null;
        //========== Clear_selected_result_tables ==========_model
        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection? prCrossSection1 = null;

        // Runs first so stale tables, or the whole report file, are removed before any later step
        // writes results.
        Clear_selected_result_tables(ref Ship, ref crossSection, ref ExtendedOutput, ref prCrossSection1, Service);

        //========== Set_ErrorList ==========_model
        Allegro.TaskExecution.RuleErrorList? ErrorList58 = null;
        // ErrorList58 is the single list every later step reports into. Since it is the service's
        // list, its contents stay reachable through the service after return.
        Set_ErrorList(ref ErrorList58, Service);

        //========== Check_Ship_Data ==========_model
        string message1 = "";
        string description1 = "";

        double minGrabWeight1 = 0.0;

        // Findings only go into the list; the sequence continues whatever was found.
        Check_Ship_Data(ref Ship, ref ErrorList58, ref message1, ref description1, ref minGrabWeight1, Service);

        //========== Get_x_position_in_mm ==========_model
        double XPositionInmm1 = 0.0;

        Get_x_position_in_mm(ref Ship, ref XPosition, ref XPositionInmm1, Service);

        //========== Cross_sectional_properties ==========_model
        double globalCorrosionFraction1 = 0.0;
        Cross_sectional_properties(ref Ship, ref globalCorrosionFraction1, Service);

        GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection? hgCrossSection = null;

        //========== SetNestedCompoundConnectionForLibraryTask_IL_1
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

        //========== Create_HG_objects_1 ==========_model
        GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects task_of_model4 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
        // Library tasks read their inputs from a context keyed by string. Each value is stored
        // under a key, and the task property is set to that key's name, not to the value, so keys
        // and property assignments must stay paired.
        context2["crossSection"] = crossSection;
        task_of_model4.CrossSection = "crossSection";
        context2["Ship"] = Ship;
        task_of_model4.Ship = "Ship";
        // Hull girder objects are created before every later hull girder task in this method.
        task_of_model4.Execute(context2);
        double XPosInmm1 = 0.0;
        theShip14 = Ship;
        XPosInmm1 = XPositionInmm1;
        // Corrosion addition runs between object creation and the inertia passes. The position it
        // may update is copied back into XPositionInmm1 for the later steps.
        Call_CCSRHPrescriptive_CorrosionAddition_190001(ref crossSection, ref HDF5Path, ref ErrorList58, ref theShip14, ref XPosInmm1, Service);
        Ship = theShip14;
        XPositionInmm1 = XPosInmm1;
        MEnumEfficiencyType efficiencyType5 = MEnumEfficiencyType.Efficiency_AppliedToAll;
        bool cutOutSubtracted5 = false;
        Set_effiency___shear(ref efficiencyType5, ref cutOutSubtracted5, Service);
        //========== SetNestedCompoundConnectionForLibraryTask_IL_1
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context5 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

        //========== MNonRuleTasks_CalculateNeutralAxisAndMomentOfInertia_1 ==========_model
        GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task_of_model6 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
        // First inertia pass, using the shear efficiency settings and the chosen corrosion
        // percentage. It precedes the shear flow analysis.
        context5["crossSection"] = crossSection;
        task_of_model6.CrossSection = "crossSection";
        context5["efficiencyType"] = efficiencyType5;
        task_of_model6.EfficiencyType = "efficiencyType";
        context5["cutOutSubtracted"] = cutOutSubtracted5;
        task_of_model6.SubtractCutOuts = "cutOutSubtracted";
        context5["globalCorrosionFraction"] = globalCorrosionFraction1;
        task_of_model6.CorrosionFractionPercent = "globalCorrosionFraction";
        context5["ErrorList"] = ErrorList58;
        task_of_model6.ErrorList = "ErrorList";
        context5["Ship"] = Ship;
        task_of_model6.Ship = "Ship";
        task_of_model6.Execute(context5);
        //========== RunShearFlowAnalysis_1 ==========_model
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context6 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

        GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.RunShearFlowAnalysis task_of_model7 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.RunShearFlowAnalysis();
        context6["crossSection"] = crossSection;
        task_of_model7.CrossSection = "crossSection";
        context6["Ship"] = Ship;
        task_of_model7.Ship = "Ship";
        context6["ErrorList"] = ErrorList58;
        task_of_model7.ErrorList = "ErrorList";
        task_of_model7.Execute(context6);
        //========== SetRunShearFlowAnalysis_pErrorList_1
        crossSection = (GALDALOR.Nauticus.Hull.CrossSection.MCrossSection)context6["crossSection"];
        ErrorList58 = (Allegro.TaskExecution.RuleErrorList)context6["ErrorList"];

        MEnumEfficiencyType efficiencyType6 = MEnumEfficiencyType.Efficiency_AppliedToAll;
        bool cutOutSubtracted6 = false;
        Set_effiency___bending(ref efficiencyType6, ref cutOutSubtracted6, Service);
        //========== SetNestedCompoundConnectionForLibraryTask_IL_1
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context7 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

        //========== MNonRuleTasks_CalculateNeutralAxisAndMomentOfInertia_1 ==========_model
        GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task_of_model8 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
        // Second inertia pass, identical except for bending efficiency. Because it runs last, the
        // Iy and centroid read next reflect these settings.
        context7["crossSection"] = crossSection;
        task_of_model8.CrossSection = "crossSection";
        context7["efficiencyType"] = efficiencyType6;
        task_of_model8.EfficiencyType = "efficiencyType";
        context7["cutOutSubtracted"] = cutOutSubtracted6;
        task_of_model8.SubtractCutOuts = "cutOutSubtracted";
        context7["globalCorrosionFraction"] = globalCorrosionFraction1;
        task_of_model8.CorrosionFractionPercent = "globalCorrosionFraction";
        context7["ErrorList"] = ErrorList58;
        task_of_model8.ErrorList = "ErrorList";
        context7["Ship"] = Ship;
        task_of_model8.Ship = "Ship";
        task_of_model8.Execute(context7);
        double net50_Iy1 = 0.0, net50_CentroidZ1 = 0.0;
        Get_Iy_and_NAz(ref crossSection, ref net50_Iy1, ref net50_CentroidZ1, ref hgCrossSection, Service);
        theShip14 = Ship;
        // The strength requirement uses the bending-pass inertia and centroid just read.
        Call_CCSRHPrescriptive_HullGirderStrengthReq_190001(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList58, ref net50_Iy1, ref net50_CentroidZ1, ref theShip14, Service);
        Ship = theShip14;
        // Passed Ship directly rather than through theShip14, with the position converted earlier
        // and possibly updated by corrosion addition.
        Call_CCSRHPrescriptive_PrescriptiveCalculationsTaskModel_190001(ref Ship, ref crossSection, ref ShellPlateDividedByMFTB, ref AllowStiffenerGrouping, ref ErrorList58, ref XPositionInmm1, Service);
        theShip14 = Ship;
        Call_CCSRHPrescriptive_CrossSectionProperties_190001(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList58, ref theShip14, Service);
        Ship = theShip14;
        string XPos1 = "";
        GALDALOR.Nauticus.Hull.Model.Ship? theShip17 = null;
        XPos1 = XPosition;
        theShip17 = Ship;
        // After the call, both the position string and the ship are written back to the caller's
        // parameters.
        Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModel_190001(ref crossSection, ref HDF5Path, ref AllowStiffenerGrouping, ref ExtendedOutput, ref WriteToTextFiles, ref XPositionInmm1, ref XPos1, ref theShip17, Service);
        XPosition = XPos1;
        Ship = theShip17;
        //========== Check_messages_from_Pr ==========_model
        Check_messages_from_Pr(ref crossSection, ref prCrossSection1, ref ErrorList58, Service);

        return true;
    }
} // End-CCSRHPrescriptive_PrescriptiveTaskModel

/// <summary>
/// Computes deck pressure from a distributed deck load for one load scenario and loading condition.
/// When no load applies, it leaves the pressure outputs untouched.
/// </summary>
public class CCSRHPrescriptive_PressureForDeckTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
{
    public static AllRuleBases Rules => AllRuleBases.Instance;

    public static bool Premise(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isDistributedLoadToBeApplied, ref bool isAccommodationDeck, ref bool isUDL1, ref bool isUDL2, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Reset on every call, and copied from the scantling only when a DeckLoad exists. When
        // DeckLoad is null, isUDL1 and isUDL2 keep the caller's values.
        isAccommodationDeck = false;

        if (prLocalScantling.DeckLoad != null)
        {
            // True for DL_1 only with the homogeneous full, light-end or half load conditions.
            // Example: DL_1 with any other condition gives false, and then no load is applied
            // unless the scenario is DL_2.
            isUDL1 =  loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DL_1_DESIGN_LOAD 
            && ( loadingCondition.Condition == LoadingTypeEnum.HOMOGENOUS_FULL_LOAD_C 
            || loadingCondition.Condition == LoadingTypeEnum.HOMOGENOUS_LIGHT_END_LOADING_G 
            || loadingCondition.Condition == LoadingTypeEnum.HOMOGENOUS_HALF_LOAD_D);
            // DL_2 qualifies under any loading condition. Since the flags need different
            // scenarios, isUDL1 and isUDL2 are never both true.
            isUDL2 = loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.DL_2_DESIGN_LOAD;

            isDistributedLoadToBeApplied = isUDL1 || isUDL2;
            isAccommodationDeck = prLocalScantling.IsAccommodationDeck;
        }
        else
        {
            isDistributedLoadToBeApplied = false;
        }

        return true;
    }

    public static bool Initialize4aa0093d_0207_4ad1_8f46_b6fba560480e(ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double xAPmm, ref RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        assessment = RuleInterfaces.CSRH.AssessmentType.CSRH_Tankers_And_Bulk;

        // Example: StowageRate 1000 and StowageHeight 2 give 9.81 × 1000 × 2 / 1000 = 19.62.
        // DeckLoad must be non-null here, which Premise ensures before RunLinkCompiled calls this.
        locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = 9.81 * prLocalScantling.DeckLoad.StowageRate * prLocalScantling.DeckLoad.StowageHeight / 1000.0;
        locHSRDesignLoads.IsDistributedLoad = 1;
        // xAPmm is divided by 1000, so 120000 becomes 120; the y centroid below is copied as is.
        locHSRDesignLoads.xCg_DistributedLoad = xAPmm / 1000.0;
        locHSRDesignLoads.yCg_DistributedLoad = prLocalScantling.LCP.Position.Y;

        return true;
    }

    public static bool calculate_pressure_due_to_distributed_load(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref bool isExternal, ref double a_z, ref double xG, ref double yG, ref bool isAccommodationDeck, ref RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The exposed-deck rule is used when isExternal is true; otherwise the internal-deck rule
        // is used, which alone receives isAccommodationDeck. Both rules return the centroid, a_z
        // and the two pressure parts.
        if (isExternal)
        {
            Rules.pExposedDeckDistributedLoad_OK(Ship, HSRCommon, rlsdef, locHSRDesignLoads, assessment, out xG, out yG, out a_z, out p_s_tot_loc, out p_d_tot_loc);
        }
        else
        {
            Rules.pInternalDeckDistributedLoad_OK(Ship, HSRCommon, rlsdef, locHSRDesignLoads, isAccommodationDeck, assessment, out xG, out yG, out a_z, out p_s_tot_loc, out p_d_tot_loc);
        }

        // The total is the plain sum; for example, 19.62 and 5.0 give 24.62.
        p_tot_loc = p_s_tot_loc + p_d_tot_loc;

        return true;
    }

    public static bool Display_string(ref string p_displayString, ref bool isExternal, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The label depends only on isExternal. It is set only when a distributed load applies;
        // otherwise the caller's p_displayString is left unchanged.
        if (isExternal)
        {
            p_displayString = "Exposed deck";
        }
        else
        {
            p_displayString = "Internal deck";
        }

        return true;
    }

    public static bool Design_Load_Seted1a3c36_1df4_4f90_a9f2_8ef06fc1fd7f(ref string designLoadSet, ref bool isUDL1, ref bool isUDL2, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // isUDL1 is checked first. If neither flag is set, designLoadSet keeps its old value, but
        // RunLinkCompiled calls this only when one of them is true.
        if (isUDL1)
        {
            designLoadSet = "DL-1";
        }
        else if (isUDL2)
        {
            designLoadSet = "DL-2";
        }

        return true;
    }

    public static bool Design_Load_Set46403499_f4ec_484b_84bc_a280029fbf2a(ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The no-load branch uses this so designLoadSet always receives a value.
        designLoadSet = "-";
        return true;
    }
    /// <summary>
    /// Either execute the inlined Nested Compound Activities or call the link logic for the regular (not factored out) compound activities.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref double a_z, ref double xG, ref double yG, ref double xAPmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // A null Service falls back to the global service, as in the prescriptive model.
        GALDALOR.ShipRules.Common.IRuleService pService = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
        Service = pService;

        // Flags start false, so a missing DeckLoad leaves isUDL1 and isUDL2 false.
        bool isDistributedLoadToBeApplied28 = false;

        bool isAccommodationDeck28 = false;

        bool isUDL128 = false;

        bool isUDL228 = false;

        Premise(ref loadScenario, ref loadingCondition, ref prLocalScantling, ref isDistributedLoadToBeApplied28, ref isAccommodationDeck28, ref isUDL128, ref isUDL228, Service);

        // In the no-load branch only designLoadSet is written. The pressures, a_z, xG, yG,
        // p_displayString and locHSRDesignLoads keep the caller's values.
        if (isDistributedLoadToBeApplied28)
        {
            // Preset to the same assessment value that the initializer writes.
            RuleInterfaces.CSRH.AssessmentType assessment28 = RuleInterfaces.CSRH.AssessmentType.CSRH_Tankers_And_Bulk;

            Initialize4aa0093d_0207_4ad1_8f46_b6fba560480e(ref locHSRDesignLoads, ref prLocalScantling, ref xAPmm, ref assessment28, Service);

            calculate_pressure_due_to_distributed_load(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref isExternal, ref a_z, ref xG, ref yG, ref isAccommodationDeck28, ref assessment28, Service);

            Display_string(ref p_displayString, ref isExternal, Service);
            
            Design_Load_Seted1a3c36_1df4_4f90_a9f2_8ef06fc1fd7f(ref designLoadSet, ref isUDL128, ref isUDL228, Service);
        }
        else
        {
            Design_Load_Set46403499_f4ec_484b_84bc_a280029fbf2a(ref designLoadSet, Service);
        }

        return true;
    }
} // End-CCSRHPrescriptive_PressureForDeckTaskModel
