/*
 * Multi-binding converter that builds a display name from a name value and an active flag, and
 * marks inactive entries with a suffix.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class IsActiveStatusToDisplayNameConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] == null || values[1] == null)
            {
                return string.Empty;
            }

            bool isActive;
            // A flag whose text does not parse as a bool leaves isActive false, so it counts as
            // inactive: "Job" with "True" gives "Job", but with "False" or "yes" it gives "Job -
            // Inactive".
            if (bool.TryParse(values[1].ToString(), out isActive) & isActive)
            {
                return values[0].ToString();
            }

            var val = new StringBuilder();
            val.Append(values[0]);
            if (!isActive)
            {
                val.Append(" - Inactive");
            }

            return val.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
