/*
 * Shows model date values as text and parses edited text back into the type of the bound field.
 * Only DateTime gets a fixed format; other values use their own ToString.
 */
namespace Generator.EDD.Utils
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Types;
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Pole tekstowe daty / czasu modelu komunikatu (DateType i DateTime rrrr-MM-dd, TimeType GG:mm:ss, DateTimeType rrrr-MM-ddTGG:mm:ss).
    /// </summary>
    public class DateTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTime date ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : value?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unparseable text returns Binding.DoNothing, so the source keeps its previous value.
            if (!DateTime.TryParse(value as string, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
                return Binding.DoNothing;

            // A nullable target such as DateType? is unwrapped before the type checks.
            Type target = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (target == typeof(TimeType))
                return (TimeType)dateTime;
            if (target == typeof(DateTimeType))
                return (DateTimeType)dateTime;
            // Any time part the user typed is dropped for a plain DateTime field.
            if (target == typeof(DateTime))
                return dateTime.Date;
            return (DateType)dateTime;
        }
    }
}
