namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
	using global::GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

    /// <summary>
    /// Load Case View Model - used in Load Case window
    /// </summary>
    public class LoadCaseNoResultFileViewModel : ViewModelBase
    {
        /// <summary>
        /// Load Case
        /// </summary>
        private FEMFatigueLoadCaseNoResultFile _loadCase;

        /// <summary>
        /// MainViewModel
        /// </summary>
        private MainViewModel _mainViewModel;

        /// <summary>
        /// Initializes a new instance of the LoadCaseNoResultFileViewModel class
        /// </summary>
        public LoadCaseNoResultFileViewModel()
        {
            // Parameterless constructor leaves the load case and main view model null; the Name
            // getter and setter handle that case.
            return;
        }

        /// <summary>
        /// Initializes a new instance of the LoadCaseNoResultFileViewModel class
        /// </summary>
        /// <param name="loadcase">Load Case</param>
        /// <param name="mainViewModel">Main view model</param>
        public LoadCaseNoResultFileViewModel(FEMFatigueLoadCaseNoResultFile loadcase, MainViewModel mainViewModel)
        {
            _loadCase = loadcase;
            _mainViewModel = mainViewModel;
        }

        /// <summary>
        /// Gets or sets the Load Case
        /// </summary>
        public FEMFatigueLoadCaseNoResultFile FEMFatigueLoadCaseNoResultFile
        {
            get { return _loadCase; }
            set
            {
                // Assigns without an equality check and without marking the project as changed or
                // resetting results, unlike the Name setter.
                _loadCase = value;
                OnPropertyChanged("FEMFatigueLoadCaseNoResultFile");
            }
        } // LoadCase {get;set}

        /// <summary>
        /// Gets or sets the MainViewModel
        /// </summary>
        public MainViewModel MainViewModel
        {
            get { return _mainViewModel; }
            set { _mainViewModel = value; }
        } // MainViewModel {get;set}

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name
        {
            get
            {
                if (_loadCase == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _loadCase.Name;
                }
            }

            set
            {
                // With no load case the setter is silently ignored; an unchanged name also does
                // nothing, so results are not reset without cause.
                if (_loadCase != null && _loadCase.Name != value)
                {
                    _loadCase.Name = value;
                    if (_mainViewModel != null)
                    {
                        _mainViewModel.HasChanges = true;
                    }

                    // Stresses and results are reset after any accepted rename, while the project
                    // is only marked changed when a main view model is present.
                    _mainViewModel?.MELVENIX_TypeA_ResetStressesAndResults();

                    OnPropertyChanged("Name");
                }
            }
        }  // Name {get;set}
    }
}
