using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>An observable list of strings, written by the serializer as one item per string.</summary>
    public class StringCollection : ObservableCollection<string>
    {
        public StringCollection()
        {
        }

        public StringCollection(IEnumerable<string> items) : base(items)
        {
        }
    }
}
