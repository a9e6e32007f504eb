/*
 * Wraps an existing IGrouping and passes Key and enumeration through to it. Two wrappers count as
 * equal when their keys are equal, even if they wrap different groups.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WeatherCN_Phone.Infrastructure
{
    public class GroupingLayer<TKey, TElement> : IGrouping<TKey, TElement>
    {
        private readonly IGrouping<TKey, TElement> grouping;

        public GroupingLayer(IGrouping<TKey, TElement> group)
        {
            grouping = group;
        }

        public TKey Key
        {
            get { return grouping.Key; }
        }

        public IEnumerator<TElement> GetEnumerator()
        {
            return grouping.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return grouping.GetEnumerator();
        }

        /// <summary>
        /// Equality looks only at Key, so the grouped elements never take part in the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            GroupingLayer<TKey, TElement> other = obj as GroupingLayer<TKey, TElement>;
            return other != null ? Key.Equals(other.Key) : false;
        }

        /// <summary>
        /// Hashing on Key alone keeps the hash consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }
    }
}
