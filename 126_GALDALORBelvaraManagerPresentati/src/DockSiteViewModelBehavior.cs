/*
 * Attached behavior that, once IsManaged is set true on a DockSite, keeps an IViewManager found in
 * the dock site's DataContext in step with its docking windows. On closing it asks the manager
 * whether each document may close, and on closed it hands the documents to the manager. Activation
 * reports the active content and the selected document. Item-container windows registered before
 * the dock site has loaded are parked in a private attached list and opened on Loaded, and they
 * are dropped from that list if unregistered first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ActiproSoftware.Windows.Controls.Docking;
using System.Windows.Controls.Primitives;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
	public static class DockSiteViewModelBehavior
	{
		public static readonly DependencyProperty IsManagedProperty = DependencyProperty.RegisterAttached("IsManaged", typeof(bool), typeof(DockSiteViewModelBehavior), new FrameworkPropertyMetadata(false, OnIsManagedPropertyChanged));

		public static bool GetIsManaged(DockSite obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}
			return (bool)obj.GetValue(IsManagedProperty);
		}

		public static void SetIsManaged(DockSite obj, bool value)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}
			obj.SetValue(IsManagedProperty, value);
		}

		private static void OnIsManagedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var dockSite = d as DockSite;
			if (dockSite == null)
				return;
			// The callback runs only when the value actually changes, so setting true twice does
			// not subscribe twice; false detaches every handler.
			if ((bool)e.NewValue)
			{
				dockSite.Loaded += OnDockSiteLoaded;
				dockSite.WindowsClosing += OnDockSiteWindowsClosing;
				dockSite.WindowsClosed += OnDockSiteWindowsClosed;
				dockSite.WindowRegistered += OnDockSiteWindowRegistered;
				dockSite.WindowUnregistered += OnDockSiteWindowUnregistered;
				dockSite.WindowActivated += OnDockSiteWindowActivated;
			}
			else
			{
				dockSite.Loaded -= OnDockSiteLoaded;
				dockSite.WindowsClosed -= OnDockSiteWindowsClosed;
				dockSite.WindowsClosing -= OnDockSiteWindowsClosing;
				dockSite.WindowRegistered -= OnDockSiteWindowRegistered;
				dockSite.WindowUnregistered -= OnDockSiteWindowUnregistered;
				dockSite.WindowActivated -= OnDockSiteWindowActivated;
			}
		}

		private static void OnDockSiteWindowsClosing(object sender, DockingWindowsEventArgs e)
		{
			if (e.Windows == null || e.Windows.Count() == 0)
				return;
			var dockSite = sender as DockSite;
			if (dockSite == null)
				return;
			var viewManager = dockSite.DataContext as IViewManager;
			if (viewManager == null)
				return;
			foreach (var window in e.Windows)
			{
				if (window != null)
				{
					var document = window.DataContext as IDocumentViewModel;
					if (document != null)
					{
						// One document refusing cancels the close for the whole batch; the loop
						// still asks about the rest.
						if (!viewManager.CanCloseDocument(document))
							e.Cancel = true;
					}
				}
			}
		}

		private static void OnDockSiteWindowsClosed(object sender, DockingWindowsEventArgs e)
		{
			if (e == null || e.Windows == null || e.Windows.Count() == 0)
				return;
			var dockSite = sender as DockSite;
			if (dockSite == null)
				return;
			var viewManager = dockSite.DataContext as IViewManager;
			if (viewManager == null)
				return;
			foreach (var window in e.Windows)
			{
				if (window != null)
				{
					var document = window.DataContext as IDocumentViewModel;
					if (document != null)
					{
						viewManager.CloseDocument(document);
					}

					// These checks use the dock site's state after the close: no active window
					// clears ActiveContent, and an active window that isn't a DocumentWindow
					// clears ActiveDocument.
					if (dockSite.ActiveWindow == null)
					{
						viewManager.ActiveContent = null;
					}

					if (!(dockSite.ActiveWindow is DocumentWindow))
					{
						viewManager.ActiveDocument = null;
					}
				}
			}
		}

		private static void OnDockSiteLoaded(object sender, RoutedEventArgs e)
		{
			var dockSite = sender as DockSite;
			if (dockSite == null)
				return;
			var windows = dockSite.GetValue(WindowsPendingOpenProperty) as IList<DockingWindow>;
			// The list is cleared before opening; once loaded, new registrations open directly,
			// and a later Loaded finds nothing.
			dockSite.ClearValue(WindowsPendingOpenProperty);
			if (windows != null && windows.Count != 0)
			{
				foreach (var window in windows)
				{
					if (!window.IsOpen)
					{
						window.Open();
					}
				}
			}
		}

		private static void OnDockSiteWindowActivated(object sender, DockingWindowEventArgs e)
		{
			var dockSite = sender as DockSite;
			if (dockSite == null)
				return;
			var viewManager = dockSite.DataContext as IViewManager;
			if (viewManager == null)
				return;
			var content = e.Window.DataContext as IContentViewModel;
			if (content == null)
				return;
			viewManager.ActiveContent = content;
			// update active document
			var documentWindow = dockSite.DocumentWindows.FirstOrDefault(x => x.IsSelected);
			// ActiveDocument comes from the selected document window, not the activated one, so
			// activating a tool window keeps the current document. It becomes null when none is
			// selected or its DataContext isn't a DocumentViewModel.
			viewManager.ActiveDocument = documentWindow == null ? null : documentWindow.DataContext as DocumentViewModel;
		}

		private static void OnDockSiteWindowRegistered(object sender, DockingWindowEventArgs e)
		{
			var dockSite = sender as DockSite;
			if (dockSite == null)
				return;
			var window = e.Window;
			// Only windows generated as item containers are handled; others are ignored.
			if (window == null || !window.IsContainerForItem)
				return;
			// automatically set window name
			if (string.IsNullOrEmpty(window.Name))
			{
				var content = window.DataContext as IContentViewModel;
				if (content != null && !string.IsNullOrEmpty(content.Uid))
				{
					window.Name = content.Uid;
				}
			}
			if (!window.IsOpen)
			{
				// Opening waits until Loaded. Until then the window is queued in the dock site's
				// WindowsPendingOpen list, which is created on first use.
				if (!dockSite.IsLoaded)
				{
					var windows = dockSite.GetValue(WindowsPendingOpenProperty) as IList<DockingWindow>;
					if (windows == null)
					{
						windows = new List<DockingWindow>();
						dockSite.SetValue(WindowsPendingOpenProperty, windows);
					}
					windows.Add(window);
				}
				else
				{
					window.Open();
				}
			}
		}

		private static void OnDockSiteWindowUnregistered(object sender, DockingWindowEventArgs e)
		{
			var dockSite = sender as DockSite;
			if (dockSite == null)
				return;
			var window = e.Window;
			if (window == null || !window.IsContainerForItem)
				return;
			// Drops a window unregistered before the dock site loaded, so OnDockSiteLoaded won't
			// open it.
			var windows = dockSite.GetValue(WindowsPendingOpenProperty) as IList<DockingWindow>;
			if (windows != null)
			{
				var index = windows.IndexOf(window);
				if (index != -1)
				{
					windows.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Private per-dock-site queue of windows awaiting Open; it exists only between the first
		/// early registration and Loaded.
		/// </summary>
		private static readonly DependencyProperty WindowsPendingOpenProperty = DependencyProperty.RegisterAttached("WindowsPendingOpen", typeof(IList<DockingWindow>), typeof(DockSiteViewModelBehavior), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
	}
}
