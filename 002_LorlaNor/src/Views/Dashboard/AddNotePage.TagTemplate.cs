/*
 * Builds the template that shows each tag as black text bound to the item's TagName, inside a
 * vertical stack padded by ten units.
 */
using Xamarin.Forms;

namespace LorlaNor.Views.Dashboard {
    
    public partial class AddNotePage : ContentPage {
        
        private static DataTemplate CreateTagTemplate() {
            // The factory lambda runs once for each displayed item, so every tag gets its own
            // label and stack instead of sharing one view.
            return new DataTemplate(() => {
                Label label = new Label();
                label.SetBinding(Label.TextProperty, new Binding("TagName", BindingMode.TwoWay));
                label.TextColor = Color.Black;
                Grid.SetRow(label, 0);
                label.HorizontalOptions = LayoutOptions.StartAndExpand;
                label.VerticalOptions = LayoutOptions.Center;
                return new StackLayout {
                    Padding = new Thickness(10.0),
                    Orientation = StackOrientation.Vertical,
                    Children = { label }
                };
            });
        }
    }
}
