/*
 * WPF one-way converter that turns a StressType into a short display label. For example,
 * Sigma_x_membrane becomes "x membrane" and Tau_xy_surface becomes "xy surface". ConvertBack
 * throws.
 */
using System;
using System.Windows.Data;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using M = GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.Converters
{
    /// <summary>
    /// Class for converting a stress type to its correspondong string.
    /// </summary>
    public class StressTypeConverterSub : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is M.StressType)
            {
                M.StressType stressType = (M.StressType)value;

                switch (stressType)
                {
                    case M.StressType.Sigma_x_membrane:
                        return "x membrane";

                    case M.StressType.Sigma_x_surface:
                        return "x surface";

                    case M.StressType.Sigma_y_membrane:
                        return "y membrane";

                    case M.StressType.Sigma_y_surface:
                        return "y surface";

                    case M.StressType.Tau_xy_membrane:
                        return "xy membrane";

                    case M.StressType.Tau_xy_surface:
                        return "xy surface";
                }
            }
            // Non-StressType values, and enum members missing from the switch, are shown with
            // their own ToString text. For an enum member that is its member name.
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
