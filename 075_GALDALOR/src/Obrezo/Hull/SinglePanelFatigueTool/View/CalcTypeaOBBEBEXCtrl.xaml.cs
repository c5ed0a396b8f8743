using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using System.Windows.Media.Media3D;
using System.Linq;
using System.Collections.Generic;

using GALDALOR.Nauticus.Hull.Basis.WpfControls;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
using GALDALOR.Common;
    /// Delivers view for the highcycle fatigue calculation type of the OBBEBEX calc model
    /// </summary>
    public partial class CalcTypeaOBBEBEXCtrl : UserControl
    {
        private readonly List<DataGridColumn> generatedStressColumns = new List<DataGridColumn>();

        /// <summary>
        /// Constructor
        /// </summary>
        public CalcTypeaOBBEBEXCtrl()
        {
            InitializeComponent();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null)
            {
                vm.SaveStressesToFEF();
            }
        }

        /// <summary>
        /// Load case columns are rebuilt on every load, replacing those added by a previous load.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // makestresses grid every time will suffer from unsaved data eventually
            // but now it is worth it not to build the grid unnecesarray many times and lose data as we are building it
            MakeStressGridForNoResultFile();
        }

        /// <summary>
        /// Adds two stress columns per load case, used when no result file is available.
        /// </summary>
        public void MakeStressGridForNoResultFile()
        {
            HotSpotTypeaOBBEBEXViewModel analysis = this.DataContext as HotSpotTypeaOBBEBEXViewModel;
            // Any missing precondition leaves the grid untouched: wrong view model type, no load
            // case list, or a result file being available.
            if (analysis == null)
                return;
            if (analysis.MainVM.LoadCasesCollection_NoResultFile == null)
                return;
            if (!analysis.MainVM.NoResultFileAvailable)
                return;
            // Binding paths are numbered from one by position, not by name. For example, the third
            // load case binds to LC3_1 and LC3_2, so the row type must expose matching properties
            // in the same order.
            foreach (DataGridColumn oldCol in generatedStressColumns)
                stressesNoResultFile.Columns.Remove(oldCol);
            generatedStressColumns.Clear();
            for (int i = 0; i < analysis.MainVM.LoadCasesCollection_NoResultFile.Count; i++)
            {
                LoadCaseNoResultFileViewModel loadCase = analysis.MainVM.LoadCasesCollection_NoResultFile[i];
                DataGridTextColumn col1 = new DataGridTextColumn();
                col1.Header = loadCase.Name + "-1";
                // F1 formatting shows one decimal, so 12.345 displays as 12.3; the bound value
                // keeps full precision.
                col1.Binding = new Binding($"LC{i + 1}_1") { StringFormat = "F1" };
                col1.ElementStyle = (Style)FindResource("rightAlignTxtBlk");
                stressesNoResultFile.Columns.Add(col1);
                generatedStressColumns.Add(col1);
                DataGridTextColumn col2 = new DataGridTextColumn();
                col2.Header = loadCase.Name + "-2";
                col2.Binding = new Binding($"LC{i + 1}_2") { StringFormat = "F1" };
                col2.ElementStyle = (Style)FindResource("rightAlignTxtBlk");
                stressesNoResultFile.Columns.Add(col2);
                generatedStressColumns.Add(col2);
            }
        }
    }
}
