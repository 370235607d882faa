using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MVVM.Framework
{
    /// <summary>
    /// An observable collection whose items can be replaced in one call.
    /// </summary>
    public class SmartObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Replaces the items with the given ones, in order, copying them at once.
        /// </summary>
        public void Repopulate(IEnumerable<T> items)
        {
            Clear();
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }
}
