/*
 * Chooses a background brush for an activity from a multi-binding whose first value is its
 * RunningStatus and whose second is a bool active flag. A missing status yields no brush, an
 * inactive activity is always gray, and otherwise each status group gets its own color.
 */
using GALDALOR.Belvara.Manager.Model.Activities;
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class RunningStatusToColorConverter : IMultiValueConverter
    {
        /// <summary>
        /// The values must be in order: status first, then the active flag; the second value is
        /// cast to bool, so it has to be present.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0] == null)
                return null;
            // Checked before the status, so an inactive activity shows gray even if it failed.
            if ((bool)values[1] == false)
                return new SolidColorBrush(Colors.Gray);
            // Not started is a light gray, running is yellow, completed is green, and aborted,
            // failed or error all share red.
            if ((RunningStatus)values[0] == RunningStatus.NotStarted)
                return new SolidColorBrush(Color.FromRgb(233, 236, 238));
            else if ((RunningStatus)values[0] == RunningStatus.Running)
                return new SolidColorBrush(Color.FromRgb(250, 221, 97));
            else if ((RunningStatus)values[0] == RunningStatus.Completed)
                return new SolidColorBrush(Color.FromRgb(85, 182, 51));
            else if ((RunningStatus)values[0] == RunningStatus.Aborted || (RunningStatus)values[0] == RunningStatus.Failed || (RunningStatus)values[0] == RunningStatus.Error)
                return new SolidColorBrush(Colors.Red);

            // Any other status (Finished) gets no brush.
            return null;

        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
