/*
 * Tree item that carries a run status string and an active flag as dependency properties, so
 * templates and styles can bind to them. It generates the same container type as ActivityTreeView,
 * so nested levels also become ActivityTreeViewItem.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class ActivityTreeViewItem : TreeViewItem
    {
        /// <summary>
        /// Defaults to the string "NotStarted" until a binding or setter supplies a value.
        /// </summary>
        public static readonly DependencyProperty RunningStatusProperty =
            DependencyProperty.Register("RunningStatus", typeof( string ), typeof( ActivityTreeViewItem ),
                                        new PropertyMetadata( "NotStarted" ) );

        public string RunningStatus
        {
            get { return (string)GetValue( RunningStatusProperty ); }
            set { SetValue( RunningStatusProperty, value ); }
        }

        /// <summary>
        /// Defaults to true, so an item counts as active unless something sets this to false.
        /// </summary>
        public static readonly DependencyProperty IsActiveStatusProperty =
            DependencyProperty.Register( "IsActiveStatus", typeof( bool ), typeof( ActivityTreeViewItem ),
                                         new PropertyMetadata( true ) );

        public bool IsActiveStatus
        {
            get { return (bool)GetValue( IsActiveStatusProperty ); }
            set { SetValue( IsActiveStatusProperty, value ); }
        }

        /// <summary>
        /// Without this override, child items would get plain TreeViewItem containers and lose
        /// these properties.
        /// </summary>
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
