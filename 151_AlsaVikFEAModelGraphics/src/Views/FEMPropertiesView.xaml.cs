/*
 * The "FEA" properties tab. It creates its own FEMPropertiesViewModel and makes it the
 * DataContext. Construction failures are logged and rethrown, and the control exposes itself and
 * its Tag through IUserControl.
 */
using System;
using System.Windows.Controls;
using AlsaVik.FEAModelGraphics.ViewModel;
using GALDALOR.Commons.Plugin.Interfaces;
using log4net;
using System.Reflection;

namespace AlsaVik.FEAModelGraphics.Views
{
    public partial class FEMPropertiesView : UserControl, IUserControl
    {
        private readonly FEMPropertiesViewModel _viewModel;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static string TabName
        {
            get { return "FEA"; }
        }

        public FEMPropertiesView()
        {
            try
            {
                this.InitializeComponent();
                // Gives the control the same "FEA" name that TabName exposes.
                this.Name = TabName;

                // Create view model
                _viewModel = new FEMPropertiesViewModel();

                // Set data context
                this.DataContext = _viewModel;
            }
            catch (Exception ex)
            {
                Log.Error("Failed to initialize FEMPropertiesView", ex);
                // Rethrows after logging so the code creating the tab still sees the failure.
                throw;
            }
        }

        /// <summary>
        /// IUserControl expects a control, and this returns the view itself.
        /// </summary>
        public IUserControl Control
        {
            get { return this; }
        }

        /// <summary>
        /// The explicit implementation forwards the WPF Tag property.
        /// </summary>
        object IUserControl.Tag
        {
            get { return this.Tag; }
        }
    }
}
