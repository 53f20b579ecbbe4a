/*
 * Narrows the product purpose dictionary for a WPF multi-binding to the purposes mapped to the
 * current excise product code and CN code. values holds, in order, the excise product code, CN
 * code, full purpose list and mapping list. A non-string first value or any null among the others
 * yields an empty collection.
 */
namespace Generator.EDD.Utils
{
    using global::Common;
    using Logic.EDD.Models.DD733;
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;

    public class ProductPurposeMappingConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if(values[0] != null && values[0] is string exciseProductCode)
            {
                if (values[1] != null && values[2] != null && values[3] != null)
                {
                    string cnCode = (string)values[1];
                    ObservableCollection<DictionaryItem<string>> allProductPurposes = (ObservableCollection<DictionaryItem<string>>)values[2];
                    ObservableCollection<ProductPurposeMappingType> mappingCollection = (ObservableCollection<ProductPurposeMappingType>)values[3];

                    // A mapping applies when the CN code starts with its pattern and its excise
                    // product code matches exactly; for example, CN code 22030001 matches pattern
                    // 2203. Purposes from every matching mapping are merged, and mappings with no
                    // purposes are skipped.
                    var filteredPurposes = mappingCollection
                        .Where(a => cnCode.StartsWith(a.CnCodePattern) && a.ExciseProductCodeType == exciseProductCode)
                        .Where(a => a.ProductPurposes != null)
                        .SelectMany(a => a.ProductPurposes);

                    // Keeps the order of the full purpose list. filteredPurposes is a deferred
                    // query, so the mapping filter runs again for each purpose checked.
                    return new ObservableCollection<DictionaryItem<string>>(allProductPurposes
                       .Where(a => filteredPurposes.Contains(a.Value)));
                }
            }

            return new ObservableCollection<DictionaryItem<string>>();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
