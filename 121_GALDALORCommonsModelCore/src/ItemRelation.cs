/*
 * Records an object's place in a container: the container's parent as target, its property name,
 * and an item index that defaults to -1.
 */
using System;

namespace GALDALOR.Commons.ModelCore
{
    public class ItemRelation : Relation
    {
        public ItemRelation(IRelationalContainer collection, int index = -1) : base(collection.GetParent())
        {
            Index = index;
            PropertyName = collection.GetPropertyName();
        }

        public int Index { get; private set; }
        public string PropertyName { get; private set; }

    }
}
