/*
 * WPF value converter that maps a MessageType to an image resource path string, picking the gray
 * variant when the converter parameter is the int 0. Convert only accepts ImageSource as the
 * target type. Values it cannot map give UnsetValue. ConvertBack is not supported and throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using GALDALOR.Common;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.Converters
{
    /// <summary>
    /// Class for converting a message type to its correspondong message image.
    /// </summary>
    public class MessageToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding this converter to a property of any other type fails at once with an
            // exception instead of returning a path.
            if (targetType != typeof(ImageSource))
            {
                throw new InvalidOperationException("Target type must be System.Windows.Media.ImageSource.");
            }

            // Defaults to the colored icons. Only a boxed int parameter overrides this, so a XAML
            // ConverterParameter="0", which arrives as a string, still gives the colored image.
            // Any int other than 0 also selects the colored image.
            int enabled = 1;
            if (parameter is int)
            {
                enabled = (int)parameter;
            }

            // Values that are not a MessageType, and enum members other than Error, Warning and
            // Info, fall through to UnsetValue below.
            if (value is MessageType)
            {
                MessageType enumMessageType = (MessageType)value;

                switch (enumMessageType)
                {
                    case MessageType.Error:
                        if (enabled == 0)
                        {
                            return "/FEFatigueTool;component/Images/png16/GrayError-2.png";
                        }
                        else
                        {
                            return "/FEFatigueTool;component/Images/png16/Error-2.png";
                        }

                    case MessageType.Warning:
                        if (enabled == 0)
                        {
                            return "/FEFatigueTool;component/Images/png16/GrayWarning.png";
                        }
                        else
                        {
                            return "/FEFatigueTool;component/Images/png16/Warning.png";
                        }

                    case MessageType.Info:
                        if (enabled == 0)
                        {
                            return "/FEFatigueTool;component/Images/png16/GrayInformation.png";
                        }
                        else
                        {
                            return "/FEFatigueTool;component/Images/png16/Information.png";
                        }
                }
            }

            // UnsetValue tells the binding that the converter produced no value, so the binding
            // falls back instead of receiving a path.
            return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
