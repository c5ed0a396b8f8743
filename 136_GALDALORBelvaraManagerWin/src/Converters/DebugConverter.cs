using System;
using System.Globalization;
using System.Windows.Data;
using System.Diagnostics;

namespace GALDALOR.Belvara.Manager.Win.Converters
{
    /// <summary>
    /// This converter is able to trigger a breakpoint when a TwoWay binding updates the source.
    /// Example: <TextBox Text="{Binding RelativeSource={RelativeSource Self}, Path=Text, Converter={StaticResource debug}, Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}" />
    /// </summary>
    public class DebugConverter : IValueConverter
    {
        /// <summary>
        /// Pauses an attached debugger each time the binding pushes a value to the target, then
        /// passes the value through unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Debugger.Break();
            return value;
        }

        /// <summary>
        /// Pauses when the binding writes back to the source; the value passes through unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Debugger.Break();
            return value;
        }
    }
}
