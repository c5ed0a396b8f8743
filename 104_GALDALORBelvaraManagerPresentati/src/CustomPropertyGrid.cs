/*
 * Pressing Enter in a single-line TextBox other than an EditableTextBox, while a property is
 * selected, pushes that box's Text binding to its source; the event is not marked handled.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.Toolkit.PropertyGrid;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class CustomPropertyGrid : PropertyGrid
	{
		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{	
			if (SelectedPropertyItem != null && e.Key == Key.Enter && e.OriginalSource is TextBox && !(e.OriginalSource is EditableTextBox) && !(e.OriginalSource as TextBox).AcceptsReturn)
			{
				var exp = (e.OriginalSource as TextBox).GetBindingExpression(TextBox.TextProperty);
				if (exp != null)
				{
					exp.UpdateSource();
				}
			}
		}
	}
}
