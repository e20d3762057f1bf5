// Stand-in for WPF's collection views: System.ComponentModel.ICollectionView (WindowsBase) and
// System.Windows.Data.CollectionViewSource.GetDefaultView (PresentationFramework). Written from the
// Hogameme view model, which takes the default view of a collection, sets Filter and calls Refresh.
// The view enumerates the source items that pass the filter and announces a reset on Refresh and
// whenever the source collection changes.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace System.ComponentModel
{
    public interface ICollectionView : IEnumerable, INotifyCollectionChanged
    {
        /// <summary>Items for which this returns false are left out of the view; null shows all.</summary>
        Predicate<object> Filter { get; set; }

        /// <summary>Re-applies the filter and tells listeners the view was rebuilt.</summary>
        void Refresh();
    }
}

namespace System.Windows.Data
{
    public static class CollectionViewSource
    {
        private static readonly ConditionalWeakTable<object, ICollectionView> Views = new ConditionalWeakTable<object, ICollectionView>();

        /// <summary>The one shared view of a collection (the same object on every call); null for null.</summary>
        public static ICollectionView GetDefaultView(object source)
        {
            if (source == null) return null;
            if (source is ICollectionView v) return v;
            if (!(source is IEnumerable items)) throw new ArgumentException("source must be an IEnumerable", nameof(source));
            return Views.GetValue(source, s => new FilteredCollectionView(items));
        }

        private sealed class FilteredCollectionView : ICollectionView
        {
            private readonly IEnumerable _source;
            private Predicate<object> _filter;

            public FilteredCollectionView(IEnumerable source)
            {
                _source = source;
                if (source is INotifyCollectionChanged ncc)
                    ncc.CollectionChanged += (s, e) => CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            public Predicate<object> Filter
            {
                get => _filter;
                set { _filter = value; Refresh(); }
            }

            public void Refresh()
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            public IEnumerator GetEnumerator()
            {
                var filter = _filter;
                foreach (object item in _source)
                    if (filter == null || filter(item)) yield return item;
            }
        }
    }
}
