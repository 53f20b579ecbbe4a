using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Generator.ESAD.Utils
{
    /// <summary>
    /// Lista formularza (UserControlsDynamicList) dla tablicy modelu komunikatu, która nie ma własnej listy do wiązania:
    /// wiązanie do obiektu z tablicą, parametr - nazwa tablicy; każda zmiana listy trafia do tablicy (pusta lista - brak elementów).
    /// </summary>
    public class ModelArrayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var property = value?.GetType().GetProperty((string) parameter);
            if (property == null)
                return null;

            var collection = new ObservableCollection<object>(((Array) property.GetValue(value))?.Cast<object>() ?? Enumerable.Empty<object>());
            collection.CollectionChanged += (sender, e) =>
            {
                var items = Array.CreateInstance(property.PropertyType.GetElementType(), collection.Count);
                Array.Copy(collection.ToArray(), items, collection.Count);
                property.SetValue(value, collection.Count == 0 ? null : items);
            };
            return collection;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
