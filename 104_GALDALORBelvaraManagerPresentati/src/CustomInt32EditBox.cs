/*
 * Pushes each integer value change to the bound source at once, when a binding on Value exists.
 */
using System.Windows.Data;
using ActiproSoftware.Windows.Controls.Editors;


namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class CustomInt32EditBox : Int32EditBox
	{
		protected override void OnValueChanged(int? oldValue, int? newValue)
		{
			base.OnValueChanged(oldValue, newValue);

			var exp = BindingOperations.GetBindingExpression(this, ValueProperty);
			if (exp != null)
			{
				exp.UpdateSource();
			}
		}
	}
}
