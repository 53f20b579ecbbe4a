namespace Generator.EDD.Utils
{
    using Logic.EDD.Utils;
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Wiąże listę wyboru wartości formularza (wyliczenie podane w ConverterParameter, np. Logic.EDD.Models.DeliveryClosingFlagType, albo string - sam kod)
    /// z polem modelu komunikatu (wyliczenie DDEnumTypes) po kodzie XML wartości.
    /// </summary>
    public class EnumCodeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return EnumCodeHelper.Convert(value, (Type)parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return EnumCodeHelper.Convert(value, targetType);
        }
    }
}
