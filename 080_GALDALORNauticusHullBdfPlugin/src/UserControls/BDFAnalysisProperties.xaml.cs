using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ActiproSoftware.Windows.Controls.Grids;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;

public partial class BDFAnalysisProperties : UserControl, IUserControl
{
    // Categories whose rows should be hidden when the global model is active.
    // These represent local-model-only analysis parameters that don't apply to the
    // whole-ship FE model.
    private static readonly string[] CategoriesHiddenForGlobalModel =
    {
        "FE model extent",
        "Bulkhead position",
        "Sets for hull girder load adjustments"
    };

    private readonly BDFAnalysisPropertiesViewModel _viewmodel;

    public BDFAnalysisProperties()
    {
        InitializeComponent();
        _viewmodel = new BDFAnalysisPropertiesViewModel();
        DataContext = _viewmodel;

        // Delay category style setup until the grid items are generated (available after Loaded)
        PropertyGridBDFAnalysis.Loaded += OnPropertyGridLoaded;
    }

    /// <summary>
    /// Installs a CategoryStyle-specific item style on the grid that hides certain categories
    /// when the global model is active.
    /// </summary>
    private void OnPropertyGridLoaded(object sender, RoutedEventArgs e)
    {
        // Detached first so the style is installed only once, even if the grid is loaded again.
        PropertyGridBDFAnalysis.Loaded -= OnPropertyGridLoaded;

        if (PropertyGridBDFAnalysis.ItemContainerStyleSelector is not PropertyGridItemStyleSelector selector)
        {
            return;
        }

        var defaultCategoryStyle = PropertyGridBDFAnalysis.DefaultCategoryItemContainerStyle;
        // An existing CategoryStyle is kept as it is, so this setup never overwrites one supplied
        // elsewhere.
        if (defaultCategoryStyle == null || selector.CategoryStyle != null)
        {
            return;
        }

        // Based on the default category style, so only the visibility triggers are added on top of
        // it.
        var categoryStyle = new Style(typeof(PropertyGridItem), defaultCategoryStyle);
        var isGlobalBinding = new Binding(nameof(_viewmodel.IsGlobalModelOrResults)) { Source = _viewmodel };

        foreach (var name in CategoriesHiddenForGlobalModel)
        {
            var trigger = new MultiDataTrigger();
            // Matches the category DisplayName exactly, so these strings must equal the category
            // names shown in the grid.
            trigger.Conditions.Add(new Condition(new Binding("DisplayName"), name));
            // The binding source is the view model, so visibility follows IsGlobalModelOrResults
            // live without rebuilding the style.
            trigger.Conditions.Add(new Condition(isGlobalBinding, true));
            trigger.Setters.Add(new Setter(VisibilityProperty, Visibility.Collapsed));
            categoryStyle.Triggers.Add(trigger);
        }

        selector.CategoryStyle = categoryStyle;

        // Force the property grid to regenerate item containers with the new category style;
        // without this, the first render can use styles resolved before we installed CategoryStyle.
        PropertyGridBDFAnalysis.ItemContainerStyleSelector = null;
        PropertyGridBDFAnalysis.ItemContainerStyleSelector = selector;
    }

    public Type ObjectType => typeof(BDFAnalysis);

    object? IUserControl.Tag => Tag;

    public IUserControl Control => this;
}
