/*
 * Backs a dialog that maps a BDFAnalysis's loading conditions and compartments to FE model element
 * sets. The parameterless constructor fills both lists with fixed sample rows. The analysis
 * constructor chains to it; for a non-null analysis it replaces those rows with the analysis's own
 * compartments and loading conditions and copies the outer-shell and deck element sets. Edits stay
 * in the view model until Commit writes them back. With a null analysis the sample rows remain and
 * Commit does nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;

using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;

public class ApplyLoadsToBDFViewModel : INotifyPropertyChanged
{
    public List<LoadingConditionRow> LoadingConditions { get; set; }

    public List<CompartmentLoadRow> CompartmentLoads { get; set; }

    private BDFAnalysis? _bdfAnalysis;

    public ApplyLoadsToBDFViewModel()
    {
        // Placeholder rows with empty ids; they stay only when no analysis is supplied.
        LoadingConditions = new List<LoadingConditionRow>()
        {
            new (isSelected: false, loadingConditionName: "LC1", midTankHold: 0, lcId: ""),
            new (isSelected: false, loadingConditionName: "LC2", midTankHold: 1, lcId: ""),
            new (isSelected: false, loadingConditionName: "LC3", midTankHold: 2, lcId: ""),
        };

        CompartmentLoads = new List<CompartmentLoadRow>()
        {
            new ("Fore peak tank", "FORE_PEAK"),
            new ("Cargo hold no. 1", "HOLD_1"),
            new ("Cargo hold no. 2", "HOLD_2"),
            new ("Aft peak tank", "AFT_PEAK"),

            new ("Fore peak tank", "FORE_PEAK"),
            new ("Cargo hold no. 1", "HOLD_1"),
            new ("Cargo hold no. 2", "HOLD_2"),
            new ("Aft peak tank", "AFT_PEAK"),
            new ("Fore peak tank", "FORE_PEAK"),
            new ("Cargo hold no. 1", "HOLD_1"),
            new ("Cargo hold no. 2", "HOLD_2"),
            new ("Aft peak tank", "AFT_PEAK"),

            new ("Fore peak tank", "FORE_PEAK"),
            new ("Cargo hold no. 1", "HOLD_1"),
            new ("Cargo hold no. 2", "HOLD_2"),
            new ("Aft peak tank", "AFT_PEAK"),
        };
    }

    /// <summary>
    /// Holds only compartments whose row changed after construction, keyed by compartment id.
    /// Commit writes just these, so untouched compartments keep their existing mapping.
    /// </summary>
    private Dictionary<int, string> _compartmentIdsToElementSet = new Dictionary<int, string> ();

    public ApplyLoadsToBDFViewModel(GALDALOR.Nauticus.Hull.BdfPlugin.Model.BDFAnalysis? bdfAnalysis) : this()
    {
        _bdfAnalysis = bdfAnalysis;

        if (_bdfAnalysis is null)
        {
            return;
        }

        SelectedOuterShellElementSet = _bdfAnalysis.ExternalLoadOuterShellElementSet;
        SelectedDeckGroupElementSet = _bdfAnalysis.ExternalLoadDeckElementSet;

        // Removes the sample rows added by the chained constructor before the real ones are added.
        CompartmentLoads.Clear();

        foreach (var compartment in BDFAnalysisExtensions.GetCompartmentsForLoadingConditions(_bdfAnalysis, null))
        {
            var clr = new CompartmentLoadRow(compartment.mName, _bdfAnalysis.CompartmentIdToElementSet(compartment.CCompartment_Id));

            // Every change to the row records its current element-set name under the compartment
            // id, and a later change for the same id overwrites the earlier one. Each iteration's
            // lambda captures its own row and compartment.
            clr.PropertyChanged += (sender, args) => 
            {
                _compartmentIdsToElementSet[compartment.CCompartment_Id] = clr.SelectedFEModelGroup;
            };

            CompartmentLoads.Add(clr);
        }

        LoadingConditions.Clear();

        // A null stored list is treated as nothing selected.
        var lcWhichAreSelected = _bdfAnalysis.LoadingConditions?.ToList() ?? new();
        
        foreach (var lc in BDFAnalysisExtensions.GetLoadingConditions(_bdfAnalysis))
        {            
            // A condition starts checked when its id is in the analysis's saved list.
            LoadingConditions.Add(new LoadingConditionRow(lcId: lc.C_OID, isSelected: lcWhichAreSelected.Contains(lc.C_OID), loadingConditionName: lc.mName, midTankHold: lc.mMidHoldNo));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Rebuilt on every read: it loads the FE model through the analysis and lists its element set
    /// names after a leading empty string, which gives a choice of no set. With no analysis or no
    /// data provider, the list holds only the empty string.
    /// </summary>
    public List<string> FEModelGroups
    {
        get
        {
            var items = new List<string> { string.Empty };
            var groupNames = _bdfAnalysis?.LoadFEModelAndGetFEMDataProvider()?.ElementSetNames;
            if (groupNames is not null)
            {
                items.AddRange(groupNames);
            }
            return items;
        }
    }

    /// <summary>
    /// Plain auto-properties with no change notification; the constructor fills them from the
    /// analysis.
    /// </summary>
    public string SelectedOuterShellElementSet { get; set; }

    public string SelectedDeckGroupElementSet { get; set; }

    public void Commit()
    {
        if (_bdfAnalysis is null)
        {
            return;
        }

        _bdfAnalysis.ExternalLoadOuterShellElementSet = SelectedOuterShellElementSet;
        _bdfAnalysis.ExternalLoadDeckElementSet = SelectedDeckGroupElementSet;

        // Only compartments edited in this dialog are remapped.
        foreach (var kv in _compartmentIdsToElementSet)
        {
            _bdfAnalysis.MapElementSetToCompartmentId(kv.Key, kv.Value);
        }

        // Replaces the stored selection with the ids of the checked rows, in row order. With none
        // checked it stores an empty list.
        _bdfAnalysis.LoadingConditions = LoadingConditions.Where(x => x.IsSelected).Select(x => x.LoadingConditionId).ToList();
    }
}

/// <summary>
/// One loading-condition row, where only IsSelected raises change notices. The constructor writes
/// the field directly, so no event fires at creation.
/// </summary>
public class LoadingConditionRow : INotifyPropertyChanged
{
    private bool _isSelected;

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            _isSelected = value;

            OnPropertyChanged();
        }
    }

    public string LoadingConditionName { get; }

    public int MidTankHold { get; }

    /// <summary>
    /// Publicly settable, but changes raise no notice.
    /// </summary>
    public string LoadingConditionId { get; set; }

    public LoadingConditionRow(bool isSelected, string loadingConditionName, int midTankHold, string lcId)
    {
        _isSelected = isSelected;

        LoadingConditionName = loadingConditionName;

        MidTankHold = midTankHold;

        LoadingConditionId = lcId;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

/// <summary>
/// One compartment row. Changing SelectedFEModelGroup raises PropertyChanged, which the analysis
/// constructor's handler uses to record the mapping. The constructor writes the field directly, so
/// the initial value is never recorded.
/// </summary>
public class CompartmentLoadRow : INotifyPropertyChanged
{
    public string NHCompartmentName { get; }

    private string _selectedFEModelGroup;

    public string SelectedFEModelGroup
    {
        get => _selectedFEModelGroup;
        set
        {
            _selectedFEModelGroup = value;

            OnPropertyChanged();
        }
    }

    public CompartmentLoadRow(string nhCompartmentName, string selectedFEModelGroup)
    {
        NHCompartmentName = nhCompartmentName;
        
        _selectedFEModelGroup = selectedFEModelGroup;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
