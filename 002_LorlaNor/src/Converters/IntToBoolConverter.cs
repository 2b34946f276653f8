using System;
using System.Globalization;
using Xamarin.Forms;

namespace LorlaNor.Converters
{
    public class IntToBoolConverter : IValueConverter
    {
        /// <summary>
        /// A count above zero gives true; anything else gives false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int number && number > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
