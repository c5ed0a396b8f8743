namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
	using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

    /// <summary>
    /// Load Condition View Model - used in Load Condition window
    /// </summary>
    public class LoadConditionViewModel : ViewModelBase
    {
        /// <summary>
        /// FEMFatigueLoadCondition
        /// </summary>
        private FEMFatigueLoadCondition _femLoadCondition;

        /// <summary>
        /// MainViewModel
        /// </summary>
        private MainViewModel _mainViewModel;

        /// <summary>
        /// Initializes a new instance of the LoadConditionViewModel class
        /// </summary>
        public LoadConditionViewModel()
        {
            // Parameterless constructor leaves both fields null; Name then reads as empty and
            // FractionOfTime as 0.0, and setters do nothing.
            return;
        }

        /// <summary>
        /// Initializes a new instance of the LoadConditionViewModel class
        /// </summary>
        /// <param name="loadCon">Load Condition</param>
        /// <param name="mainViewModel">Main view model</param>
        public LoadConditionViewModel(FEMFatigueLoadCondition loadCon, MainViewModel mainViewModel)
        {
            _mainViewModel = mainViewModel;
            _femLoadCondition = loadCon;
        }

        /// <summary>
        /// Gets or sets the MainViewModel
        /// </summary>
        public MainViewModel MainViewModel
        {
            get { return _mainViewModel; }
            set { _mainViewModel = value; }
        }

        /// <summary>
        /// Gets or sets the Load Condition
        /// </summary>
        public FEMFatigueLoadCondition FEMFatigueLoadCond
        {
            get { return _femLoadCondition; }
            // Replacing the condition raises no property change, so bound Name and FractionOfTime
            // do not refresh on their own.
            set { _femLoadCondition = value; }
        }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name
        {
            get
            {
                if (_femLoadCondition == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _femLoadCondition.Name;
                }
            }

            set
            {
                if (_femLoadCondition != null && _femLoadCondition.Name != value)
                {
                    _femLoadCondition.Name = value;
                    if (_mainViewModel != null)
                    {
                        // The main view model is told about the rename with the condition object,
                        // after the model already holds the new name.
                        _mainViewModel.RaiseLoadCaseNameChanged(this.FEMFatigueLoadCond);
                        _mainViewModel.HasChanges = true;
                    }

                    OnPropertyChanged("Name");
                }
            }
        }  // Name {get;set;}

        /// <summary>
        /// Gets or sets the FractionOfTime
        /// </summary>
        public double FractionOfTime
        {
            get
            {
                if (_femLoadCondition == null)
                {
                    return 0.0;
                }
                else
                {
                    return _femLoadCondition.FractionOfTime;
                }
            }

            set
            {
                // Exact double comparison; no range check is made here, so any value, including
                // negative or above 1, is written to the model.
                if (_femLoadCondition != null &&
                    _femLoadCondition.FractionOfTime != value)
                {
                    _femLoadCondition.FractionOfTime = value;
                    if (_mainViewModel != null)
                    {
                        // Unlike a rename, a change of time fraction marks the project changed but
                        // neither notifies the main view model nor clears results.
                        _mainViewModel.HasChanges = true;
                    }

                    OnPropertyChanged("FractionOfTime");
                }
            }
        }  // FractionOfTime {get;set;}
    }
}
