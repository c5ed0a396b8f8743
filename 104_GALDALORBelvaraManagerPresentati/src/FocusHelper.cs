using System;
using System.Windows;
using System.Windows.Threading;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Provides a mechanism to set focus on some controls
	/// </summary>
	/// <remarks>
	/// Setting Focus for TreeViewItem like this
	/// <code><local:NavigationTreeViewItem TreeViewItem.IsSelected="True" local:FocusHelper.FocusedElement="{Binding RelativeSource={RelativeSource Self}}" /></code>
	/// </remarks>
	public static class FocusHelper
	{
		public static readonly DependencyProperty FocusedElementProperty =
			DependencyProperty.RegisterAttached("FocusedElement", typeof(UIElement), typeof(FocusHelper), new FrameworkPropertyMetadata(null, OnFocusedElementChanged));

		public static UIElement GetFocusedElement(UIElement element)
		{
			return (UIElement)element.GetValue(FocusedElementProperty);
		}

		public static void SetFocusedElement(UIElement element, UIElement value)
		{
			element.SetValue(FocusedElementProperty, value);
		}

		/// <summary>
		/// Focuses the element at once if it can, otherwise defers until Loaded. A FrameworkElement
		/// that is not loaded yet cannot take focus.
		/// </summary>
		private static void OnFocusedElementChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			var uiElementToFocus = e.NewValue as UIElement;
			var focusElementToFocus = e.NewValue as FrameworkElement;

			// Non-framework UIElements have no Loaded event, so they are focused immediately.
			if ((focusElementToFocus == null && uiElementToFocus != null) ||
				(focusElementToFocus != null && focusElementToFocus.IsLoaded))
			{
				if (uiElementToFocus != null)
				{
					uiElementToFocus.Focus();
				}
				if (focusElementToFocus != null)
				{
					// Drops a handler left over from an earlier assignment made before loading, so
					// the element is not focused twice.
					focusElementToFocus.Loaded -= FocusOnLoad;
				}
			}
			else if (focusElementToFocus != null && !focusElementToFocus.IsLoaded)
			{
				// Subscribed only while unloaded; FocusOnLoad then retries through Focus, which
				// may defer again.
				focusElementToFocus.Loaded += FocusOnLoad;
			}
		}

		private static void FocusOnLoad(object sender, RoutedEventArgs e)
		{
			Focus(sender as UIElement);
		}

		/// <summary>
		/// Invoke a focus later, once all bindings and databding events are complete
		/// </summary>
		public static void Focus(UIElement element)
		{
			if (element == null)
			{
				return;
			}

			if (element.Focus())
			{
				return;
			}

			element.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => element.Focus()));
		}
	}
}
