/*
 * A ribbon user control whose bindings resolve against a BDFCommands instance built with this
 * control's dispatcher. It exposes the WPF Tag through IUserControl.
 */
using System.Windows.Controls;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Nauticus.Hull.BdfPlugin.Commands;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    /// <summary>
    /// Interaction logic for BdfRibbonControl.xaml
    /// </summary>
    public partial class BdfRibbonControl : UserControl, IUserControl
    {
        object IUserControl.Tag
        {
            get
            {
                return base.Tag;
            }
        }
        public BdfRibbonControl()
        {
            InitializeComponent();
            // Commands receive this control's Dispatcher.
            DataContext = new BDFCommands(Dispatcher);
        }
    }
}
