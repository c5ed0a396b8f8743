/*
 * Value converter that turns a bool into one of two configurable strings, both empty unless set,
 * for one-way bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class BoolToStringConverter : IValueConverter
    {
        public string True { get; set; }
        public string False { get; set; }

        public BoolToStringConverter() {
            True = string.Empty;
            False = string.Empty;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The value must be a boxed bool; null or any other type makes the unboxing cast
            // throw.
            return (bool)value ? True : False;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
    
}
