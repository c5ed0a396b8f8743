// Stand-in for the hull application's grouped report table (GALDALOR.ShipRules.Common.GroupTable / GroupEntry;
// absent host): named groups (e.g. one per frame, then one per panel) holding rule-object rows. Enumerating a
// table or entry gives its rows depth-first, which is how the report writer fills the table's rows.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.ShipRules.Common
{
    public class GroupEntry : IEnumerable
    {
        public string Name { get; set; }
        public object[] Items { get; set; }
        public List<GroupEntry> Entries { get; } = new List<GroupEntry>();

        /// <summary>A group holding rows (an array), or a heading with a value shown beside its name (a string, e.g. a total).</summary>
        public GroupEntry AddGroupEntry(string name, object items = null)
        {
            var entry = new GroupEntry { Name = name, Items = items as object[], Text = items as string };
            Entries.Add(entry);
            return entry;
        }

        public string Text { get; set; }

        /// <summary>True when this group or one below it holds a row.</summary>
        public bool AnyResults() => (Items != null && Items.Length > 0) || Entries.Any(e => e.AnyResults());

        public IEnumerator GetEnumerator()
            => (Items ?? new object[0]).Concat(Entries.SelectMany(e => e.Cast<object>())).GetEnumerator();
    }

    public class GroupTable : GroupEntry
    {
    }
}
