/*
 * Makes the tree wrap each item it generates in an ActivityTreeViewItem, and uses an item that
 * already is an ActivityTreeViewItem as its own container.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class ActivityTreeView : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ActivityTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride( object item )
        {
            return item is ActivityTreeViewItem;
        }
    }
}
