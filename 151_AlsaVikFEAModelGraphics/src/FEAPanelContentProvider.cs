/*
 * Builds the content for an FEA panel. GetPanelContent loads a compiled XAML view from this
 * assembly's resources. If loading throws, it logs the error and returns a placeholder text block
 * instead. It then binds the caller's data context to whichever element it returns.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using log4net;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace AlsaVik.FEAModelGraphics
{


    public class FEAPanelContentProvider : IFEAPanelContentProvider
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object GetPanelContent(object dataContext)
        {
            // Load the FEA panel content from XAML resource
            var uri = new Uri("/AlsaVik.FEAModelGraphics;component/Views/FEASelectionAndViewPanelContent.xaml", UriKind.Relative);

            UIElement panelContent = null;

            try
            {
                // LoadComponent returns object, so the cast throws if the XAML root is not a
                // UIElement; the catch below handles that case too.
                panelContent = (UIElement)Application.LoadComponent(uri);
            }
            catch (Exception ex)
            {
                Log.Error("Failed to load FEA panel content from XAML resource", ex);
                // Fallback to simple text block
                panelContent = new TextBlock
                {
                    Text = "FEA Panel (Load Failed)"
                };
            }

            // Set DataContext for data binding
            if (panelContent != null)
            {
                // DataContext exists only on FrameworkElement, so any other UIElement is returned
                // unbound; the fallback TextBlock is a FrameworkElement and does get the context.
                var frameworkElement = panelContent as FrameworkElement;
                if (frameworkElement != null)
                {
                    frameworkElement.DataContext = dataContext;
                }
            }

            return panelContent;
        }
    }
}
