/*
 * Sequence helpers: SplitIntoChunks lazily cuts a sequence into consecutive groups of a given
 * size, and ToDistinctDictionary keeps the first element for each key instead of throwing on
 * duplicates. The shorter overloads forward to the four-argument one, passing identity as element
 * selector or null for the default comparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<IEnumerable<T>> SplitIntoChunks<T>(this IEnumerable<T> source, int chunkSize)
        {
            // One chunk is made for each element whose index is a multiple of chunkSize, each
            // skipping again from the start of source; e.g. 7 items with size 3 give chunks of 3,
            // 3 and 1 items. A chunkSize of 0 throws DivideByZeroException on enumeration.
            return source.Where((x, i) => i % chunkSize == 0)
                         .Select((x, i) => source.Skip(i * chunkSize).Take(chunkSize));
        }

        public static Dictionary<TKey, TSource> ToDistinctDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            return ToDistinctDictionary(source, keySelector, x => x, null);
        }

        public static Dictionary<TKey, TSource> ToDistinctDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, IEqualityComparer<TKey> comparer)
        {
            return ToDistinctDictionary(source, keySelector, x => x, comparer);
        }

        public static Dictionary<TKey, TElement> ToDistinctDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector)
        {
            return ToDistinctDictionary(source, keySelector, elementSelector, null);
        }

        public static Dictionary<TKey, TElement> ToDistinctDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector, IEqualityComparer<TKey> comparer)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (keySelector == null)
            {
                throw new ArgumentNullException(nameof(keySelector));
            }
            if (elementSelector == null)
            {
                throw new ArgumentNullException(nameof(elementSelector));
            }

            var results = new Dictionary<TKey, TElement>(comparer);
            foreach (TSource element in source)
            {
                // The key selector runs twice for each element that is added. A null comparer
                // means default equality for TKey, and a null key throws ArgumentNullException.
                if (!results.ContainsKey(keySelector(element)))
                {
                    results.Add(keySelector(element), elementSelector(element));
                }
            }

            return results;
        }
    }
}
