using System;
using System.Collections.Generic;

namespace SYDEVO.Base
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// A new dictionary holding me and then each of the others; a key already present takes
        /// merge(present value, other value).
        /// </summary>
        public static Dictionary<TKey, TValue> MergeLeft<TKey, TValue>(this Dictionary<TKey, TValue> me, Func<TValue, TValue, TValue> merge,
            params IDictionary<TKey, TValue>[] others)
        {
            var result = new Dictionary<TKey, TValue>(me, me.Comparer);
            foreach (var other in others)
            {
                foreach (var pair in other)
                {
                    result[pair.Key] = result.TryGetValue(pair.Key, out var present) ? merge(present, pair.Value) : pair.Value;
                }
            }

            return result;
        }
    }
}
