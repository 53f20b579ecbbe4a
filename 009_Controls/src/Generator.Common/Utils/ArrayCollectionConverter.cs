using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;

namespace Generator.Common.Utils
{
    /// <summary>
    /// Lista dynamiczna formularza nad tablicą modelu komunikatu (011), która nie ma własnej kolekcji do wiązania:
    /// wartość to obiekt z tablicą, parametr - nazwa jej właściwości; każda zmiana listy zapisuje tablicę (pusta - brak elementów w XML).
    /// </summary>
    [ValueConversion(typeof(object), typeof(ObservableCollection<object>))]
    public class ArrayCollectionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var property = value?.GetType().GetProperty((string)parameter);
            if (property == null)
                return null;

            var collection = new ObservableCollection<object>(((IEnumerable)property.GetValue(value))?.Cast<object>() ?? Enumerable.Empty<object>());
            collection.CollectionChanged += (sender, args) =>
            {
                var items = Array.CreateInstance(property.PropertyType.GetElementType(), collection.Count);
                ((ICollection)collection).CopyTo(items, 0);
                property.SetValue(value, collection.Count == 0 ? null : items);
            };
            return collection;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
