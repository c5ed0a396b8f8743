/*
 * Shows result tables whose extra elements depend on the type of view model assigned, and lets
 * DataGrid mouse-wheel events keep routing outward. When the data context changes, free-edge view
 * models reveal life, damage and intermediate-result elements, and type-a view models reveal the
 * fatigue stress text. On load, if no result file is available, the intermediate grid gets two
 * generated columns per load case, which are remembered so a later load replaces them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View;

/// <summary>
/// Interaction logic for ResultViewOBBEBEX.xaml
/// </summary>
public partial class ResultViewOBBEBEX
{
    /// <summary>
    /// Holds only the columns generated in code; columns declared in markup are never in this list,
    /// so rebuilding leaves them alone.
    /// </summary>
    private readonly List<DataGridColumn> _noResultFileColumns = new();

    public ResultViewOBBEBEX()
    {
        InitializeComponent();

        EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent,
            new MouseWheelEventHandler((sender, args) =>
            {
                args.Handled = false;
            }), true);
    }

    private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Null or any other view model collapses all three elements.
        if (e.NewValue is HotSpotFreeEdgeOBBEBEXViewModel)
        {
            elmFatLife.Visibility = Visibility.Visible;
            elmDamage.Visibility  = Visibility.Visible;
            elmIntRes.Visibility  = Visibility.Visible;
        }
        else
        {
            elmFatLife.Visibility = Visibility.Collapsed;
            elmDamage.Visibility  = Visibility.Collapsed;
            elmIntRes.Visibility  = Visibility.Collapsed;
        }

        if (e.NewValue is HotSpotTypeaOBBEBEXViewModel)
        {
            FatigueStressTextBlock.Visibility = Visibility.Visible;
        }
        else
        {
            FatigueStressTextBlock.Visibility = Visibility.Collapsed;
        }
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
     
        // Runs on every Loaded event. Columns added by an earlier load are removed before the
        // columns are added again.
        MakeIntermediateResultGridForNoResultFile();
    }

    public void MakeIntermediateResultGridForNoResultFile()
    {
        // Each guard returns silently, leaving any existing generated columns in place.
        if (DataContext is not HotSpotTypeaOBBEBEXViewModel obbebexVM)
        { return; }
        if (obbebexVM.MainVM == null)
        { return; }
        if (obbebexVM.MainVM.NoResultFileAvailable == false)
        { return; }
        foreach (var oldColumn in _noResultFileColumns)
        { intermediateResultsNoResultFile.Columns.Remove(oldColumn); }
        _noResultFileColumns.Clear();
        // With three load cases this adds six columns bound to LC1_delta, LC1_fmean, LC2_delta and
        // so on, numbered from 1, not 0.
        for (int lcIndex = 0; lcIndex < obbebexVM.MainVM.Model.GeneralData.LoadCaseList_NoResultFile.Count; lcIndex++)
        {
            var loadCaseName = obbebexVM.MainVM.Model.GeneralData.GetLoadCaseName($"LC{lcIndex + 1}");
            var tb = new InlineTextBlock();
            tb.Inlines.Add(new Run(loadCaseName));
            tb.Inlines.Add(new LineBreak());
            tb.Inlines.Add("Δσ");
            // The header reads the load-case name, then Δσ with a smaller subscript HS.
            tb.Inlines.Add(new Run("HS") { BaselineAlignment = BaselineAlignment.Subscript, FontSize = 10 });
            var dataGridColumn = new DataGridTextColumn()
            {
                Header = tb,
                Binding = new Binding($"LC{lcIndex + 1}_delta") { StringFormat = "F1" },
                ElementStyle = (Style)FindResource("rightAlignTxtBlk")
            };
            intermediateResultsNoResultFile.Columns.Add(dataGridColumn);
            // Tracked so the next call can remove exactly this column.
            _noResultFileColumns.Add(dataGridColumn);

            tb = new InlineTextBlock();
            tb.Inlines.Add(new Run(loadCaseName));
            tb.Inlines.Add(new LineBreak());
            tb.Inlines.Add("f");
            tb.Inlines.Add(new Run("mean") { BaselineAlignment = BaselineAlignment.Subscript, FontSize = 10 });
            dataGridColumn = new DataGridTextColumn()
            {
                Header = tb,
                Binding = new Binding($"LC{lcIndex + 1}_fmean") { StringFormat = "F2" },
                ElementStyle = (Style)FindResource("rightAlignTxtBlk")
            };
            intermediateResultsNoResultFile.Columns.Add(dataGridColumn);
            _noResultFileColumns.Add(dataGridColumn);


        }
    }
    
}
