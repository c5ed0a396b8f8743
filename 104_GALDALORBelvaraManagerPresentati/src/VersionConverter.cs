/*
 * Turns a version and a product type into display text for a multi-binding. Default and Latest
 * versions get fixed labels. Any other version is looked up by version number and platform among
 * the applications registered for the product type, and an unmatched version shows as empty text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using OBBEBEX.Sigma.ApplicationCore;
using Version = GALDALOR.Belvara.Manager.Model.Version;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class VersionConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var version = values[0] as Version;
            if (null == version)
            {
                return string.Empty;
            }

            var productType = values[1].ToString();
            var applicationService = ServiceContainer.Current.Resolve<IBelvaraApplicationService>();
            if (version.Type == VersionType.Default)
            {
                return "Default In AVM";
            }
            if (version.Type == VersionType.Latest)
            {
                return "Latest In AVM";
            }
            var application =
                applicationService.FindApplications(productType).FirstOrDefault(
                    app => app.VersionNumber.Equals(version.VersionNumber) && app.Platform.Equals(version.Platform));

            // Only product type "D" is shown as a prefix, and the platform is added in parentheses
            // when present. For example, type "D", version 5.1 and platform "x64" give "D5.1
            // (x64)", while another type with no platform gives just "5.1".
            return application == null ? string.Empty : string.Format("{0}{1}{2}", string.CompareOrdinal(application.ProductType, "D") == 0 ? application.ProductType : string.Empty, application.VersionNumber,
                string.IsNullOrEmpty(application.Platform) ? string.Empty : " (" + application.Platform + ")");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Conversion works in one direction only; converting back always throws.
            throw new NotSupportedException();
        }
    }
}
