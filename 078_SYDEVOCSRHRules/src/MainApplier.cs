/*
 * Adjusts one finite-element load case toward rule targets and collects its results for export.
 * CalculateAndAdjustToRules lumps the case's loads into per-node and per-position dictionaries and
 * computes hull girder reactions and forces from them. It then applies the longitudinal unbalanced
 * force, vertical shear force, torsional moment and bending moment adjustments in that order,
 * handing each step Storage. Later steps use what earlier ones return: the vertical shear step
 * gives the moments method, the applied node forces and the recomputed shear and moment curves
 * used by the torsion and bending steps. femLLC keys every exporter and the FEM loads, while nhLLC
 * selects the rule load record.
 */
namespace SYDEVO.CSRH.Rules;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using BendingMoment;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using Exporters;
using FE.ObjectModel;
using FE.ObjectModel.Geometry;
using FE.ObjectModel.Loads;
using Base;
using Base.CommandLine;
using Base.Geometry;
using Base.Rules;
//using Base.Rules.RuleConstants;
using Base.Rules.ShearFlow;
using Base.Rules.Tools;
//using GALDALOR.Belvara.Commons.IO.SifLib.Types;
using RuleLoad;
//using RuleLoad.Rule;
using VerticalShearForce;

public class MainApplier
{
    /// <summary>
    /// Supplies the FEM load cards, the load case names and the aft, fore and fixed-X boundary
    /// nodes that set the span and reference point of the calculations.
    /// </summary>
    private readonly FemDataSource femDataSource;
    /// <summary>
    /// FEM load case number. It selects the load cards to lump and is the only key written into
    /// every exporter's Values.
    /// </summary>
    private readonly int femLLC;
    private readonly FeModel feModel;
    /// <summary>
    /// Lumped force per FEM node. It stays null until LumpForces runs and is later combined with
    /// the vertical shear adjustment forces for the torsion step.
    /// </summary>
    private Dictionary<Node, Vector3d> localLoadsByNodes;
    /// <summary>
    /// Lumped force per longitudinal position. Its keys are the evaluation points of the basic
    /// calculation, and its values are the starting point for the shear-adjusted recalculation.
    /// </summary>
    private Dictionary<double, Vector3d> localLoadsByPosition;
    /// <summary>
    /// Index into loadDataSource.RuleLoads that picks the rule record (names, targets, adjust
    /// flags) for this case. It is distinct from femLLC.
    /// </summary>
    private readonly int nhLLC;
    private readonly LoadDataSource loadDataSource;
    private readonly Arguments arguments;
    private readonly ShearFlowCalculator shearFlowModel;
    private readonly FE.ObjectModel.Vessel.ICargoHoldDefinition chd;

    /// <summary>
    /// Output sink handed to every adjustment applier.
    /// </summary>
    public IWriteStream Storage { get; set; }

    /// <summary>
    /// Only stores the references. Nothing is read or computed until CalculateAndAdjustToRules
    /// runs, so the arguments are first dereferenced there.
    /// </summary>
    public MainApplier(FemDataSource femDataSource, FeModel feModel, FE.ObjectModel.Vessel.ICargoHoldDefinition chd, IWriteStream storage, LoadDataSource loadDataSource, ShearFlowCalculator shearFlowModel, Arguments arguments, int femLlc, int nhLlc)
    {
        Storage = storage;
        this.femDataSource = femDataSource;
        this.feModel = feModel;
        this.chd = chd;
        this.loadDataSource = loadDataSource;
        this.arguments = arguments;
        femLLC = femLlc;
        nhLLC = nhLlc;
        this.shearFlowModel = shearFlowModel;
    }

    

    /// <summary>
    /// Entry point for one load case. The steps depend on one another: the basic calculation needs
    /// the lumped loads, the torsion step needs the forces applied by the vertical shear step, and
    /// the bending step needs that step's moments method and Mv curve. The three out parameters
    /// return summary columns keyed by femLLC, x-keyed curves for plotting, and the aft and fore
    /// shear forces at the target bulkheads.
    /// </summary>
    public void CalculateAndAdjustToRules(CrossSectionPropertiesCollection cspc, out List<IExporter<int, string>> summaryResults, out List<IExporter<double, double>> detailedResults, out List<double> feModelShearForceAtTargetBhd)
    {
        // Fails before any logging or lumping when no rule loads were read, because every later
        // step indexes RuleLoads by nhLLC.
        if (loadDataSource.RuleLoads.Count == 0)
        {
            throw new DataException("There are no load cases read from xml file. Are you sure you have provided correct rule loads xml file with CSR-H target definitions inside?.");
        }

        LogLoadCaseIntroduction();
        // Must run before the basic calculation, which reads localLoadsByPosition.
        LumpForces();

        detailedResults = new List<IExporter<double, double>>();

        summaryResults = new List<IExporter<int, string>>();
        CreateSummaryExporters(summaryResults);

        var basicFromLocalLoads = CalculateAndLogBasicCalcualtionFromLocalLoads(summaryResults, detailedResults);
        // Closes the indent opened while logging the basic calculation. The level opened by
        // LogLoadCaseIntroduction stays open until the torsion step.
        Logger.DecreaseIndent();

        // applying adjustment for longitudinal unbalanced force
        var luaa = new LongUnbForceApplier();
        Logger.Info(luaa, string.Empty);
        Logger.Info(luaa, "### Longitudinal unbalanced force");
        Logger.IncreaseIndent();
        // Only logs an error when no fixed-X node exists, so execution continues with xb left at
        // 0.
        ThrowIfFixedBoundaryConditionNotFound();

        // Reference x handed to the unbalanced-force applier. It is the fixed-X node's global X
        // when that node exists and 0 otherwise.
        double xb = 0;
        if (femDataSource.NodeFixedX != null)
            xb = femDataSource.NodeFixedX.Gcoord.X;

        // Receives the basic calculation built from local loads, not any later adjusted result,
        // because it runs before the shear step.
        luaa.CalculateAndApplyAdjustment(feModel, basicFromLocalLoads, xb, Storage, femLLC);
        Logger.DecreaseIndent();

        // adjust vert shear force
        IBasicCalcProvider qvmvDelta;
        IMethod method;
        IDictionary<double, double> mvdelta;
        Dictionary<Node, Vector3d> forcesApplied;
        // Beyond its applier, this step returns the Mv curve recomputed with the shear adjustment,
        // the recalculated provider, the moments method and the node forces it applied. Every one
        // of these feeds the steps below.
        var vsfd = ApplyAndLogVerticalShearForce(summaryResults, detailedResults, basicFromLocalLoads, out mvdelta, out qvmvDelta, out method,
            out forcesApplied);

        feModelShearForceAtTargetBhd = new List<double>();
        if (vsfd != null || vsfd.ShearForceProvider != null)
        {
            // Entries are always added aft first, then fore.
            feModelShearForceAtTargetBhd.Add(vsfd.ShearForceProvider.Qaft);
            feModelShearForceAtTargetBhd.Add(vsfd.ShearForceProvider.Qfwd);
        }

        // combine local loads with forces applied vertical
        ForcesContainer finalForcesAfterVsfApplication = GetLoadsFromLocalAndAdjustment(forcesApplied);

        // adjust hull girder torsional moment
        ApplyAndLogTorsionMoment(arguments.CargoHoldRegion, summaryResults, detailedResults, finalForcesAfterVsfApplication, qvmvDelta);

        // adjust bending moment           
        if (arguments.CargoHoldRegion == CargoHoldRegion.Midship)
        {
            ApplyAndLogBendingMomentInMidship(summaryResults, detailedResults, vsfd, basicFromLocalLoads, method.GetMomentsCalculator(), cspc);
        }
        else
        {
            SummariesForMidship(summaryResults);

            ApplyAndLogBendingMomentOutsideMidship(detailedResults, mvdelta, method.GetMomentsCalculator(), basicFromLocalLoads, cspc,
                summaryResults);
        }

        // final log message
        Logger.Info(null, "OK SYDEVO FOR LLC = {0}", femLLC);
    }

    /// <summary>
    /// Reads the FEM load cards for femLLC, lumps them onto nodes, then aggregates the node forces
    /// by position. Both fields are overwritten on each call.
    /// </summary>
    private void LumpForces()
    {
        var lumper = new ForceLumper();
        var loads = femDataSource.LoadCardSource.Load(femLLC);
        localLoadsByNodes = lumper.LumpForcesForLoadForNode(loads, feModel, femLLC);
        localLoadsByPosition = lumper.LumpForcesForPosition(localLoadsByNodes);
    }

    /// <summary>
    /// Writes the case header and opens one indent level, which is closed in the torsion step. The
    /// cast requires the FEM load's Tdload to be a Textref, otherwise it throws
    /// InvalidCastException.
    /// </summary>
    private void LogLoadCaseIntroduction()
    {
        Logger.Info(this, string.Empty);
        Logger.Info(this, new string('*', 48));
        Logger.Info(this, "BEGIN SYDEVO FOR LOAD CASE = {0}", femLLC);
        Logger.IncreaseIndent();
        Logger.Info(this, string.Empty);
        Logger.Info(this, "LOAD CASE        Name  = {0}", loadDataSource.RuleLoads[nhLLC].Name);
        Logger.Info(this, "LOAD CASE (FEM)  Name  = {0}", ((Textref)femDataSource.Loads[femLLC].Tdload).Text);
        
        // Description and design condition are logged only when the adjuster mode in Env is off.
        if (!Env.SydevoAdjusterEnabled)
        {
            Logger.Info(this, "LOAD CASE Description  = {0}", loadDataSource.RuleLoads[nhLLC].Description);
            Logger.Info(this, "LOAD CASE Design Cond. = {0}", loadDataSource.RuleLoads[nhLLC].DesignCondition);
        }
    }

    /// <summary>
    /// Adds four identifying columns, each holding a single value under femLLC. The FEM name uses
    /// the same Textref cast as the header log.
    /// </summary>
    private void CreateSummaryExporters(List<IExporter<int, string>> summaryResults)
    {
        ExporterOfStrings exname = new ExporterOfStrings { Name = "Name", LoadCaseNumber = femLLC };
        exname.Values[femLLC] = loadDataSource.RuleLoads[nhLLC].Name;
        summaryResults.Add(exname);

        ExporterOfStrings exfemName = new ExporterOfStrings { Name = "Fem Name", LoadCaseNumber = femLLC };
        exfemName.Values[femLLC] = ((Textref)femDataSource.Loads[femLLC].Tdload).Text;
        summaryResults.Add(exfemName);

        ExporterOfStrings exdescr = new ExporterOfStrings { Name = "Description", LoadCaseNumber = femLLC };
        exdescr.Values[femLLC] = loadDataSource.RuleLoads[nhLLC].Description;
        summaryResults.Add(exdescr);

        ExporterOfStrings exdesign = new ExporterOfStrings { Name = "Design Cond", LoadCaseNumber = femLLC };
        exdesign.Values[femLLC] = loadDataSource.RuleLoads[nhLLC].DesignCondition;
        summaryResults.Add(exdesign);
    }

    /// <summary>
    /// The container starts from the forces applied by the shear adjustment, and the local node
    /// loads are then combined into it.
    /// </summary>
    private ForcesContainer GetLoadsFromLocalAndAdjustment(Dictionary<Node, Vector3d> forcesApplied)
    {
        ForcesContainer container = new ForcesContainer(forcesApplied);
        container.CombineForces(localLoadsByNodes);
        return container;
    }

    /// <summary>
    /// Reports a missing fixed-X boundary node as an error but returns normally.
    /// </summary>
    private void ThrowIfFixedBoundaryConditionNotFound()
    {
        if (femDataSource.NodeFixedX == null)
        {
            Logger.Error(null, "FEM does not have fixed X translation boundary condition. This is a required for application of CSR-H.");
        }
    }

    /// <summary>
    /// Shifts every point of the shear curve by one constant from CalculateAdjustmentFromMethod.
    /// For example, Qv(12.0) = 1000 with an adjustment of 20 exports 1020. The curve keeps the keys
    /// of qvfemWithDelta.
    /// </summary>
    private static IExporter<double, double> ExportGraphForFinalVertShearForce(IDictionary<double, double> qvfemWithDelta,
        IShearForceOnBulkheadsProvider shearForce, IShearForceTargetProvider targets, IMethod method, FrameSpacingCalculator spacingCalc,
        int loadCaseId)
    {
        Dictionary<double, double> qv = new Dictionary<double, double>();
        var exdbl = new ExporterOfDoubles();
        var adjustment = CalculateAdjustmentFromMethod(shearForce, targets, method, spacingCalc);
        foreach (var qvpos in qvfemWithDelta)
        {
            qv[qvpos.Key] = qvpos.Value + adjustment;
        }

        exdbl.Values = qv;
        exdbl.LoadCaseNumber = loadCaseId;
        exdbl.Name = "Q_V(x) [N]";
        return exdbl;
    }

    /// <summary>
    /// The offset is 2 × MyAft / L, using the aft moment from the method's moments calculator and
    /// the spacing calculator's length. For example, MyAft = 3000 and L = 60 give 100.
    /// </summary>
    private static double CalculateAdjustmentFromMethod(IShearForceOnBulkheadsProvider shearForce, IShearForceTargetProvider targets, IMethod method, FrameSpacingCalculator spacingCalc)
    {
        var moments = method.GetMomentsCalculator();
        double myaft = moments.MyAft.Value;
        var adj1 = 2 * myaft / spacingCalc.L;
        return adj1;
    }

    /// <summary>
    /// Builds the basic calculator over the span from the aft to the fore node's X, evaluated at
    /// the lumped load positions. It logs the reactions, plots the curves and exports reactions,
    /// forces and middle-hold bulkhead positions. The returned calculator becomes
    /// basicFromLocalLoads for every later step. The indent it opens is closed by the caller.
    /// </summary>
    private OptimalEquationCalculator CalculateAndLogBasicCalcualtionFromLocalLoads(List<IExporter<int, string>> summaryResults, List<IExporter<double, double>> detailedResults)
    {
        // The order of positions follows the dictionary's enumeration. Positions with no lumped
        // load are not evaluated.
        double[] p = localLoadsByPosition.Keys.ToArray();
        OptimalEquationCalculator oec = new OptimalEquationCalculator(femDataSource.NodeAft.Gcoord.X, femDataSource.NodeFore.Gcoord.X, p);
        Logger.NewLine();
        Logger.Info(oec, "### Hull Girder forces and bending moment due to local loads");
        Logger.IncreaseIndent();

        // Runs before the plotting and before the exporters below that read the calculator's
        // results.
        CalculateAndLogReactions(oec, localLoadsByPosition);

        var plotter = new EquationCalculatorPlotter();
        var graphs = plotter.Plot(femLLC, oec, localLoadsByPosition, p);
        detailedResults.AddRange(graphs);

        var exrvf = new ExporterOfStrings { Name = "R_v_fore [kN]", LoadCaseNumber = femLLC };
        exrvf.Values[femLLC] = Env.FormatForce(oec.RvFore.Value);
        summaryResults.Add(exrvf);

        var exrva = new ExporterOfStrings { Name = "R_v_aft [kN]", LoadCaseNumber = femLLC };
        exrva.Values[femLLC] = Env.FormatForce(oec.RvAft.Value);
        summaryResults.Add(exrva);

        var exrhf = new ExporterOfStrings { Name = "R_h_fore [kN]", LoadCaseNumber = femLLC };
        exrhf.Values[femLLC] = Env.FormatForce(oec.RhFore.Value);
        summaryResults.Add(exrhf);

        var exrha = new ExporterOfStrings { Name = "R_h_aft [kN]", LoadCaseNumber = femLLC };
        exrha.Values[femLLC] = Env.FormatForce(oec.RhAft.Value);
        summaryResults.Add(exrha);

        var exfl = new ExporterOfStrings { Name = "F_l [kN]", LoadCaseNumber = femLLC };
        exfl.Values[femLLC] = Env.FormatForce(oec.Fl.Value);
        summaryResults.Add(exfl);

        var exfh = new ExporterOfStrings { Name = "F_h [kN]", LoadCaseNumber = femLLC };
        exfh.Values[femLLC] = Env.FormatForce(oec.Fh.Value);
        summaryResults.Add(exfh);

        var exfv = new ExporterOfStrings { Name = "F_v [kN]", LoadCaseNumber = femLLC };
        exfv.Values[femLLC] = Env.FormatForce(oec.Fv.Value);
        summaryResults.Add(exfv);

        var exbfrom = new ExporterOfStrings { Name = "aft bulk [m]", LoadCaseNumber = femLLC };
        // The aft and fore bulkhead positions come from the middle cargo hold only, the same
        // bulkheads that bound the shear targets.
        exbfrom.Values[femLLC] = Env.FormatPosition(chd.CargoHoldMiddle.BulkheadFrom.Position, false, true);
        summaryResults.Add(exbfrom);

        var exbto = new ExporterOfStrings { Name = "fore bulk [m]", LoadCaseNumber = femLLC };
        exbto.Values[femLLC] = Env.FormatPosition(chd.CargoHoldMiddle.BulkheadTo.Position, false, true);
        summaryResults.Add(exbto);

        // Bulkhead positions of every hold, as a plot series.
        var exbhd = CreateDataForPlottingBulkheads();
        detailedResults.Add(exbhd);

        return oec;
    }

    /// <summary>
    /// Runs the shear adjustment, exports the horizontal shear and the final vertical shear curves,
    /// and recomputes Qv and Mv including the per-frame adjustment forces. It then fills summary
    /// columns, which are blank when the rule record reports the target as exceeded.
    /// </summary>
    private VerticalShearForceApplier ApplyAndLogVerticalShearForce(List<IExporter<int, string>> summaryResults, List<IExporter<double, double>> detailedResults,
        IBasicCalcProvider hgfFromLocalLoads, out IDictionary<double, double> mvdelta, out IBasicCalcProvider localLoadsPlusAdjustment, out IMethod method,
        out Dictionary<Node, Vector3d> forcesApplied)
    {
        // Frames are listed without bulkheads (false), and the length passed is the fore node's X
        // minus the aft node's X.
        var spacingCalc = new FrameSpacingCalculator(chd.CargoHolds, chd.ListFramesAndBulkheads(false), femDataSource.NodeFore.Gcoord.X - femDataSource.NodeAft.Gcoord.X);
        Logger.Info(this, string.Empty);
        Logger.Info(this, "### Procedure to adjust vertical shear force distribution to target shear force");
        Logger.IncreaseIndent();
        
        List<IExporter<double, double>> vsfdetails;
        var vsfd = AdjustVertShearForce(spacingCalc, hgfFromLocalLoads, out vsfdetails, out method, out forcesApplied);
        detailedResults.AddRange(vsfdetails);

        // With the zero-crossing flag false, the horizontal shear is exported unchanged from the
        // local-load calculation.
        detailedResults.Add(ExportGraphForFinalHorizontalShearForce(hgfFromLocalLoads, false));

        IDictionary<double, double> qvdelta;
        // Recomputes with the adjustment forces. qvdelta becomes the base of the final Qv export,
        // and mvdelta is returned for the bending step.
        localLoadsPlusAdjustment = CalculateQvMvDelta(spacingCalc, vsfd, out qvdelta, out mvdelta);

        var ex = ExportGraphForFinalVertShearForce(qvdelta, vsfd.ShearForceProvider, vsfd.ShearForceTargetProvider, method, spacingCalc, femLLC);
        detailedResults.Add(ex);
        
        // Closes the indent opened at the start of this method.
        Logger.DecreaseIndent();
        var exexceed = new ExporterOfStrings {Name = "VSF Target Defined [Yes, No, Exceeded]", LoadCaseNumber = femLLC};
        exexceed.Values[femLLC] = loadDataSource.RuleLoads[nhLLC].VsfAdjust.ToString();
        summaryResults.Add(exexceed);
        // Any VsfAdjust value other than TargetExceeded counts as applied. When it is not applied,
        // the delta and W columns below are written as empty strings.
        bool applied = loadDataSource.RuleLoads[nhLLC].VsfAdjust != VsfAdjust.TargetExceeded;

        var exdqafnd = new ExporterOfStrings { Name = "Delta_q_aft [kN]", LoadCaseNumber = femLLC};
        exdqafnd.Values[femLLC] = applied ? Env.FormatForce(vsfd.ShearForceCalculator.DeltaQaft) : string.Empty;
        summaryResults.Add(exdqafnd);


        var exdqfwdnd = new ExporterOfStrings { Name = "Delta_q_fwd [kN]", LoadCaseNumber = femLLC };
        exdqfwdnd.Values[femLLC] = applied ? Env.FormatForce(vsfd.ShearForceCalculator.DeltaQfwd) : string.Empty;
        summaryResults.Add(exdqfwdnd);



        var exd1nd = new ExporterOfStrings { Name = "delta_w_1 [kN]", LoadCaseNumber = femLLC };
        // There are two levels: an empty string when the target is exceeded, and a formatted 0
        // when the rule allows adjustment but the applier reports it was not applied.
        exd1nd.Values[femLLC] = applied ? Env.FormatForce(vsfd.IsApplied ? vsfd.ShearForceCalculator.DeltaW1WithDir : 0) : string.Empty;
        summaryResults.Add(exd1nd);

        var exd2nd = new ExporterOfStrings { Name = "delta_w_2 [kN]", LoadCaseNumber = femLLC };
        exd2nd.Values[femLLC] = applied ? Env.FormatForce(vsfd.IsApplied ? vsfd.ShearForceCalculator.DeltaW2WithDir : 0) : string.Empty;
        summaryResults.Add(exd2nd);

        var exd3nd = new ExporterOfStrings { Name = "delta_w_3 [kN]", LoadCaseNumber = femLLC };
        exd3nd.Values[femLLC] = applied ? Env.FormatForce(vsfd.IsApplied ? vsfd.ShearForceCalculator.DeltaW3WithDir : 0) : string.Empty;
        summaryResults.Add(exd3nd);


        var exw1nd = new ExporterOfStrings { Name = "W_1 [kN]", LoadCaseNumber = femLLC };
        exw1nd.Values[femLLC] = applied ? Env.FormatForce(vsfd.IsApplied ? vsfd.ShearForceCalculator.W1 : 0) : string.Empty;
        summaryResults.Add(exw1nd);

        var exw2nd = new ExporterOfStrings { Name = "W_2 [kN]", LoadCaseNumber = femLLC };
        exw2nd.Values[femLLC] = applied ? Env.FormatForce(vsfd.IsApplied ? vsfd.ShearForceCalculator.W2 : 0) : string.Empty;
        summaryResults.Add(exw2nd);

        var exw3nd = new ExporterOfStrings { Name = "W_3 [kN]", LoadCaseNumber = femLLC };
        exw3nd.Values[femLLC] = applied ? Env.FormatForce(vsfd.IsApplied ? vsfd.ShearForceCalculator.W3 : 0) : string.Empty;
        summaryResults.Add(exw3nd);


        var ex1nd = new ExporterOfStrings { Name = "N_1", LoadCaseNumber = femLLC };
        // Frame counts are read for hold indices 0, 1 and 2 whatever the number of holds.
        ex1nd.Values[femLLC] = spacingCalc.Ni(0).ToString();
        summaryResults.Add(ex1nd);

        var ex2nd = new ExporterOfStrings { Name = "N_2", LoadCaseNumber = femLLC };
        ex2nd.Values[femLLC] = spacingCalc.Ni(1).ToString();
        summaryResults.Add(ex2nd);

        var ex3nd = new ExporterOfStrings { Name = "N_3", LoadCaseNumber = femLLC };
        ex3nd.Values[femLLC] = spacingCalc.Ni(2).ToString();
        summaryResults.Add(ex3nd);

        Logger.Info(this, string.Empty);
        
        var exdbl = new ExporterOfDoubles();
        exdbl.LoadCaseNumber = femLLC;
        exdbl.Name = "M_v_fem+delta [Nm]";
        // The curve recomputed with the shear adjustment forces, exported as it is.
        exdbl.Values = mvdelta;
        detailedResults.Add(exdbl);

        return vsfd;
    }

    /// <summary>
    /// Runs the torsion adjustment on the combined forces and exports its curves and summary
    /// columns.
    /// </summary>
    private void ApplyAndLogTorsionMoment(CargoHoldRegion cargoHoldRegion, List<IExporter<int, string>> summaryResults, List<IExporter<double, double>> detailedResults, ForcesContainer container, IBasicCalcProvider hgfFromLocalLoads)
    {
        Logger.Info(this, "### Procedure to adjust hull girder torsional moment to target value");
        Logger.IncreaseIndent();
        Logger.Info(this, string.Empty);

        List<IExporter<double, double>> hgtm;
        var hgtmAdjuster = AdjustTorsMom(cargoHoldRegion, container, hgfFromLocalLoads, out hgtm);

        detailedResults.AddRange(hgtm);

        Logger.Info(hgtmAdjuster, string.Empty);
        Logger.DecreaseIndent();
        // The second decrease closes the indent level left open since LogLoadCaseIntroduction.
        Logger.DecreaseIndent();

        Log(summaryResults, hgtmAdjuster);
    }

    /// <summary>
    /// Despite its name, this writes summary exporters rather than log lines. The flag column holds
    /// "True" or "False" from bool.ToString, and each value column stays empty when no torsion
    /// target is defined.
    /// </summary>
    private void Log(List<IExporter<int, string>> summaryResults, TorsionalMomentApplier hgtmAdjuster)
    {
        var ruleLoadTmAdjust = loadDataSource.RuleLoads[nhLLC].TmAdjust;

        var extmdef = new ExporterOfStrings { Name = "TM Target Defined [Yes/No]", LoadCaseNumber = femLLC };
        extmdef.Values[femLLC] = IsApplied(ruleLoadTmAdjust).ToString();
        summaryResults.Add(extmdef);

        
        var extmtarg= new ExporterOfStrings { Name = "M_XX_targ [kNm]", LoadCaseNumber = femLLC };
        extmtarg.Values[femLLC] = IsApplied(ruleLoadTmAdjust) ? Env.FormatMoment(hgtmAdjuster.TargetOnPosition.TargetValue) : string.Empty;
        summaryResults.Add(extmtarg);

        var extmposn = new ExporterOfStrings { Name = "M_XX_targ pos [m]", LoadCaseNumber = femLLC };
        extmposn.Values[femLLC] = IsApplied(ruleLoadTmAdjust) ? Env.FormatPosition(hgtmAdjuster.TargetOnPosition.Position, false, true) : string.Empty;
        summaryResults.Add(extmposn);


        var exmwtlc = new ExporterOfStrings { Name = "M_XX_lc [kNm]", LoadCaseNumber = femLLC };
        exmwtlc.Values[femLLC] = IsApplied(ruleLoadTmAdjust) ? Env.FormatMoment(hgtmAdjuster.Mwtlc) : string.Empty;
        summaryResults.Add(exmwtlc);

        var exmtend = new ExporterOfStrings { Name = "M_t_end [kNm]", LoadCaseNumber = femLLC };
        exmtend.Values[femLLC] = IsApplied(ruleLoadTmAdjust) ? Env.FormatMoment(hgtmAdjuster.Mtend) : string.Empty;
        summaryResults.Add(exmtend);
    }

    private static bool IsApplied(TmAdjust tmadj)
    {
        // A torsion target counts only if it is present. Any other TmAdjust value counts as applied.
        return tmadj != TmAdjust.No;
    }

    /// <summary>
    /// The applier gets the rule record, the recomputed provider, the combined forces, the model's
    /// nodes by position and Zr. It is returned so that Log can read its target and end values
    /// after the adjustment.
    /// </summary>
    private TorsionalMomentApplier AdjustTorsMom(CargoHoldRegion cargoHoldRegion, ForcesContainer container, IBasicCalcProvider hgfFromLocalLoads, out List<IExporter<double, double>> detailedResults)
    {
        TorsionalMomentApplier hgtmAdjuster = new TorsionalMomentApplier(cargoHoldRegion, femDataSource, feModel, chd, femLLC, loadDataSource.RuleLoads[nhLLC], hgfFromLocalLoads, container,
            feModel.NodesOnPosition, arguments.Zr.Value);
        detailedResults = hgtmAdjuster.CalculateAndApplyAdjustment(Storage);
        return hgtmAdjuster;
    }

    /// <summary>
    /// Derives shear at the middle hold's bulkheads from the Qv curve of the given provider and
    /// pairs it with four rule targets (forward and aft, each for positive and negative Q). It then
    /// runs the applier with the rule's VsfAdjust and M_wv_LC.
    /// </summary>
    private VerticalShearForceApplier AdjustVertShearForce(FrameSpacingCalculator spacingCalc, IBasicCalcProvider hgfFromLocalLoads, out List<IExporter<double, double>> detailedResults,
        out IMethod method, out Dictionary<Node, Vector3d> forcesApplied)
    {
        var shearForceMethodA = new ShearForceOnBulkheadsProvider(feModel.XPositions, chd.CargoHoldMiddle.BulkheadFrom.Position, chd.CargoHoldMiddle.BulkheadTo.Position, chd.MidX, hgfFromLocalLoads.QvDict);
        var targets = new ShearForceAdjustmentCalculator(shearForceMethodA, loadDataSource.RuleLoads[nhLLC].QtargFwdForPositiveQ, loadDataSource.RuleLoads[nhLLC].QtargFwdForNegativeQ, loadDataSource.RuleLoads[nhLLC].QtargAftForPositiveQ, loadDataSource.RuleLoads[nhLLC].QtargAftForNegativeQ);

        
        // The zero-crossing adjuster writes to the same Storage and femLLC as the main applier.
        var vsfd = new VerticalShearForceApplier(arguments.CargoHoldRegion, feModel, chd, spacingCalc, shearFlowModel, hgfFromLocalLoads.QvDict, shearForceMethodA, targets, new SfZeroCrossingAdjuster(feModel, femLLC, Storage), hgfFromLocalLoads);
        detailedResults = vsfd.CalculateAndApplyAdjustment(loadDataSource.RuleLoads[nhLLC].VsfAdjust, femLLC, loadDataSource.RuleLoads[nhLLC].M_wv_LC, Storage, out method, out forcesApplied);
        return vsfd;
    }

    /// <summary>
    /// Midship bending adjustment. It passes the three per-hold shear deltas, or zeros when the
    /// shear adjustment was not applied, and then fills the midship summary columns from the
    /// applier.
    /// </summary>
    private void ApplyAndLogBendingMomentInMidship(ICollection<IExporter<int, string>> summaryResults, List<IExporter<double, double>> detailedResults, VerticalShearForceApplier vsfd,
        IBasicCalcProvider basicFromLocalLoads, ISfMomentsCalculator momentsCalculator, CrossSectionPropertiesCollection cspc)
    {
        Logger.IncreaseIndent();
        Logger.Info(this, "### Procedure to adjust vertical and horizontal bending moment");
        Logger.IncreaseIndent();
        // CalculateAndAdjustToRules calls this only for Midship, so this return is reached only by
        // other callers, and it happens before any adjustment.
        if (arguments.CargoHoldRegion != CargoHoldRegion.Midship)
        {
            return;
        }

        BendMomentMidApplier adjustment = new BendMomentMidApplier(femDataSource, feModel, chd, loadDataSource.RuleLoads[nhLLC], basicFromLocalLoads, vsfd.IsApplied ? vsfd.ShearForceCalculator.DeltaW1WithDir : 0,
            vsfd.IsApplied ? vsfd.ShearForceCalculator.DeltaW2WithDir : 0, vsfd.IsApplied ? vsfd.ShearForceCalculator.DeltaW3WithDir : 0, momentsCalculator, femLLC);
        var detailsMidship = adjustment.CalculateAndApplyAdjustment(Storage, cspc);
        detailedResults.AddRange(detailsMidship);
        Logger.DecreaseIndent();
        Logger.DecreaseIndent();
        Logger.Info(adjustment, string.Empty);

        SummariesForMidship(summaryResults, adjustment);
    }
    
    /// <summary>
    /// Always adds the same nine columns in the same order. Without an applier only the M_h flag is
    /// filled. With one, vertical values are written only when ShouldAdjustVbm holds and horizontal
    /// values only when ShouldAdjustHbm holds, otherwise empty strings.
    /// </summary>
    private void SummariesForMidship(ICollection<IExporter<int, string>> summaryResults, BendMomentMidApplier bmmidApplier = null)
    {
        var shouldAdjustVbm = ShouldAdjustVbm();
        var exmvtarg = new ExporterOfStrings { Name = "M_v_targ [kNm]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmvtarg);

        var exmvend= new ExporterOfStrings { Name = "M_v_end [kNm]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmvend);

        var exmvpeak = new ExporterOfStrings { Name = "M_v_peak [kNm]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmvpeak);

        var exmvpos = new ExporterOfStrings { Name = "M_v_peak pos [m]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmvpos);

        var shouldAdjustHbm = ShouldAdjustHbm();
        var exmhbm = new ExporterOfStrings { Name = "M_h Target Defined [Yes, No]", LoadCaseNumber = femLLC };
        exmhbm.Values[femLLC] = shouldAdjustHbm ? "Yes" : "No";
        summaryResults.Add(exmhbm);

        var exmhtarg = new ExporterOfStrings { Name = "M_h_targ [kNm]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmhtarg);

        var exmhend = new ExporterOfStrings { Name = "M_h_end [kNm]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmhend);

        var exmhpeak = new ExporterOfStrings { Name = "M_h_peak [kNm]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmhpeak);


        var exmhpos = new ExporterOfStrings { Name = "M_h_peak pos [m]", LoadCaseNumber = femLLC };
        summaryResults.Add(exmhpos);

        if (bmmidApplier != null)
        {
            exmvtarg.Values[femLLC] = shouldAdjustVbm ? Env.FormatMoment(bmmidApplier.Mvtarg) : string.Empty;
            exmvend.Values[femLLC] = shouldAdjustVbm ? Env.FormatMoment(bmmidApplier.Mvend) : string.Empty;
            exmvpeak.Values[femLLC] = shouldAdjustVbm ? Env.FormatMoment(bmmidApplier.Mvpeak) : string.Empty;
            exmvpos.Values[femLLC] = shouldAdjustVbm ? Env.FormatPosition((double)bmmidApplier.MvpeakPos, false, true) : string.Empty;

            exmhtarg.Values[femLLC] = shouldAdjustHbm ? Env.FormatMoment(bmmidApplier.Mhtarg) : string.Empty;
            exmhend.Values[femLLC] = shouldAdjustHbm ? Env.FormatMoment(bmmidApplier.Mhend) : string.Empty;
            exmhpeak.Values[femLLC] = shouldAdjustHbm ? Env.FormatMoment(bmmidApplier.Mhpeak) : string.Empty;
            exmhpos.Values[femLLC] = shouldAdjustHbm ? Env.FormatPosition((double)bmmidApplier.MhpeakPos, false, true) : string.Empty;
        }
    }

    /// <summary>
    /// Only the first VBM target's Adjust flag decides. An empty target list gives false, and flags
    /// on later targets are never read.
    /// </summary>
    private bool ShouldAdjustVbm()
    {
        return loadDataSource.RuleLoads[nhLLC].VbmTargets.Count> 0 &&
               loadDataSource.RuleLoads[nhLLC].VbmTargets[0].Adjust;
    }

    /// <summary>
    /// Same rule as ShouldAdjustVbm, applied to the horizontal targets.
    /// </summary>
    private bool ShouldAdjustHbm()
    {
        return loadDataSource.RuleLoads[nhLLC].HbmTargets.Count > 0 &&
               loadDataSource.RuleLoads[nhLLC].HbmTargets[0].Adjust;
    }

    /// <summary>
    /// Bending adjustment outside the midship hold. Rule targets are mapped onto frame and bulkhead
    /// positions, the vertical and horizontal moments are adjusted only when their first target
    /// asks for it, and per-target summary columns are built along with curves for plotting.
    /// </summary>
    private void ApplyAndLogBendingMomentOutsideMidship(ICollection<IExporter<double, double>> detailedResults, IDictionary<double, double> mvdelta, ISfMomentsCalculator vsfCalculator,
        IBasicCalcProvider basicFromLocalLoads, CrossSectionPropertiesCollection cspc, List<IExporter<int, string>> summaryResults)
    {
        RuleLoadRecord loadRecord = GetRuleLoadRecord();
        IDictionary<double, double> vbms = loadRecord.GetVbmTargetsOnPositions();
        IDictionary<double, double> hbms = loadRecord.GetHbmTargetsOnPositions();
        // true includes bulkhead positions, unlike the frame list used for shear spacing.
        double[] framesWithBulkheads = chd.ListFramesAndBulkheads(true);
        var adj = new BendMomentOutMidApplier(femLLC, feModel, arguments.CargoHoldRegion, femDataSource.NodeAft.Gcoord.X,
            femDataSource.NodeFore.Gcoord.X, Storage);

        var vbmMappedToFrames = FrameSpacingCalculator.MapFrames(vbms, framesWithBulkheads);
        var hbmMappedToFrames = FrameSpacingCalculator.MapFrames(hbms, framesWithBulkheads);

        Logger.IncreaseIndent();
        Logger.Info(this, "### Procedure to adjust vertical and horizontal bending moment outside midship cargo hold region.");

        // - mvi - bending moment caused by the the local forces
        // - mhi - bending moment caused by the the local forces
        // - MV(x) - vertical bending moment on discretized points
        // - MH(x) - horizontal bending moment on discretized points

        var exdblMvPeak = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "M_v_peak [Nm]", Values = new Dictionary<double, double>() };
        // Exporters are added to the list before their Values are replaced further down. The list
        // holds these same objects, so the later assignments are what gets exported. The two peak
        // series are never filled here and stay empty.
        detailedResults.Add(exdblMvPeak);

        var exdblMvTargets = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "M_v_targ [Nm]", Values = vbmMappedToFrames };
        detailedResults.Add(exdblMvTargets);

        var exdblMhPeak = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "M_h_peak [Nm]", Values = new Dictionary<double, double>() };
        detailedResults.Add(exdblMhPeak);

        var exdblMhTargets = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "M_h_targ [Nm]", Values = hbmMappedToFrames };
        detailedResults.Add(exdblMhTargets);

        var exdblMvi = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "mvi [Nm]", Values = new Dictionary<double, double>() };
        detailedResults.Add(exdblMvi);

        var exdblMv = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "M_V(x) [Nm]", Values = new Dictionary<double, double>() };
        detailedResults.Add(exdblMv);

        var exdblMhi = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "mhi [Nm]", Values = new Dictionary<double, double>() };
        detailedResults.Add(exdblMhi);

        var exdblMh = new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "M_H(x) [Nm]", Values = new Dictionary<double, double>() };
        detailedResults.Add(exdblMh);

        // Columns are numbered mv0, mv1, … in the mapped dictionary's enumeration order, each
        // carrying its formatted position. A target that is never selected leaves its column
        // without a value.
        int idx = 0;
        Dictionary<double, ExporterOfStrings> mvexps = new Dictionary<double, ExporterOfStrings>();
        foreach (var pos in vbmMappedToFrames)
        {
            var ex = new ExporterOfStrings { Name = $"mv{idx} ({Env.FormatPosition(pos.Key, true, true)}) [kNm]", LoadCaseNumber = femLLC };
            mvexps[pos.Key] = ex;
            idx++;
        }

        idx = 0;
        Dictionary<double, ExporterOfStrings> mhexps = new Dictionary<double, ExporterOfStrings>();

        foreach (var pos in hbmMappedToFrames)
        {
            var ex = new ExporterOfStrings { Name = $"mh{idx} ({Env.FormatPosition(pos.Key, true, true)}) [kNm]", LoadCaseNumber = femLLC };
            mhexps[pos.Key] = ex;
            idx++;
        }

        // The end regions get one extra column each for vertical and horizontal, keyed at the fore
        // node's X. If a mapped target has the same key, its column is replaced by the end column.
        if (arguments.CargoHoldRegion == CargoHoldRegion.Forward || arguments.CargoHoldRegion == CargoHoldRegion.Aft ||
            arguments.CargoHoldRegion == CargoHoldRegion.ForemostCargoHold || arguments.CargoHoldRegion == CargoHoldRegion.AftmostCargoHold)
        {
            double findZ = femDataSource.NodeFore.Gcoord.X;
            var exm1 = new ExporterOfStrings { Name = $"mvend ({Env.FormatPosition(findZ, true, true)}) [kNm]", LoadCaseNumber = femLLC };
            var exm2 = new ExporterOfStrings { Name = $"mhend ({Env.FormatPosition(findZ, true, true)}) [kNm]", LoadCaseNumber = femLLC };
            mvexps[findZ] = exm1;
            mhexps[findZ] = exm2;

        }

        if (ShouldAdjustVbm())
        {
            Logger.Info(this, " ");
            Logger.Info(this, "Adjusting vertical bending moment.");

            var calculator = new OutsideMidshipVertBendMomentCalculator(feModel.XAft, feModel.Xfore, vsfCalculator);
            Dictionary<double, double> negatedMoments;
            // negatedMoments returns the per-position moments that are then combined with the
            // calculator below. selections holds the chosen moment per target position.
            var selections = adj.CalculateAndApplyAdjustment(mvdelta, vbmMappedToFrames, DegreeOfFreedom.Vertical, calculator, cspc, out negatedMoments);
            // End moment per position = negated moment + MomentWithSimson at that x. For example,
            // −200 at x = 50 with MomentWithSimson(50) = 350 gives 150.
            var mvend = negatedMoments.ToDictionary(a => a.Key, b => b.Value + calculator.MomentWithSimson(b.Key));
            exdblMvi.Values = selections;
            exdblMv.Values = mvend;


            foreach (var kvp in selections)
            {
                // Each selected key must be a mapped target position or, in the end regions, the
                // fore node's X, otherwise the dictionary indexer throws KeyNotFoundException.
                mvexps[kvp.Key].Values[femLLC] = Env.FormatMoment(kvp.Value);
            }
        }
        else
        {
            // Without a vertical adjustment, the exported M_V(x) is the shear-adjusted Mv curve
            // unchanged.
            exdblMv.Values = mvdelta;
        }

        if (ShouldAdjustHbm())
        {
            Logger.Info(this, " ");
            Logger.Info(this, "Adjusting horizontal bending moment.");

            Dictionary<double, double> negatedMoments;
            // The horizontal adjustment starts from the basic local-load Mh curve, because the
            // shear adjustment acts only vertically. Unlike the vertical case, its negated moments
            // are exported directly.
            var selections = adj.CalculateAndApplyAdjustment(basicFromLocalLoads.MhDict, hbmMappedToFrames, DegreeOfFreedom.Horizontal, new OutsideMidshipHorizBendMomentCalculator(), cspc, out negatedMoments);
            exdblMhi.Values = selections;
            exdblMh.Values = negatedMoments;

            foreach (var kvp in selections)
            {
                mhexps[kvp.Key].Values[femLLC] = Env.FormatMoment(kvp.Value);
            }
        }
        else
        {
            exdblMh.Values = basicFromLocalLoads.MhDict;
        }

        // Vertical columns come before horizontal ones, each in dictionary enumeration order.
        summaryResults.AddRange(mvexps.Values);
        summaryResults.AddRange(mhexps.Values);
        Logger.DecreaseIndent();
        Logger.Info(this, " ");
    }

    private RuleLoadRecord GetRuleLoadRecord()
    {
        return loadDataSource.RuleLoads[nhLLC];
    }

    /// <summary>
    /// Runs the calculation into seven local outputs and logs each formatted with Env.FormatForce.
    /// </summary>
    private void CalculateAndLogReactions(OptimalEquationCalculator basicCalculator, Dictionary<double, Vector3d> loadsByPosition)
    {
        double RvFore, RvAft, RhFore, RhAft, Fl, Fh, Fv;
        basicCalculator.Calculate(loadsByPosition, out RvFore, out RvAft, out RhFore, out RhAft, out Fl, out Fh, out Fv);
        Logger.Info(this, $"R_v_fore : {Env.FormatForce(RvFore, true)}");
        Logger.Info(this, $"R_v_aft  : {Env.FormatForce(RvAft, true)}");
        Logger.Info(this, $"R_h_fore : {Env.FormatForce(RhFore, true)}");
        Logger.Info(this, $"R_h_aft  : {Env.FormatForce(RhAft, true)}");
        Logger.Info(this, $"F_l      : {Env.FormatForce(Fl, true)}");
        Logger.Info(this, $"F_h      : {Env.FormatForce(Fh, true)}");
        Logger.Info(this, $"F_v      : {Env.FormatForce(Fv, true)}");
    }


    /// <summary>
    /// Re-runs the basic calculation over all FE model x positions rather than the lumped
    /// positions, with the per-frame shear adjustment added to the local loads. The reaction
    /// outputs are discarded, and only the Qv and Mv curves and the calculator itself are returned.
    /// </summary>
    private IBasicCalcProvider CalculateQvMvDelta(FrameSpacingCalculator spacingCalc, VerticalShearForceApplier vsfd, out IDictionary<double, double> qvdelta, out IDictionary<double, double> mvdelta)
    {
        Dictionary<double, Vector3d> localForcesWithAdjustmentVectors = GetLocalForcesWithAdjustmentVectors(spacingCalc, vsfd);

        OptimalEquationCalculator oeca = new OptimalEquationCalculator(femDataSource.NodeAft.Gcoord.X, femDataSource.NodeFore.Gcoord.X, feModel.XPositions);

        double RvFore, RvAft, RhFore, RhAft, Fl, Fh, Fv;
        oeca.Calculate(localForcesWithAdjustmentVectors, out RvFore, out RvAft, out RhFore, out RhAft, out Fl, out Fh, out Fv);
        qvdelta = oeca.QvDict;
        mvdelta = oeca.MvDict;
        return oeca;
    }

    /// <summary>
    /// Adds each hold's shear adjustment to the Z component at each of its frames. Hold 0 uses
    /// DeltaW1, hold 1 uses DeltaW2 and any later hold uses DeltaW3, all zero when the adjustment
    /// was not applied.
    /// </summary>
    private Dictionary<double, Vector3d> GetLocalForcesWithAdjustmentVectors(FrameSpacingCalculator spacingCalc, VerticalShearForceApplier vsfd)
    {
        // Every frame position must already be a key here, otherwise the indexer below throws
        // KeyNotFoundException.
        Dictionary<double, Vector3d> resultFrames = new Dictionary<double, Vector3d>().MergeLeft((x, y) => x + y, localLoadsByPosition);
        for (int h = 0; h < chd.CargoHolds.Count; h++)
        {
            // each frame in between bulkheads from and to
            for (int f = 1; f <= spacingCalc.FramesPerHold[h].Count; f++)
            {
                // f is 1-based because AvgLik takes a 1-based frame index, while the frame list is
                // indexed from 0.
                double posOfFrame = spacingCalc.FramesPerHold[h][f - 1];
                double Qv = 0;
                if (vsfd.IsApplied)
                {
                    Qv = h == 1 ? vsfd.ShearForceCalculator.DeltaW2WithDir : (h == 0 ? vsfd.ShearForceCalculator.DeltaW1WithDir : vsfd.ShearForceCalculator.DeltaW3WithDir);
                }

                double QaKn = 0;
                if (arguments.CargoHoldRegion == CargoHoldRegion.AftmostCargoHold ||
                    arguments.CargoHoldRegion == CargoHoldRegion.ForemostCargoHold)
                {
                    QaKn = Qv;
                }
                else
                {
                    // Each frame receives its share of the hold's delta in proportion to AvgLik
                    // over AvgLi. For example, Qv = 90 with AvgLik = 2.5 and AvgLi = 3 gives 75.
                    // In the aftmost and foremost holds each frame gets the full Qv instead.
                    QaKn = Qv * spacingCalc.AvgLik(h, f) / spacingCalc.AvgLi(h);
                }

                // Only Z changes. X and Y of the lumped load are kept.
                resultFrames[posOfFrame] = new Vector3d(resultFrames[posOfFrame].X, resultFrames[posOfFrame].Y,
                    resultFrames[posOfFrame].Z + QaKn);
            }
        }

        return resultFrames;
    }

    /// <summary>
    /// Each bulkhead position is stored as both key and value. A bulkhead shared by adjacent holds
    /// is written twice to the same key and appears once.
    /// </summary>
    private ExporterOfDoubles CreateDataForPlottingBulkheads()
    {
        ExporterOfDoubles ex = new ExporterOfDoubles();
        ex.LoadCaseNumber = femLLC;
        ex.Name = "Bhd";
        ex.Values = new Dictionary<double, double>();
        foreach (var eachCargoHold in chd.CargoHolds)
        {
            ex.Values[eachCargoHold.BulkheadFrom.Position] = eachCargoHold.BulkheadFrom.Position;
            ex.Values[eachCargoHold.BulkheadTo.Position] = eachCargoHold.BulkheadTo.Position;
        }

        return ex;
    }

    private IExporter<double, double> ExportGraphForFinalHorizontalShearForce(IBasicCalcProvider hgf,
        bool isHorizontalZeroCrossingApplied)
    {
        Dictionary<double, double> qh = new Dictionary<double, double>();
        foreach (var pair in hgf.QhDict)
        {
            // When the flag is set, every point is shifted so that the curve is zero at chd.MidX.
            // For example, QhDict[MidX] = 40 turns 100 into 60. With the flag false, values are
            // copied unchanged.
            qh[pair.Key] = pair.Value - (isHorizontalZeroCrossingApplied ? hgf.QhDict[chd.MidX] : 0);
        }

        return new ExporterOfDoubles { LoadCaseNumber = femLLC, Name = "Q_H(x) [N]", Values = qh };
    }
}
