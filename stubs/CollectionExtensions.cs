// Stand-in for the maker's library Ralsatra.ApplicationFramework (not served by any registry):
// only the members that Ident.Controls calls.
namespace Ralsatra.ApplicationFramework.Foundation.Utility.Collections
{
    using System.Collections.Generic;

    /// <summary>
    /// Extensions for collections.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Adds the items to the end of the collection.
        /// </summary>
        /// <typeparam name="T">The type of the items.</typeparam>
        /// <param name="collection">The collection.</param>
        /// <param name="items">The items to add.</param>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
