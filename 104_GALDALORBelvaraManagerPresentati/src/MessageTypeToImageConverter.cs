/*
 * Converts a MessageType value into a 16-pixel icon loaded by IconProvider from this assembly's
 * resources, for one-way bindings. Error, Warning and Information each map to their own icon; any
 * other input leaves the binding target unchanged.
 */
using GALDALOR.Belvara.Manager.Presentation.Core;
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using MessageType = GALDALOR.Belvara.Manager.Model.MessageType;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /********************************************************************************************\
     Class   : MessageTypeToImageConverter                                                     
     Purpose : A converter from the enum "MessageType" to the image file link                              
    \********************************************************************************************/
    public class MessageTypeToImageConverter : IValueConverter
    {
        /// <summary>
        /// Parsing value.ToString() accepts either a MessageType value or its name as a string,
        /// such as "Warning", which maps to the "warning16" icon.
        /// </summary>
        public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
        {
            if (value != null)
            {
                // Attempt to parse a MessageType from the value
                if (Enum.TryParse(value.ToString(), out MessageType messageType))
                {
                    // A parsed member other than these three falls through to Binding.DoNothing.
                    switch (messageType)
                    {
                        case MessageType.Error:
                            return IconProvider.GetIcon( typeof( MessageTypeToImageConverter ).Assembly, "error16" );
                        case MessageType.Warning:
                            return IconProvider.GetIcon( typeof( MessageTypeToImageConverter ).Assembly, "warning16" );
                        case MessageType.Information:
                            return IconProvider.GetIcon( typeof( MessageTypeToImageConverter ).Assembly, "message16" );
                    }
                }                
            }

            // Binding.DoNothing keeps whatever the target already shows, rather than clearing it
            // as returning null would.
            return Binding.DoNothing;
        }

        public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
        {
            // Supports only one-way bindings; a two-way binding throws here when the target
            // changes.
            throw new NotSupportedException();
        }
    }    
}
