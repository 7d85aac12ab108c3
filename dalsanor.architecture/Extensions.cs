/*
 * Copies any sequence into an ObservableCollection in the same order, so bindings see later adds
 * and removes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace dalsanor
{
    public static class EnumerableExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items);
        }
    }
}
