/*
 * Reduces a string collection to a "Specified" or "Not specified" label. A null value or one that
 * is not an ICollection<string> counts as not specified, as does an empty collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class StringCollectionToStringConverter : IValueConverter
    {
        private const string NotSpecified = "Not specified";
        private const string Specified = "Specified";

        public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
        {
            var collection = value as ICollection<string>;

            if (collection == null)
            {
                return NotSpecified;
            }

            // For example, a list with one entry gives "Specified", while an empty list gives "Not
            // specified".
            return collection.Count != 0 
                ? Specified 
                : NotSpecified;
        }

        public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
        {
            throw new NotSupportedException();
        }
    }
}
