using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace GarroNix.SpeedMT4 {
    /// <summary>
    /// Implements a dynamic data collection based on generic Collection&lt;T&gt;,
    /// which provides notifications when items get added or removed.
    /// Also provides several methods for easier update of collection.
    /// </summary>
    /// <typeparam name="T">The type of elements in the collection.</typeparam>
    public class ObservableCollectionFast<T> : ObservableCollection<T> {
        /// <summary>
        /// Initializes a new instance of the System.Collections.ObjectModel.Collection(Of T) class.
        /// </summary>
        public ObservableCollectionFast() { }

        /// <summary>
        /// Initializes a new instance of the System.Collections.ObjectModel.Collection(Of T) class that contains elements copied from the specified collection.
        /// </summary>
        /// <param name="collection">The collection from which the elements are copied.</param>
        /// <exception cref="ArgumentNullException">The collection parameter cannot be null</exception>
        public ObservableCollectionFast(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        /// Initializes a new instance of the System.Collections.ObjectModel.Collection(Of T) class that contains elements copied from the specified list
        /// </summary>
        /// <param name="list">The list from which the elements are copied</param>
        /// <exception cref="System.ArgumentNullException">The list parameter cannot be null</exception>
        public ObservableCollectionFast(List<T> list) : base(list) { }
        /// <summary>
        /// Adds the elements of the specified collection to the end of the ObservableCollection(Of T).
        /// </summary>
        /// <param name="range">The collection whose elements shoud be included in the ObservableCollection(Of T). The collection itself cannot be null, but it can contain elements that are null</param>
        public void AddRange(IEnumerable<T> range) {
            // Writing to Items directly skips the per-item notifications that Add would raise, so
            // a large range costs one refresh instead of one per item.
            foreach (var item in range)
                Items.Add(item);
            // These property names match the ones ObservableCollection raises itself, so bindings
            // on Count and the indexer refresh too.
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // Reset is used because WPF collection views reject Add notifications carrying several
            // items. All three notifications fire even for an empty range.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
        /// <summary>
        /// Resets the content of the ObservableCollection(Of T) to the specified collection.
        /// </summary>
        /// <param name="range">The collection whose elements shoud be included in the ObservableCollection(Of T). The collection itself cannot be null, but it can contain elements that are null</param>
        public void Reset(IEnumerable<T> range) {
            // Clearing Items raises nothing here; AddRange then sends one Reset for both the
            // removal and the additions.
            Items.Clear();
            AddRange(range);
        }
    }
}
