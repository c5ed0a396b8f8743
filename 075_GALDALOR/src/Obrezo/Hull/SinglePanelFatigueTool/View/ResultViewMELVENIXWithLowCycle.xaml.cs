/*
 * Initializes the view and lets mouse-wheel events from DataGrids continue to outer handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View;

/// <summary>
/// Interaction logic for ResultViewMELVENIXWithLowCycle.xaml
/// </summary>
public partial class ResultViewMELVENIXWithLowCycle
{
    public ResultViewMELVENIXWithLowCycle()
    {
        InitializeComponent();

        // Registered per type, so it affects every DataGrid; true means it also runs on events the
        // grid already handled.
        EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent,
            new MouseWheelEventHandler((sender, args) =>
            {
                args.Handled = false;
            }), true);
    }
}
