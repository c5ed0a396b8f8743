/*
 * Initializes the view and lets DataGrid mouse-wheel events reach enclosing controls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View;

/// <summary>
/// Interaction logic for ResultViewFractMech.xaml
/// </summary>
public partial class ResultViewFractMech
{
    public ResultViewFractMech()
    {
        InitializeComponent();

        // Runs even for already-handled events; resetting Handled lets later handlers on the route
        // receive the wheel.
        EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent,
            new MouseWheelEventHandler((sender, args) =>
            {
                args.Handled = false;
            }), true);
    }
}
