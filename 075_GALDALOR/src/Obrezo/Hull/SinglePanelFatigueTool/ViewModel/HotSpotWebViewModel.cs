namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
	using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
	using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

    /// <summary>
    /// This view model class represents a UI specific abstraction of HotSpotCruciformWeb model class
    /// </summary>
    public class HotSpotWebViewModel : HotSpotBaseViewModel
    {
        /// <summary>
        /// Data member for cruciform weld joint model
        /// </summary>
        private HotSpotCruciformWeb _hs;

        /// <summary>
        /// Initializes a new instance of the HotSpotWebViewModel class
        /// </summary>
        /// <param name="hs">HotSpotCruciformWeb model</param>
        /// <param name="mainViewModel">MainViewModel instance</param>
        public HotSpotWebViewModel(HotSpotCruciformWeb hs, MainViewModel mainViewModel)
        {
            // The same instance goes to the base field and the typed field, so base-class logic
            // and the web-specific properties read and write one model object.
            _hsBase = _hs = hs;
            this.MainVM = mainViewModel;
            // The stress and result collections are built from the model here, so MainVM must be
            // assigned on the line above first; a null main view model fails at this point.
            Stresses = new StressCollection(MainVM.Model, _hs);
            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
        }

        /// <summary>
        /// Helper method to read all stress related properies from the view model to the model
        /// </summary>
        /// <param name="parameter">A dummy object</param>
        protected override void ReadStresses(object parameter)
        {
            // The base reads the stresses into the model first; the raises that follow are for
            // values shown from the model, so they must come after it.
            base.ReadStresses(parameter);

            // Refresh calculated properties
            OnPropertyChanged(nameof(Thickness_t1_net50));
            // Raised after a stress read even though these are editable inputs, so bindings show
            // whatever the model holds once the read is done.
            OnPropertyChanged(nameof(Thickness_t3_net50));
            OnPropertyChanged(nameof(Thickness_t4_net50));
            OnPropertyChanged(nameof(ExtendedFilletWeldLength));
        }

        /// <summary>
        /// Gets or sets the length of the first leg of the weld
        /// </summary>
        public double LegLength1
        {
            get { return _hs.LegLength1; }
            set
            {
                // Exact double comparison: an equal value returns early, so a rebind that re-sends
                // the same value neither raises events nor clears results.
                if (_hs.LegLength1 == value)
                {
                    return;
                }

                _hs.LegLength1 = value;
                OnPropertyChanged(nameof(LegLength1));
                // The extended fillet weld length comes from the model and depends on the leg
                // lengths, so its binding must be refreshed whenever a leg changes.
                OnPropertyChanged(nameof(ExtendedFilletWeldLength));
                // Results computed with the old geometry are outdated and are cleared after every
                // accepted change.
                ClearResults();
            }
        }

        /// <summary>
        /// Gets or sets the length of the second leg of the weld
        /// </summary>
        public double LegLength2
        {
            get { return _hs.LegLength2; }
            set
            {
                if (_hs.LegLength2 == value)
                {
                    return;
                }

                _hs.LegLength2 = value;
                OnPropertyChanged(nameof(LegLength2));
                OnPropertyChanged(nameof(ExtendedFilletWeldLength));
                ClearResults();
            }
        }

        /// <summary>
        /// Gets the extended fillet weld length
        /// </summary>
        public double ExtendedFilletWeldLength => _hs.ExtendedFilletWeldLength;

        /// <summary>
        /// Gets or sets the thickness used by cal version net50
        /// </summary>
        public double Thickness_t1_net50
        {
            get { return _hs.Thickness_t1_net50; }
            set
            {
                // Same early-return rule as the leg lengths: only a real change clears results.
                if (_hs.Thickness_t1_net50 == value)
                {
                    return;
                }

                _hs.Thickness_t1_net50 = value;
                OnPropertyChanged(nameof(Thickness_t1_net50));
                ClearResults();
            }
        }

        /// <summary>
        /// Gets or sets the thickness used by cal version net50
        /// </summary>
        public double Thickness_t3_net50
        {
            get { return _hs.Thickness_t3_net50; }
            set
            {
                if (_hs.Thickness_t3_net50 == value)
                {
                    return;
                }

                _hs.Thickness_t3_net50 = value;
                OnPropertyChanged(nameof(Thickness_t3_net50));
                ClearResults();
            }
        }

        /// <summary>
        /// Gets or sets the thickness used by cal version net50
        /// </summary>
        public double Thickness_t4_net50
        {
            get { return _hs.Thickness_t4_net50; }
            set
            {
                if (_hs.Thickness_t4_net50 == value)
                {
                    return;
                }

                _hs.Thickness_t4_net50 = value;
                OnPropertyChanged(nameof(Thickness_t4_net50));
                ClearResults();
            }
        }
    }
}
