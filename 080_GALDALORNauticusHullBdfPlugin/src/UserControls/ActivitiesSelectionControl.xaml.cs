/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    public partial class ActivitiesSelectionControl : UserControl
    {
        public ActivitiesSelectionControl()
        {
            InitializeComponent();
        }
    }
}
