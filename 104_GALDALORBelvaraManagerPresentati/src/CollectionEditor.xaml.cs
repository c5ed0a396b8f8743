/*
 * A control that lets the user edit a StringCollection of "number;index" entries through a modal
 * dialog. Edit converts each string to a GlobalSuperelementScopeItem and opens
 * CollectionEditorDialog over the main window. Only when the dialog returns true does it build a
 * new StringCollection from the dialog's items and assign it to Items.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Model.Misc;


namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Interaction logic for CollectionEditor.xaml
	/// </summary>
	public partial class CollectionEditor : UserControl
	{
		public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(
			"Items",
			typeof(StringCollection),
			typeof(CollectionEditor),
			new UIPropertyMetadata(null));

		#region Properties
		public StringCollection Items
		{
			get { return (StringCollection)GetValue(ItemsProperty); }
			set
			{
				SetValue(ItemsProperty, value);
			}
		}
		#endregion

		public CollectionEditor()
		{
			InitializeComponent();
		}

		#region EventHandlers
		private void OnEditClicked(object sender, RoutedEventArgs e)
		{
			CollectionEditorDialog dialog = new CollectionEditorDialog(ConvertStringCollectionToItems())
			{
				Owner = Application.Current.MainWindow
			};
			bool? result = dialog.ShowDialog();
			if (result.HasValue && result.Value)
			{
				StringCollection items = ConvertItemsToStringCollection(dialog.Items);
				// A new collection instance is assigned, so the property value changes even when
				// the item count stays the same.
				SetValue(ItemsProperty, items);
			}
		}
		#endregion

		/// <summary>
		/// Each entry is split at its first semicolon into number and index, e.g. "3;7" gives
		/// Number 3 and Index 7; an entry without a second part or with non-numeric text throws,
		/// and a null Items gives an empty list.
		/// </summary>
		private IEnumerable<GlobalSuperelementScopeItem> ConvertStringCollectionToItems()
		{
			List<GlobalSuperelementScopeItem> items = new List<GlobalSuperelementScopeItem>();
			if (Items == null)
			{
				return items;
			}
			foreach (string item in Items)
			{
				string[] splits = item.Split(";".ToCharArray(), 2, System.StringSplitOptions.RemoveEmptyEntries);
				int number =Int32.Parse(splits[0]);
				int index = Int32.Parse(splits[1]);
				items.Add(new GlobalSuperelementScopeItem()
				{
					Number =number,
					Index = index
				});
			}

			return items;
		}

		/// <summary>
		/// Relies on each item's ToString; reading the result back through the parser above needs
		/// that text in "number;index" form.
		/// </summary>
		private StringCollection ConvertItemsToStringCollection(IEnumerable<GlobalSuperelementScopeItem> items)
		{
			StringCollection stringItems = new StringCollection();
			foreach (var item in items)
			{
				stringItems.Add(item.ToString());
			}

			return stringItems;
		}
	}
}
