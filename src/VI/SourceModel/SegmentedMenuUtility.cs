using System;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Utility for sorting a segmented menu.
    /// </summary>
    internal static class SegmentedMenuUtility
    {
        /// <summary>
        /// Sorts an enumerable of generic list items (sources or strings) in segments separated by the items that match splitPredicate;
        /// each matching item stays in place and the items between them are sorted independently.
        /// For example, strings "delta", "alpha", "<foo>", "gamma", "beta" with predicate [String delimited by angle brackets] would 
        /// result in "alpha", "delta", "<foo>", "beta", "gamma".
        /// </summary>
        /// <typeparam name="TListItem">The type of item in the list</typeparam>
        /// <typeparam name="TSortKey">The type by which to sort the list</typeparam>
        /// <param name="resources">Resources to sort.</param>
        /// <param name="splitPredicate">Determines whether the given item separates the neighboring items into independently sorted segments.</param>
        /// <param name="sortKeySelector">Per-item callback to retrieve the sort key.</param>
        /// <param name="comparer">Comparer object to use for sorting.</param>
        /// <returns>Sorted content where the segments between elements matching splitPredicate are sorted individually.</returns>
        public static IEnumerable<TListItem> SortSegmentedMenu<TListItem, TSortKey>(this IEnumerable<TListItem> resources, Func<TListItem, bool> splitPredicate, Func<TListItem, TSortKey> sortKeySelector, IComparer<TSortKey> comparer)
        {
            // Each matching item becomes its own one-item segment between the buckets around it.
            // Empty buckets are kept, and since they sort to nothing they do no harm.
            var splitSegments = new List<IEnumerable<TListItem>>();
            var bucket = new List<TListItem>();

            foreach (var resource in resources)
            {
                if (splitPredicate(resource))
                {
                    // The bucket is added and then replaced rather than cleared, because the list
                    // already added still refers to it.
                    splitSegments.Add(bucket);
                    splitSegments.Add(new List<TListItem>() { resource });
                    bucket = new List<TListItem>();
                }
                else
                {
                    bucket.Add(resource);
                }
            }

            // The last bucket holds the items after the final separator, or all of the items if
            // none matched.
            splitSegments.Add(bucket);
            IEnumerable<TListItem> sortedResources = Enumerable.Empty<TListItem>();
            // The concatenation is lazy, so the OrderBy calls run only when the result is
            // enumerated. OrderBy is a stable sort, so items with equal keys keep their input
            // order.
            splitSegments.ForEach(split => sortedResources = sortedResources.Concat(split.OrderBy(resource => sortKeySelector(resource), comparer)));

            return sortedResources;
        }
    }
}
