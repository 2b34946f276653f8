/*
 * Builds the item templates for two bindable layouts declared in XAML. One template lists
 * drop-down choices and sends the tapped item to a command. The other shows recent entries as a
 * row with a time and a value. The constructor installs both templates after the XAML loads, and
 * the entry template gets its margins, colour and font size from a lookup that checks the view's
 * resources before the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomPickerTemplateView : ContentView
    {
        public CustomPickerTemplateView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns dropDownItems, lastEntriesItems and
            // parentGrid; the templates read parentGrid each time they build an item.
            BindableLayout.SetItemTemplate(dropDownItems, CreateDropDownItemTemplate());
            BindableLayout.SetItemTemplate(lastEntriesItems, CreateLastEntryTemplate());
        }

        private DataTemplate CreateDropDownItemTemplate()
        {
            // The factory runs once per item, so each row gets its own grid, label and tap
            // recognizer.
            return new DataTemplate(() =>
            {
                var itemGrid = new Grid
                {
                    Padding = new Thickness(10d)
                };
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var tapGesture = new TapGestureRecognizer();
                // Each row's binding context is its item, so the command is read from the binding
                // context two parents above parentGrid, while the "." binding passes the tapped
                // item as the parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("Parent.Parent.BindingContext.DropDownItemSelectCommand", source: parentGrid));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                itemGrid.GestureRecognizers.Add(tapGesture);

                var nameLabel = new Label
                {
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name", BindingMode.TwoWay));
                Grid.SetRow(nameLabel, 0);
                itemGrid.Children.Add(nameLabel);

                return itemGrid;
            });
        }

        private DataTemplate CreateLastEntryTemplate()
        {
            return new DataTemplate(() =>
            {
                // Every key read here must exist in the view or application resources: a missing
                // key returns null, and unboxing null into Thickness, Color or double throws when
                // the row is created.
                var entryGrid = new Grid
                {
                    RowSpacing = 0d,
                    Margin = (Thickness)FindStaticResource("Margin0"),
                    Padding = (Thickness)FindStaticResource("PageMargin5")
                };
                // Star weights share the width in proportion, so 0.4 against 0.6 gives the time
                // column 40 percent and the value column 60 percent.
                entryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4d, GridUnitType.Star) });
                entryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.6d, GridUnitType.Star) });

                var modifiedTimeLabel = new Label
                {
                    TextColor = (Color)FindStaticResource("LightBlackColor"),
                    FontFamily = "PoppinsRegular",
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = (double)FindStaticResource("font14")
                };
                Grid.SetColumn(modifiedTimeLabel, 0);
                modifiedTimeLabel.SetBinding(Label.TextProperty, new Binding("FormattedLastModifiedTime"));
                entryGrid.Children.Add(modifiedTimeLabel);

                var valueLabel = new Label
                {
                    FontFamily = "PoppinsMedium",
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.End,
                    FontSize = (double)FindStaticResource("font14"),
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                Grid.SetColumn(valueLabel, 1);
                valueLabel.SetBinding(Label.TextProperty, new Binding("FormattedLastStringValue"));
                // Text and colour both come from the item, so each value can carry its own colour.
                valueLabel.SetBinding(Label.TextColorProperty, new Binding("FormattedLastStringValueTextColor"));
                entryGrid.Children.Add(valueLabel);

                return entryGrid;
            });
        }

        /// <summary>
        /// Searches the view's own Resources first, so a key defined there hides the same key at
        /// application level; returns null when neither dictionary has the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
