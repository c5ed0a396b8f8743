/*
 * Holds the checkbox state for the BDF activities to run (apply local loads, SYDEVO, write BDF,
 * analysis) and the choice between linear and tension/compression analysis, raising
 * PropertyChanged for binding. Each activity has a Selected flag plus one or two gating flags.
 * Locking a CanChange gate forces its option to true. Switching off an Available gate or
 * CanWriteBdf forces its option to false, and switching it back on reselects it. The CanEdit
 * properties have no backing field, so the gate setters raise their change notices by name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;

public class ActivitiesSelectionViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Backing field for IsTensionCompressionAnalysis. IsLinearAnalysis writes it directly to
    /// switch it off. It starts false while the linear flag starts true, so linear is the initial
    /// analysis type.
    /// </summary>
    private bool _isTensionCompressionAnalysis;
    #region Apply Local Loads
    private bool _applyLocalLoadsSelected = true;
    public bool ApplyLocalLoadsSelected
    {
        get
        {
            return _applyLocalLoadsSelected;
        }
        // The Selected setters have no equality check, so every assignment raises PropertyChanged,
        // even when the value is unchanged.
        set
        {

            _applyLocalLoadsSelected = value;
            RaisePropertyChanged();
        }
    }

    private bool _canChangeApplyLocalLoads = true;
    public bool CanChangeApplyLocalLoads
    {
        get => _canChangeApplyLocalLoads; 
        set
        {
            // Returning early on an unchanged value avoids redundant notices and leaves the
            // current selection alone.
            if (_canChangeApplyLocalLoads == value)
            {
                return;
            }

            _canChangeApplyLocalLoads = value;

            RaisePropertyChanged();
            RaisePropertyChanged(nameof(CanEditApplyLocalLoads));
            // Locking (false) forces the option selected. Unlocking leaves the selection as it
            // was.
            if (!_canChangeApplyLocalLoads)
            {
                ApplyLocalLoadsSelected = true;
            }
        }
    }

    private bool _applyLocalLoadsAvailable = true;
    public bool ApplyLocalLoadsAvailable
    {
        get => _applyLocalLoadsAvailable; 

        set
        {

            if (_applyLocalLoadsAvailable == value)
            {
                return;
            }

            _applyLocalLoadsAvailable = value;
            RaisePropertyChanged();
            RaisePropertyChanged(nameof(CanEditApplyLocalLoads));
            // Availability is copied into the selection, which overwrites any earlier user choice.
            // Going unavailable deselects the option, and becoming available again reselects it.
            ApplyLocalLoadsSelected = _applyLocalLoadsAvailable;
        }
    }

    /// <summary>
    /// Computed with no field; its notice comes from the two setters above. Example: CanChange true
    /// and Available false give false.
    /// </summary>
    public bool CanEditApplyLocalLoads => CanChangeApplyLocalLoads && ApplyLocalLoadsAvailable;
    #endregion 
    #region SYDEVO
    private bool _sydevoSelected = true;
    public bool SydevoSelected
    {
        get
        {
            return _sydevoSelected;
        }
        set
        {

            _sydevoSelected = value;
            RaisePropertyChanged();
        }
    }

    private bool _canChangeSydevo = true;
    public bool CanChangeSydevo
    {
        get => _canChangeSydevo;
        set
        {
            if (_canChangeSydevo == value)
            {
                return;
            }

            _canChangeSydevo = value;

            RaisePropertyChanged();
            RaisePropertyChanged(nameof(CanEditSydevo));
            // Same rule as Apply Local Loads: locking SYDEVO forces it selected.
            if (!_canChangeSydevo)
            {
                SydevoSelected = true;
            }
        }
    }

    private bool _sydevoAvailable = true;
    public bool SydevoAvailable
    {
        get => _sydevoAvailable;
        set
        {
            if (_sydevoAvailable == value)
            {
                return;
            }

            _sydevoAvailable = value;
            RaisePropertyChanged();
            RaisePropertyChanged(nameof(CanEditSydevo));
            // Making SYDEVO unavailable also deselects it; making it available again reselects it.
            SydevoSelected = _sydevoAvailable;
        }
    }

    public bool CanEditSydevo => CanChangeSydevo && SydevoAvailable;
    #endregion
    #region Write BDF
    private bool _writeBdfSelected = true;
    public bool WriteBdfSelected
    {
        get
        {
            return _writeBdfSelected;
        }
        set
        {

            _writeBdfSelected = value;
            RaisePropertyChanged();
        }
    }

    private bool _canWriteBdf = true;
    public bool CanWriteBdf
    {
        get => _canWriteBdf;
        set
        {
            if (_canWriteBdf == value)
            {
                return;
            }

            _canWriteBdf = value;
            RaisePropertyChanged();
            // This gate has no separate Available flag and no CanEdit property. It alone decides
            // WriteBdfSelected, so turning it off deselects the option and turning it on reselects
            // it.
            WriteBdfSelected = _canWriteBdf;
        }
    } 
    #endregion
    #region Analysis
    private bool _analysisSelected = true;
    public bool AnalysisSelected
    {
        get
        {
            return _analysisSelected;
        }
        set
        {

            _analysisSelected = value;
            RaisePropertyChanged();
        }
    }

    private bool _analysisAvailable = true;
    public bool AnalysisAvailable
    {
        get => _analysisAvailable; 
        set
        {
            if (_analysisAvailable == value)
            {
                return;
            }

            _analysisAvailable = value;
            RaisePropertyChanged();
            // Same mirroring as CanWriteBdf: turning availability off clears AnalysisSelected, and
            // turning it on sets it again.
            AnalysisSelected = _analysisAvailable;
        }
    }
    #endregion
    #region Analysis type
    private bool _isLinearAnalysis = true;
    public bool IsLinearAnalysis
    {
        get => _isLinearAnalysis;
        set
        {
            _isLinearAnalysis = value;

            // Setting true clears the other flag through its field, which bypasses that setter, so
            // the other property's notice is raised here. Setting false leaves the other flag
            // unchanged, so both flags can end up false.
            if (value == true)
            {
                _isTensionCompressionAnalysis = false;
            }

            RaisePropertyChanged();
            RaisePropertyChanged(nameof(IsTensionCompressionAnalysis));
        }
    }

    public bool IsTensionCompressionAnalysis
    {
        get => _isTensionCompressionAnalysis;
        set
        {
            _isTensionCompressionAnalysis = value;

            if (value == true)
            {
                _isLinearAnalysis = false;
            }

            RaisePropertyChanged();
            RaisePropertyChanged(nameof(IsLinearAnalysis));
        }
    }

    #endregion
    #region Property changed notifications

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName supplies the calling property's name. Dependent properties such as
    /// CanEditSydevo must pass their name explicitly.
    /// </summary>
    private void RaisePropertyChanged([CallerMemberName] string? name = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    #endregion
}
