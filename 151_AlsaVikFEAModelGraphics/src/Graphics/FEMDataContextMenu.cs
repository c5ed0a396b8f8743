/*
 * Adds items to a WPF context menu for the FEA 3D view and wires each one to a DelegateCommand
 * that forwards to FEMDataCommands. Each command passes along the stored provider, event
 * aggregator and dock dialog service. CreateContextMenu leaves the menu untouched until the
 * provider has an FEAView3D. It then appends "View options...", "Find element...", "Find node..."
 * and, only when FEMDataCommands.CanConfigureWorstCase allows it, "Configure worst case...". Every
 * item targets the view's VisualizationView, and the two find commands are enabled only while the
 * data source holds elements or nodes respectively.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Controls;
using GALDALOR.Commons.Plugin.Commands;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace AlsaVik.FEAModelGraphics.Graphics;

[SuppressMessage("Reliability", "CA2213:Disposable fields should be disposed", Justification = "This class is instantiated with all plugin instances and disposed with SigmaPlugin, must be a reference to an object since this can change.")]
internal class FEMDataContextMenu
{
    #region Fields

    /// <summary>
    /// Held as a reference and read again at every call, so the enabled checks and the menu see the
    /// provider's current DataSource and FEAView3D.
    /// </summary>
    private FEMDataProvider femDataProvider;
    private readonly IEventAggregator _eventAggregator;
    private readonly IDockDialogService _dockDialogService;

    #endregion

    #region Initialization

    public FEMDataContextMenu(FEMDataProvider dataProvider,
        IEventAggregator eventAggregator,
        IDockDialogService dockDialogService)
    {
        femDataProvider = dataProvider;
        _eventAggregator = eventAggregator;
        _dockDialogService = dockDialogService;
    }

    #endregion

    #region FindElement

    public void FindElement()
    {
        FEMDataCommands.FindElement(femDataProvider, _eventAggregator, _dockDialogService);
    }
    /// <summary>
    /// The null-conditional chain makes a missing provider, DataSource or Elements list yield false
    /// instead of throwing, which disables the command when no model is loaded.
    /// </summary>
    private bool _findElementEnabled => femDataProvider?.DataSource?.Elements?.Any() == true;

    public DelegateCommand FindElementCommand()
    {
        // The lambda runs the check at each CanExecute query instead of capturing the value at
        // creation time.
        return new DelegateCommand(() => { FindElement(); }, () => _findElementEnabled);
    }

    #endregion

    #region FindNode

    public void FindNode()
    {
        FEMDataCommands.FindNode(femDataProvider, _eventAggregator, _dockDialogService);
    }
    private bool _findNodeEnabled => femDataProvider?.DataSource?.Nodes?.Any() == true;

    public DelegateCommand FindNodeCommand()
    {
        return new DelegateCommand(() => { FindNode(); }, () => _findNodeEnabled);
    }
    #endregion

    #region Context menu
    public void CreateContextMenu(object contextMenuObject)
    {
        // Without a 3D view there is no VisualizationView to use as command target, so nothing is
        // added.
        if (femDataProvider.FEAView3D == null)
        {
            return;
        }

        // A null argument or one that is not a ContextMenu makes the as-cast return null, and the
        // method adds nothing.
        ContextMenu contextMenu = contextMenuObject as ContextMenu;
        if (contextMenu != null)
        {
            ItemCollection menuItemList = contextMenu.Items;

            MenuItem viewOptions = new MenuItem
            {
                Header = "View options..."
            };
            viewOptions.Command = new DelegateCommand(() =>
            {
                FEMDataCommands.OpenFEASettings(_eventAggregator);
            }, () => true);
            // The as-cast leaves CommandTarget null when the visualization view is not an
            // IInputElement.
            viewOptions.CommandTarget = femDataProvider.FEAView3D.VisualizationView as System.Windows.IInputElement;
            menuItemList.Add(viewOptions);
            

            #region "Find element" and "Find node"

            // This is the same Items collection as menuItemList, so both find items are added at
            // the top level after "View options...", not in a submenu.
            ItemCollection subMenuFindItems = contextMenu.Items;

            MenuItem findElement = new MenuItem
            {
                Header = "Find element..."
            };
            findElement.Command = FindElementCommand();
            findElement.CommandTarget = femDataProvider.FEAView3D.VisualizationView as System.Windows.IInputElement;
            subMenuFindItems.Add(findElement);

            MenuItem findNode = new MenuItem();
            findNode.Header = "Find node...";
            findNode.Command = FindNodeCommand();
            findNode.CommandTarget = femDataProvider.FEAView3D.VisualizationView as System.Windows.IInputElement;
            subMenuFindItems.Add(findNode);
            #endregion

            #region Worst case configuration
            // Evaluated once while the menu is built. When it is false the item is left out
            // entirely rather than shown disabled.
            if (FEMDataCommands.CanConfigureWorstCase(femDataProvider))
            {
                ItemCollection menuItemList2 = contextMenu.Items;

                MenuItem configureWorstCase = new MenuItem();
                configureWorstCase.Header = "Configure worst case...";
                configureWorstCase.Command = new DelegateCommand(() =>
                {
                    FEMDataCommands.OpenWorstCaseDialog(femDataProvider, _eventAggregator);
                }, () => true);
                configureWorstCase.CommandTarget = femDataProvider.FEAView3D.VisualizationView as System.Windows.IInputElement;
                menuItemList2.Add(configureWorstCase);
            }
            #endregion

        }
    }
    #endregion
}
