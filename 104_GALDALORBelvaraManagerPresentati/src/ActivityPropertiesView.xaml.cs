using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Interaction logic for ActivityPropertiesView.xaml
	/// </summary>
	public partial class ActivityPropertiesView
	{
		/// <summary>
		/// All content is defined in the XAML: a single CustomPropertyGrid.
		/// </summary>
		public ActivityPropertiesView()
		{
			InitializeComponent();
		}
	}
}
