/*
 * Maps a boolean binding value to a theme color: true gives the MediumGreyColor resource and false
 * gives SecondaryColor. The direct unboxing cast throws on null or non-bool input, and ConvertBack
 * is unsupported.
 */
using LorlaNor.Utils;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace LorlaNor.Converters
{
	public class OnlineOfflineToColorConverter : IValueConverter
    {
		public object Convert(object isOffline, Type targetType, object parameter, CultureInfo culture)
        {
			return ((bool) isOffline) 
                        ? (Color)AppUtils.GetResourceValue("MediumGreyColor")
                        : (Color)AppUtils.GetResourceValue("SecondaryColor");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
			throw new NotImplementedException();
		}
	}
}
