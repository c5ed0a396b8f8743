// Stand-in for the hull application's data-item attributes (GALDALOR.Nauticus.Hull.HullModel, absent host):
// a data class marks a rule data item, a property info gives a property its display name and description.
using System;

namespace GALDALOR.Nauticus.Hull.HullModel
{
    public enum DataItemEnum { ScriptResult }

    [AttributeUsage(AttributeTargets.Class)]
    public class DataClass : Attribute
    {
        public DataClass(string name, string description, DataItemEnum itemType)
        {
            Name = name;
            Description = description;
            ItemType = itemType;
        }

        public string Name { get; }
        public string Description { get; }
        public DataItemEnum ItemType { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyInfo : Attribute
    {
        public PropertyInfo(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; }
        public string Description { get; }
    }
}
