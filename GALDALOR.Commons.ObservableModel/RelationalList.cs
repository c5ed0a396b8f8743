using System.Collections.Generic;
using GALDALOR.Commons.ObservableModel.Utilities;
using System.Linq;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>A list held by a <see cref="RelationalObject"/> property; its items are children of that object.</summary>
    public interface IRelationalList
    {
        RelationalObject RelationalParent { get; set; }

        IEnumerable<RelationalObject> RelationalItems { get; }
    }

    /// <summary>
    /// An observable list of model objects: an item added gets the list's owner as its
    /// <see cref="RelationalObject.Parent"/>, an item removed loses it.
    /// </summary>
    public class RelationalList<T> : ScriptableCollection<T>, IRelationalList where T : class
    {
        private RelationalObject _relationalParent;

        public RelationalObject RelationalParent
        {
            get { return _relationalParent; }
            set
            {
                _relationalParent = value;
                foreach (var item in RelationalItems)
                {
                    item.Parent = value;
                }
            }
        }

        public IEnumerable<RelationalObject> RelationalItems
        {
            get { return Items.OfType<RelationalObject>(); }
        }

        protected override void InsertItem(int index, T item)
        {
            Attach(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            Detach(Items[index]);
            Attach(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Detach(Items[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in Items)
            {
                Detach(item);
            }
            base.ClearItems();
        }

        private void Attach(T item)
        {
            var child = item as RelationalObject;
            if (child != null)
            {
                child.Parent = _relationalParent;
            }
        }

        private void Detach(T item)
        {
            var child = item as RelationalObject;
            if (child != null && child.Parent == _relationalParent)
            {
                child.Parent = null;
            }
        }
    }
}
