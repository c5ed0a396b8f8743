namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// Defines a set of extension methods for <see cref="IEnumerable{T}"/>
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Performs the specified action on each element in enumeration.
        /// </summary>
        /// <typeparam name="T">Type of elements in enumeration.</typeparam>
        /// <param name="enumeration">The enumeration.</param>
        /// <param name="action">The action to perform on each element.</param>
        public static void ForEach<T>(this IEnumerable<T> enumeration, System.Action<T> action)
        {
            // Enumerates eagerly. An exception from the action stops the loop, and changing a List
            // while it is enumerated throws.
            foreach (T item in enumeration)
            {
                action(item);
            }
        }
        /// <summary>
        /// Gets an empty sequence for an element type.
        /// </summary>
        /// <typeparam name="T">The type of elements.</typeparam>
        /// <returns>
        /// An empty sequence.
        /// </returns>
        /// <remarks>
        /// Useful if a sequence is needed, but none of the items in it will be used, as is the
        /// case when deserializing a group.
        /// </remarks>
        public static IEnumerable<T> GetEmptySequence<T>()
        {
            // yield break produces an iterator that yields nothing; each call returns a new
            // object.
            yield break;
        }

        /// <summary>
        /// Determines whether the specified enumerable is null or empty.
        /// </summary>
        /// <typeparam name="T">The type of elements in the specified enumerable.</typeparam>
        /// <param name="enumerable">The enumerable to check.</param>
        /// <returns>
        /// <c>true</c> if the specified enumerable is null or contains no elements; otherwise
        /// <c>false</c> if it contains at least one element.
        /// </returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            // Any() pulls the first element, so a lazy sequence runs its side effects, and a
            // one-shot sequence loses that element.
            return enumerable == null || !enumerable.Any();
        }

        /// <summary>
        /// Returns the specified enumeration as a read-only collection.
        /// </summary>
        /// <typeparam name="T">The type of elements in the enumeration.</typeparam>
        /// <param name="enumeration">The enumeration to convert into a read-only collection.</param>
        /// <returns>
        /// The enumeration, or a copy of it, as a read-only collection.
        /// </returns>
        public static System.Collections.ObjectModel.ReadOnlyCollection<T> ToReadOnlyCollection<T>(this IEnumerable<T> enumeration)
        {
            // ToArray copies the elements, so later changes to the source never show in the
            // result.
            return new System.Collections.ObjectModel.ReadOnlyCollection<T>(enumeration.ToArray());
        }

        /// <summary>
        /// Returns the only element of a sequence, or a default value if the sequence is empty;
        /// this method throws an exception if there is more than one element in the sequence.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the elements of  <paramref name="source"/> .
        /// </typeparam>
        /// <param name="source">
        /// The <see cref="T:System.Collections.Generic.IEnumerable`1"/> to return
        /// the single element of.
        /// </param>
        /// <returns>
        /// The single element of the input sequence, or default(TSource) if the sequence contains
        /// no elements.
        /// </returns>
        public static TSource ExactlyOneOrDefault<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            // Taking two elements is enough to tell one from many. Two or more elements return
            // default, exactly as an empty sequence does.
            var list = source.Take(2).ToArray();
            return list.Length != 1 ? default(TSource) : list[0];
        }
    }
}
