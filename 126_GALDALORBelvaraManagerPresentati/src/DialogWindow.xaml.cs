/*
 * Modal window that hosts a dialog's view in its content control and sizes itself from the view's
 * DialogViewModel; the IDialogWindow members forward to the ordinary Window members.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
	/// <summary>
	/// Interaction logic for DialogWindow.xaml
	/// </summary>
	public partial class DialogWindow : IDialogWindow
	{
		public DialogWindow()
		{
			InitializeComponent();
		}

		public void ConfigureContent(object view)
		{
			contentControl.Content = view;
			var dialogView = view as UserControl;
			if (dialogView != null)
			{
				// The view's DataContext must already be set, as DialogService does before calling
				// this. For example, Width 400 with WindowScale 1.5 gives a 600-wide window.
				var dialogViewModel = dialogView.DataContext as DialogViewModel;
				if (dialogViewModel != null)
				{
					Width = dialogViewModel.Width * dialogViewModel.WindowScale;
					Height = dialogViewModel.Height * dialogViewModel.WindowScale;
					MinWidth = dialogViewModel.MinWidth * dialogViewModel.WindowScale;
					MinHeight = dialogViewModel.MinHeight * dialogViewModel.WindowScale;
				}
			}
		}

		object IDialogWindow.DataContext
		{
			get { return DataContext; }
			set { DataContext = value; }
		}

		void IDialogWindow.Close()
		{
			Close();
		}

		bool? IDialogWindow.ShowDialog()
		{
			return ShowDialog();
		}
	}
}
