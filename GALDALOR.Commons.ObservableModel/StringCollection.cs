using GALDALOR.Commons.ObservableModel.Utilities;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>An observable list of strings, written by the serializer as one item per string.</summary>
    public class StringCollection : ScriptableCollection<string>
    {
    }
}
