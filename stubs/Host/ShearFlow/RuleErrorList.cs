// Stand-in for the host's rule error list (Allegro.TaskExecution, absent host): the messages a calculation collects.
// h/ruleshost holds a fuller RuleErrorList in stubs/Host/Rules/Tasks.cs; on merge keep that one and give it
// IEnumerable<Entry> over Entries (SYDEVO's ShearFlower enumerates the list), then drop this file.
using System.Collections;
using System.Collections.Generic;

namespace Allegro.TaskExecution
{
    public class RuleErrorList : IEnumerable<RuleErrorList.Entry>
    {
        public class Entry
        {
            public string Description { get; set; }
        }

        public List<Entry> Entries { get; } = new List<Entry>();

        public IEnumerator<Entry> GetEnumerator() => Entries.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Entries.GetEnumerator();
    }
}
