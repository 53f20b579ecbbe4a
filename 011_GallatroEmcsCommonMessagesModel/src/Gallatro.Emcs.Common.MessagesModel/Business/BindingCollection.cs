using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Gallatro.Emcs.Common.MessagesModel.Business
{
    /// <summary>
    ///     Kolekcja pozycji do wiązania w formularzu (lista dynamiczna) nad tablicą modelu: każda zmiana kolekcji
    ///     zapisuje tablicę (pusta kolekcja - brak elementów w XML).
    /// </summary>
    public static class BindingCollection
    {
        public static ObservableCollection<object> Create<T>(T[] items, Action<T[]> setItems) where T : class
        {
            var collection = new ObservableCollection<object>(items ?? new T[0]);
            collection.CollectionChanged += (sender, args) => setItems(collection.Count == 0 ? null : collection.Cast<T>().ToArray());
            return collection;
        }
    }
}
