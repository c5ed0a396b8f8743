using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using GALDALOR.Belvara.Manager.Model;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Interaction logic for StartPageView.xaml
	/// </summary>
	public class StartPageView : UserControl, IComponentConnector
	{
		private bool _contentLoaded;

		public StartPageView()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/GALDALOR.Belvara.Manager.Presentation.Controls;component/dockableviews/startpageview.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}
	}
}
