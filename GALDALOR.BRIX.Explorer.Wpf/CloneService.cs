using System.Windows;
using System.Windows.Markup;

namespace GALDALOR.BRIX.Explorer
{
    /// <summary>Copies WPF elements (an element can have only one parent), through XAML.</summary>
    public static class CloneService
    {
        public static DependencyObject CreateClone(DependencyObject element)
        {
            return (DependencyObject)XamlReader.Parse(XamlWriter.Save(element));
        }
    }
}
