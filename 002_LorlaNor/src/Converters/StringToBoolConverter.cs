/*
 * Reports whether a bound value yields any text. The value is interpolated to a string, so null
 * gives false and any object whose ToString is non-empty gives true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace LorlaNor.Converters
{
	public class StringToBoolConverter : IValueConverter
    {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
			return !string.IsNullOrEmpty($"{value}");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
