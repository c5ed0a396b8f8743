/*
 * Pushes each value change to the bound source at once, when a binding on Value exists.
 */
using System.Windows.Data;
using ActiproSoftware.Windows.Controls.Editors;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class CustomDoubleEditBox : DoubleEditBox
    {
        protected override void OnValueChanged(double? oldValue, double? newValue)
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
