using System;
using System.Windows.Markup;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Markup extension to allow XAML access to the icon provider.
    /// </summary>
    /// <example>
    /// Default is to look in the same assembly as the icon provider:
    /// <code>{my:IconProvider ModelCompare}</code>
    /// To grab from another assembly, give it a type from that assembly:
    /// <code>{my:IconProvider ModelCompare, {x:Type my:DocumentManager}}</code>
    /// </example>
    public class IconProviderExtension : MarkupExtension
    {
        /// <summary>
        /// The type only selects which assembly the icon is taken from.
        /// </summary>
        public IconProviderExtension(string iconName, Type type)
        {
            IconName = iconName;
            Type = type;
        }

        public IconProviderExtension(string iconName)
        {
            IconName = iconName;
        }

        public string IconName { get; set; }

        public Type Type { get; set; }

        /// <summary>
        /// Resolved once, when the XAML is loaded. Later cache changes are not picked up.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Type != null)
            {
                return IconProvider.GetIcon(Type.Assembly, IconName);
            }

            return IconProvider.GetIcon(IconName);
        }
    }
}
