using System;
using System.Collections.Generic;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>Comparers built from a key selector.</summary>
    public static class DelegateComparer
    {
        public static IComparer<T> Ascending<T>(Func<T, int> key)
        {
            // CompareTo is used instead of subtraction, so extreme keys cannot overflow.
            return Comparer<T>.Create((x, y) => key(x).CompareTo(key(y)));
        }
    }
}
