/*
 * Computes and caches shear-flow results for a fixed set of longitudinal positions. The first call
 * to GetAll triggers the whole calculation. That calculation cuts the model's shear-effective
 * elements at every position in one go. It then builds a cross-section for each position and runs
 * the shear-flow calculation on it. Vertical results, horizontal results and the shell-to-panel
 * map are stored per position, keyed by the exact double value.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.Base.Rules.ShearFlow;

public class ShearFlowCalculator : IShearFlowCalcualtor
{
    private readonly FeModel feModel;
    private readonly FemDataSource femDataSource;
    private readonly Dictionary<double, IShearFlowResult> verticalShearFlow;
    private readonly Dictionary<double, IShearFlowResult> horizontalShearFlow;
    private readonly double[] positions;
    /// <summary>
    /// Keyed by position. A position is looked up by exact double equality, so only values taken
    /// from the constructor's array match.
    /// </summary>
    private readonly Dictionary<double, Dictionary<FlatShell, SfPanel>> panelsDictForPositions = [];
    private readonly IModelDataProvider modelData;

    public ShearFlowCalculator(FeModel feModel, FemDataSource femDataSource, IModelDataProvider modelData, double[] positions)
    {
        this.feModel = feModel;
        this.femDataSource = femDataSource;
        this.modelData = modelData;
        this.positions = positions;
        verticalShearFlow = [];
        horizontalShearFlow = [];
    }

    public bool IsShearFlowCalcualted
    {
        get; private set;
    }

    public void GetAll(double position, out Dictionary<FlatShell, SfPanel> retPanelsDict, out IShearFlowResult vertical, out IShearFlowResult horizontal)
    {
        if (!IsShearFlowCalcualted)
        {
            CalculateShearFlows();
        }

        // For a position that was not calculated, TryGetValue leaves the panel map null and both
        // results are also null.
        if (panelsDictForPositions.TryGetValue(position, out retPanelsDict))
        {
            vertical = verticalShearFlow[position];
            horizontal = horizontalShearFlow[position];
        }
        else
        {
            vertical = null;
            horizontal = null;
        }
    }

    private void CalculateShearFlows()
    {
        // The flag is set before any work, so later calls go straight to the cached dictionaries.
        IsShearFlowCalcualted = true;
        Logger.Info(this, "{Calculating shear flow for all transverse frames for the first time. This can take a while.}");
        Logger.IncreaseIndent();
        Logger.NewLine();

        var positions = this.positions;
        var cutter = feModel.GetHullGirderShearEffectiveElements();
        var cutsDictionary = ModelCutter.CutModelOnPositions(cutter, positions);
        // A second indent level for the per-position messages. It is matched by the two
        // DecreaseIndent calls below.
        Logger.IncreaseIndent();
        foreach (var pos in positions)
        {
            Logger.Info(this, "Calculating shear flow at x = " + pos.ToString("#.###"));
            var shearCalc = new ShearFlower();
            var buildCrosSection = new CrossSectionBuilder(modelData);
            var shearFlowCrosSection = buildCrosSection.CreateCrossSection(pos, cutsDictionary[pos], out var panelsDict);
            // The results can be null if the section is null or the calculation fails. Those nulls
            // are stored and returned as they are.
            shearCalc.CalculateShearFlowForPosition(pos, shearFlowCrosSection, out var vertical, out var horizontal);
            verticalShearFlow[pos] = vertical;
            horizontalShearFlow[pos] = horizontal;
            panelsDictForPositions[pos] = panelsDict;
        }

        Logger.DecreaseIndent();
        Logger.DecreaseIndent();
        Logger.Info(this, "{Finished calculating shear flow.");
    }
}
