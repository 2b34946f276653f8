/*
 * Builds the data template for a two-column row that shows an item's last-modified time on the
 * left and its last value on the right. Both labels bind to properties of each item, and fonts,
 * margins and colours come from keyed resources through FindResource.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
    public partial class RadioTemplateView : ContentView
    {
        private DataTemplate CreateLastValueTemplate()
        {
            // The factory runs once for each item, so every resource lookup happens when a row is
            // created, not when the template is made.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 0d
                };
                // Star widths of 0.4 and 0.6 give the time 40% of the row width and the value 60%.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.6, GridUnitType.Star) });
                grid.Margin = FindResource<Thickness>("Margin0");
                grid.Padding = FindResource<Thickness>("PageMargin5");

                var modifiedLabel = new Label();
                Grid.SetColumn(modifiedLabel, 0);
                modifiedLabel.SetBinding(Label.TextProperty, "FormattedLastModifiedTime");
                modifiedLabel.TextColor = FindResource<Color>("LightBlackColor");
                modifiedLabel.FontFamily = "PoppinsRegular";
                modifiedLabel.VerticalTextAlignment = TextAlignment.Center;
                modifiedLabel.FontSize = FindResource<double>("font14");
                grid.Children.Add(modifiedLabel);

                var valueLabel = new Label();
                Grid.SetColumn(valueLabel, 1);
                valueLabel.SetBinding(Label.TextProperty, "FormattedLastStringValue");
                valueLabel.FontFamily = "PoppinsMedium";
                valueLabel.VerticalTextAlignment = TextAlignment.Center;
                valueLabel.HorizontalTextAlignment = TextAlignment.End;
                valueLabel.FontSize = FindResource<double>("font14");
                // Unlike the time label's fixed colour, the value's colour is bound, so each item
                // can choose its own.
                valueLabel.SetBinding(Label.TextColorProperty, "FormattedLastStringValueTextColor");
                valueLabel.LineBreakMode = LineBreakMode.TailTruncation;
                grid.Children.Add(valueLabel);

                return grid;
            });
        }

        /// <summary>
        /// The view's own Resources are checked before the application's, so a local key overrides
        /// a global one. If the stored value is not of type T, the cast throws.
        /// </summary>
        private T FindResource<T>(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return (T)value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return (T)value;
            // Because this is called inside the template factory, a missing key throws when a row
            // is created.
            throw new KeyNotFoundException("StaticResource not found for key " + key);
        }
    }
}
