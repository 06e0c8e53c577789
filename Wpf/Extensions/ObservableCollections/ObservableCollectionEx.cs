/*
 * Keeps a handler on each item that implements INotifyPropertyChanged while it sits in the
 * collection, and re-raises that item's PropertyChanged as ItemPropertyChanged with the item, not
 * the collection, as sender. Every insert, replace, remove and clear pairs the base change with a
 * subscribe or unsubscribe, so an item that leaves stops reporting.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace RalraTra.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Observable collection that also reports property changes of the items it holds.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Subscribe(item);
        }

        protected override void SetItem(int index, T item)
        {
            // Reads the outgoing item before base.SetItem overwrites the slot; done afterwards, it
            // would detach the new item instead of the old one.
            Unsubscribe(this[index]);
            base.SetItem(index, item);
            Subscribe(item);
        }

        protected override void RemoveItem(int index)
        {
            Unsubscribe(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Detaches while the items are still present; after base.ClearItems there is nothing
            // left to enumerate.
            foreach (var item in this)
            {
                Unsubscribe(item);
            }
            base.ClearItems();
        }

        private void Subscribe(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void Unsubscribe(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
