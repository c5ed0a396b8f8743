/*
 * Carries a table change through the PropertyChanged event mechanism: the action, the new and old
 * items, the row and column affected and a set of flags. Instances compare by value over all of
 * these plus the property name.
 */
using System;
using System.ComponentModel;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Have a look at this page for a better understanding of event args:
    /// https://www.codeproject.com/Articles/21015/Observer-to-Observer-Pattern-in-NET-A-Complete-Exa
    /// </summary>
    public class NotifyTableChangedEventArgs : PropertyChangedEventArgs, IEquatable<NotifyTableChangedEventArgs>
    {
        /// <summary>
        /// Stores the values as given. The reset constructor passes -1 for both indices, puts the
        /// cleared items in OldItem and leaves NewItem null.
        /// </summary>
        public NotifyTableChangedEventArgs(string propertyName, NotifyTableChangedAction action, object newItem, object oldItem, int rowIndex, int columnIndex, PropertyChangedFlags flags)
            : base(propertyName)
        {
            this.Action = action;
            this.NewItem = newItem;
            this.OldItem = oldItem;
            this.RowIndex = rowIndex;
            this.ColumnIndex = columnIndex;
            this.Flags = flags;
        }

        /// <summary>
        /// Constructor used for Reset
        /// </summary>
        public NotifyTableChangedEventArgs(string propertyName, NotifyTableChangedAction action, object clearedItems, PropertyChangedFlags flags)
            : this(propertyName, action, newItem: null, oldItem: clearedItems, rowIndex: -1, columnIndex: -1, flags: flags)
        { }

        public NotifyTableChangedAction Action { get; private set; }

        public int ColumnIndex { get; private set; }

        public object NewItem { get; private set; }

        public object OldItem { get; private set; }

        public int RowIndex { get; private set; }

        public PropertyChangedFlags Flags { get; private set; }

        /// <summary>
        /// A difference in any of the seven fields gives false. Items are compared with
        /// object.Equals, so two null items match.
        /// </summary>
        public bool Equals(NotifyTableChangedEventArgs other)
        {
            return other != null
                && string.Equals(PropertyName, other.PropertyName)
                && Action == other.Action
                && object.Equals(NewItem, other.NewItem)
                && object.Equals(OldItem, other.OldItem)
                && RowIndex == other.RowIndex
                && ColumnIndex == other.ColumnIndex
                && Flags == other.Flags;
        }

        public override bool Equals(object other)
        {
            // Anything that is not this type becomes null and yields false.
            return Equals(other as NotifyTableChangedEventArgs);
        }

        public override int GetHashCode()
        {
            // Built from the same seven values that Equals compares, so equal instances hash
            // alike.
            return HashCodeBuilder.GetHashCode(PropertyName, Action, NewItem, OldItem, RowIndex, ColumnIndex, Flags);
        }
    }
}
