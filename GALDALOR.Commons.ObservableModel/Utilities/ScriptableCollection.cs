using System.Collections.ObjectModel;
using GALDALOR.Commons.ObservableModel.Collections;

namespace GALDALOR.Commons.ObservableModel.Utilities
{
    /// <summary>An observable list that scripts add items to; the base of the model's lists.</summary>
    public class ScriptableCollection<T> : ObservableCollection<T>, IScriptableList<T>
    {
    }
}
