using System.Collections.Generic;

namespace GALDALOR.Commons.ObservableModel.Collections
{
    /// <summary>A list that scripts add items to (<c>x.List.Add(item);</c>).</summary>
    public interface IScriptableList<T> : IList<T>
    {
    }
}
