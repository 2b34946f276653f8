/*
 * Maps a boolean to a color from app resources: MediumGreyColor for true, WhiteColor for false.
 * The input is unboxed directly, so null or non-bool values throw, and ConvertBack is unsupported.
 */
using LorlaNor.Utils;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace LorlaNor.Converters
{
	public class SaveColumnWarningToColorConverter : IValueConverter
    {
		public object Convert(object isOfflineWarning, Type targetType, object parameter, CultureInfo culture)
		{
			return ((bool)isOfflineWarning)
						? (Color)AppUtils.GetResourceValue("MediumGreyColor")
						: (Color)AppUtils.GetResourceValue("WhiteColor");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
