/*
 * A modal window that edits a private copy of GlobalSuperelementScopeItem objects through commands
 * for add, remove, remove all, and move up and down, tracking the current item in SelectedItem.
 * The move and remove commands take the item as their parameter and update the selection after
 * changing the list. OK and Cancel set DialogResult and close the window, and callers read Items
 * only after a true result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Model.Misc;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Interaction logic for CollectionEditorDialog.xaml
	/// </summary>
	public partial class CollectionEditorDialog : Window
	{
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
			"SelectedItem",
			typeof(object),
			typeof(CollectionEditorDialog),
			new UIPropertyMetadata(null));
		
		private readonly ObservableCollection<GlobalSuperelementScopeItem> _items;

		#region Properties
		public ObservableCollection<GlobalSuperelementScopeItem> Items
		{
			get { return _items; }
		}

		public object SelectedItem
		{
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}
		#endregion

		public CollectionEditorDialog(IEnumerable<GlobalSuperelementScopeItem> globalSuperelementScopeItems)
		{
			InitializeComponent();
			// Copies the given sequence into a new collection, so list changes made here never
			// touch the caller's sequence, though the item objects themselves are shared.
			_items = new ObservableCollection<GlobalSuperelementScopeItem>(globalSuperelementScopeItems);
			if (Items.Count > 0)
			{
				SelectedItem = Items[0];
			}

			MoveUpCommand = new DelegateCommand<object>(MoveUp, CanMoveUp);
			MoveDownCommand = new DelegateCommand<object>(MoveDown, CanMoveDown);
			AddCommand = new DelegateCommand(Add, CanAdd);
			RemoveCommand = new DelegateCommand<object>(Remove, CanRemove);
			RemoveAllCommand = new DelegateCommand(RemoveAll, CanRemoveAll);
			OKCommand = new DelegateCommand(OnOK);
			CancelCommand = new DelegateCommand(OnCancel);
		}

		#region Commands
		public ICommand AddCommand { get; private set; }
		public ICommand RemoveCommand { get; private set; }
		public ICommand RemoveAllCommand { get; private set; }
		public ICommand MoveUpCommand { get; private set; }
		public ICommand MoveDownCommand { get; private set; }
		public ICommand OKCommand { get; private set; }
		public ICommand CancelCommand { get; private set; }

		/// <summary>
		/// Removes and reinserts one slot earlier, e.g. [a,b,c] moving c: removed from 2, inserted
		/// at 1, giving [a,c,b]; CanMoveUp keeps the index above 0 so the insert stays in range.
		/// </summary>
		private void MoveUp(object item)
		{
			GlobalSuperelementScopeItem globalSuperelementScopeItem = item as GlobalSuperelementScopeItem;
			if (globalSuperelementScopeItem == null)
				return;

			int oldIdx = Items.IndexOf(globalSuperelementScopeItem);
			Items.RemoveAt(oldIdx);
			int newIdx = oldIdx - 1;
			Items.Insert(newIdx, globalSuperelementScopeItem);
			SelectedItem = globalSuperelementScopeItem;
		}

		/// <summary>
		/// An item not in the list gives index -1 and so returns false.
		/// </summary>
		private bool CanMoveUp(object item)
		{
			GlobalSuperelementScopeItem globalSuperelementScopeItem = item as GlobalSuperelementScopeItem;
			if (item == null)
				return false;

			return Items.IndexOf(globalSuperelementScopeItem) > 0;
		}

		/// <summary>
		/// After the removal the list is one shorter, so inserting at old index + 1 places the item
		/// one slot later, e.g. [a,b,c] moving a gives [b,a,c].
		/// </summary>
		private void MoveDown(object item)
		{
			GlobalSuperelementScopeItem globalSuperelementScopeItem = item as GlobalSuperelementScopeItem;
			if (globalSuperelementScopeItem == null)
				return;

			int oldIdx = Items.IndexOf(globalSuperelementScopeItem);
			Items.RemoveAt(oldIdx);
			int newIdx = oldIdx + 1;
			Items.Insert(newIdx, globalSuperelementScopeItem);
			SelectedItem = globalSuperelementScopeItem;
		}

		private bool CanMoveDown(object item)
		{
			GlobalSuperelementScopeItem globalSuperelementScopeItem = item as GlobalSuperelementScopeItem;
			if (item == null)
				return false;

			return Items.IndexOf(globalSuperelementScopeItem) < Items.Count - 1;
		}

		/// <summary>
		/// New entries start as Number 1, Index 1 and become selected.
		/// </summary>
		private void Add()
		{
			GlobalSuperelementScopeItem newItem = new GlobalSuperelementScopeItem()
			{
				Number = 1,
				Index = 1
			};
			Items.Add(newItem);
			SelectedItem = newItem;
		}

		private bool CanAdd()
		{
			// Caps the list at 1000 items.
			return Items.Count < 1000;
		}

		/// <summary>
		/// Selects the item before the removed one; removing the first item leaves nothing selected
		/// even if others remain.
		/// </summary>
		private void Remove(object item)
		{
			GlobalSuperelementScopeItem globalSuperelementScopeItem = item as GlobalSuperelementScopeItem;
			if (globalSuperelementScopeItem == null)
				return;

			int idx = Items.IndexOf(globalSuperelementScopeItem);
			Items.RemoveAt(idx);
			idx--;
			SelectedItem = idx >= 0 ? Items[idx] : null;
		}

		private bool CanRemove(object item)
		{
			return item is GlobalSuperelementScopeItem;
		}

		private void RemoveAll()
		{
			Items.Clear();
		}

		private bool CanRemoveAll()
		{
			return Items.Count > 0;
		}

		private void OnCancel()
		{
			DialogResult = false;
			Close();
		}

		private void OnOK()
		{
			DialogResult = true;
			Close();
		}
		#endregion
	}
}
