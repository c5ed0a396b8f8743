using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Class with extension methods for <see cref="List{T}"/>.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// Removes a list of items from a list.
        /// </summary>
        /// <typeparam name="T">Type of elements to remove from list.</typeparam>
        /// <param name="list">The list.</param>
        /// <param name="items">The items.</param>
        public static void Remove<T>(this IList<T> list, IList<T> items)
        {
            foreach (T item in items)
            {
                // List.Remove removes one occurrence per call, so an item listed twice removes two
                // copies. Items not present are ignored.
                list.Remove(item);
            }
        }

        /// <summary>
        /// Removes all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <typeparam name="T">The type of the elements of <paramref name="list"/></typeparam>
        /// <param name="list">The list from which to remove the elements.</param>
        /// <param name="predicate">The predicate used to determine what elements to remove.</param>
        public static void RemoveWhere<T>(this IList<T> list, System.Func<T, bool> predicate)
        {
            // ToList takes a snapshot first, so the list is not modified while Where is still
            // enumerating it.
            list.Remove(list.Where(predicate).ToList());
        }

        /// <summary>
        /// Concatenates two sequences.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of the input sequences.</typeparam>
        /// <param name="first">The first sequence to concatenate.</param>
        /// <param name="second">The sequence to concatenate to the first sequence.</param>
        /// <returns>An <see cref="T:System.Collections.Generic.IEnumerable`1"/> that contains the concatenated elements of the two input sequences.</returns>
        public static IEnumerable<TSource> Concat<TSource>(this IEnumerable<TSource> first, params TSource[] second)
        {
            // The cast makes the call bind to Enumerable.Concat; passing the array as is would
            // select this method again and recurse without end.
            return first.Concat((IEnumerable<TSource>)second);
        }
    }
}
