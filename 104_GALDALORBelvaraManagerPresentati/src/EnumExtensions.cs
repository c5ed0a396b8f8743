/*
 * Returns the description attached to an enum value, falling back to the value's name when its
 * field has no custom attributes.
 */
using System;
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public static class EnumExtensions
    {
        public static string Description( this Enum enumObj )
        {
            var memInfo = enumObj.GetType().GetField( enumObj.ToString() );
            var att     = memInfo.GetCustomAttributes( false );
            
            if (att.Length == 0)
            {
                return enumObj.ToString();
            }

            // Only the first custom attribute on the field is read.
            return ( att[0] as DescriptionAttribute ).Description;
        }
    }
}
