/*
 * Builds the spreadsheet page's layout in code and binds each control to view-model properties by
 * name. The tab header's selected index is bound two-way to the view switcher, so each tab shows
 * one of five lazily created views. A loading overlay, added last, spans the whole grid.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Prism.Behaviors;
using LorlaNor.Constants;
using LorlaNor.ViewModels.Dashboard;
using LorlaNor.Views.CustomControls;
using LorlaNor.Views.Dashboard.LogBookTemplates;
using LorlaNor.Views.Dashboard.SpreadsheetTemplates;
using Sharpnado.Tabs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard
{
    public partial class SpreadsheetPage : ContentPage
    {
        private CustomSearchBar searchBar;
        private BorderlessPicker picker;
        private TabHostView TabHost;
        private ViewSwitcher Switcher;

        private void InitializeComponent()
        {
            var tabStyle = new Style(typeof(UnderlinedTabItem));
            tabStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = GetResource("Height45") });
            tabStyle.Setters.Add(new Setter { Property = TabItem.SelectedTabColorProperty, Value = GetResource("PrimaryColor") });
            tabStyle.Setters.Add(new Setter { Property = TabTextItem.FontFamilyProperty, Value = "Bold" });
            tabStyle.Setters.Add(new Setter { Property = TabTextItem.UnselectedLabelColorProperty, Value = GetResource("LightBlackColor") });
            tabStyle.Setters.Add(new Setter { Property = UnderlinedTabItemBase.UnderlineAllTabProperty, Value = true });

            var svgImageStyle = new Style(typeof(SvgCachedImage));
            svgImageStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = GetResource("Height24") });
            svgImageStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = GetResource("Height24") });

            Resources = new ResourceDictionary();
            Resources.Add("TabStyle", tabStyle);
            Resources.Add(svgImageStyle);

            Title = "Spreadsheets";
            BackgroundColor = (Color)GetResource("WhiteColor");

            bool isMobilePlatform = Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS;

            var titleLabel = new Label
            {
                IsVisible = isMobilePlatform,
                Text = "Spreadsheets",
                TextColor = (Color)GetResource("BlackColor"),
                FontSize = (double)GetResource("font20"),
                Padding = isMobilePlatform ? (Thickness)GetResource("MarginLeft100") : new Thickness(0),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            NavigationPage.SetTitleView(this, titleLabel);

            var mainGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(0.8, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0.2, GridUnitType.Star) }
                },
                RowSpacing = (double)GetResource("Spacing10"),
                Padding = (Thickness)GetResource("PageMargin10"),
                BackgroundColor = (Color)GetResource("WhiteColor")
            };

            // Search bar
            searchBar = new CustomSearchBar
            {
                CancelButtonColor = (Color)GetResource("PrimaryColor"),
                FontSize = (double)GetResource("font15"),
                FontFamily = "PoppinsRegular",
                HeightRequest = (double)GetResource("Height48"),
                PlaceholderColor = (Color)GetResource("LightBlackColor"),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumnSpan(searchBar, 2);
            searchBar.SetBinding(SearchBar.TextProperty, "SearchText");
            searchBar.SetBinding(SearchBar.PlaceholderProperty, "LocalizationSearchPlaceholder");
            var searchBehavior = new EventToCommandBehavior { EventName = "TextChanged" };
            searchBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "SearchSpreadsheetCommand");
            searchBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding("Text", source: searchBar));
            searchBar.Behaviors.Add(searchBehavior);
            mainGrid.Children.Add(searchBar);

            // Plant picker
            var pickerGrid = new Grid
            {
                HeightRequest = (double)GetResource("Height55"),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                ColumnSpacing = 0,
                Padding = (Thickness)GetResource("PageMargin5")
            };
            Grid.SetRow(pickerGrid, 1);

            picker = new BorderlessPicker
            {
                WidthRequest = (double)GetResource("Width200"),
                ItemDisplayBinding = new Binding("PlantName"),
                TitleColor = (Color)GetResource("DarkGreyColor"),
                TextColor = (Color)GetResource("DarkGreyColor"),
                BackgroundColor = (Color)GetResource("WhiteColor"),
                FontSize = (double)GetResource("font16"),
                FontFamily = "PoppinsMedium"
            };
            picker.SetBinding(Picker.ItemsSourceProperty, new Binding("PlantItemSource", BindingMode.TwoWay));
            picker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedPlant", BindingMode.TwoWay));
            picker.SetBinding(Picker.SelectedIndexProperty, new Binding("SelectedPlantItemIndex", BindingMode.TwoWay));
            picker.SetBinding(Picker.TitleProperty, "LocalizationPickerPlantName");
            picker.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Picker.UpdateModeProperty, Xamarin.Forms.PlatformConfiguration.iOSSpecific.UpdateMode.WhenFinished);
            var pickerBehavior = new EventToCommandBehavior { EventName = "SelectedIndexChanged" };
            pickerBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "SelectedItemIndexChangedCommand");
            picker.Behaviors.Add(pickerBehavior);
            pickerGrid.Children.Add(picker);

            var expandImage = new SvgCachedImage
            {
                WidthRequest = (double)GetResource("Height44"),
                HeightRequest = (double)GetResource("Height44"),
                HorizontalOptions = LayoutOptions.Start,
                Source = ImageConstants.ArrowExpandIcon,
                IsVisible = isMobilePlatform
            };
            Grid.SetColumn(expandImage, 1);
            var expandTapGesture = new TapGestureRecognizer();
            expandTapGesture.Tapped += TapGestureRecognizer_Tapped;
            expandImage.GestureRecognizers.Add(expandTapGesture);
            pickerGrid.Children.Add(expandImage);
            mainGrid.Children.Add(pickerGrid);

            // Network and sync status
            var networkLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                Padding = (Thickness)GetResource("PageMargin5")
            };
            Grid.SetRow(networkLayout, 1);
            Grid.SetColumn(networkLayout, 1);
            networkLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNetworkAndSyncUpIconVisible", BindingMode.TwoWay));
            var networkTapGesture = new TapGestureRecognizer();
            networkTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "NetworkAndSyncUpIconTapCommand");
            networkLayout.GestureRecognizers.Add(networkTapGesture);
            var networkImage = new SvgCachedImage
            {
                Margin = (Thickness)GetResource("MarginLR10TB5")
            };
            networkImage.SetBinding(CachedImage.SourceProperty, "NetworkAndSyncUpIcon");
            networkImage.SetBinding(VisualElement.HeightRequestProperty, "NetworkAndSyncUpIconHeight");
            networkImage.SetBinding(VisualElement.WidthRequestProperty, "NetworkAndSyncUpIconWidth");
            networkLayout.Children.Add(networkImage);
            mainGrid.Children.Add(networkLayout);

            // Tabs
            Switcher = new ViewSwitcher
            {
                Animate = true,
                Padding = new Thickness(0)
            };

            TabHost = new TabHostView
            {
                Margin = (Thickness)GetResource("MarginRight5"),
                TabType = TabType.Fixed
            };
            Grid.SetRow(TabHost, 2);
            Grid.SetColumnSpan(TabHost, 2);
            TabHost.SetBinding(TabHostView.SelectedIndexProperty, new Binding("SelectedIndex", BindingMode.TwoWay, source: Switcher));
            TabHost.Tabs.Add(CreateTabItem("LocalizationTabDaily"));
            TabHost.Tabs.Add(CreateTabItem("LocalizationTabFourHour"));
            TabHost.Tabs.Add(CreateTabItem("LocalizationTabHourly"));
            TabHost.Tabs.Add(CreateTabItem("LocalizationTabFourMinute"));
            TabHost.Tabs.Add(CreateTabItem("LocalizationTabLogBooks"));
            mainGrid.Children.Add(TabHost);

            // Order and favourites
            var orderGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) }
                },
                Margin = (Thickness)GetResource("MarginLeftRight10")
            };
            Grid.SetRow(orderGrid, 3);
            Grid.SetColumnSpan(orderGrid, 2);
            orderGrid.SetBinding(VisualElement.IsVisibleProperty, "IsOrderOrFavouriteTabVisible");

            var nameOrderLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Padding = (Thickness)GetResource("PageMargin10")
            };
            Grid.SetColumn(nameOrderLayout, 0);
            var nameOrderTapGesture = new TapGestureRecognizer();
            nameOrderTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "NameDisplayOrderCommand");
            nameOrderLayout.GestureRecognizers.Add(nameOrderTapGesture);
            var nameLabel = new Label
            {
                TextColor = (Color)GetResource("DarkGreyColor"),
                FontSize = (double)GetResource("font15"),
                VerticalTextAlignment = TextAlignment.Center
            };
            nameLabel.SetBinding(Label.TextProperty, "LocalizationName");
            nameOrderLayout.Children.Add(nameLabel);
            var nameOrderImage = new SvgCachedImage
            {
                HeightRequest = (double)GetResource("Height30"),
                WidthRequest = (double)GetResource("Height30")
            };
            nameOrderImage.SetBinding(CachedImage.SourceProperty, "NameOrderSource");
            nameOrderLayout.Children.Add(nameOrderImage);
            orderGrid.Children.Add(nameOrderLayout);

            var favouriteLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                Padding = (Thickness)GetResource("PageMargin10")
            };
            Grid.SetColumn(favouriteLayout, 1);
            var favouriteTapGesture = new TapGestureRecognizer();
            favouriteTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "FavouriteItemsCommand");
            favouriteLayout.GestureRecognizers.Add(favouriteTapGesture);
            var favouriteImage = new SvgCachedImage
            {
                HeightRequest = (double)GetResource("Height30"),
                WidthRequest = (double)GetResource("Height30")
            };
            favouriteImage.SetBinding(CachedImage.SourceProperty, "FavouriteTabSourceIcon");
            favouriteLayout.Children.Add(favouriteImage);
            var favouriteLabel = new Label
            {
                FontSize = (double)GetResource("font15"),
                VerticalTextAlignment = TextAlignment.Center
            };
            favouriteLabel.SetBinding(Label.TextProperty, "LocalizationFavorite");
            favouriteLabel.SetBinding(Label.TextColorProperty, "FavouriteTabTextColor");
            favouriteLayout.Children.Add(favouriteLabel);
            orderGrid.Children.Add(favouriteLayout);
            mainGrid.Children.Add(orderGrid);

            // Tab content
            Grid.SetRow(Switcher, 4);
            Grid.SetColumnSpan(Switcher, 2);
            Switcher.SetBinding(ViewSwitcher.SelectedIndexProperty, new Binding("SelectedViewModelIndex", BindingMode.TwoWay));
            var dailyView = new LazyView<SpreadsheetView>();
            dailyView.SetBinding(BindableObject.BindingContextProperty, ".");
            Switcher.Children.Add(dailyView);
            var fourHourView = new LazyView<SpreadsheetView>();
            fourHourView.SetBinding(BindableObject.BindingContextProperty, ".");
            Switcher.Children.Add(fourHourView);
            var hourlyView = new LazyView<SpreadsheetView>();
            hourlyView.SetBinding(BindableObject.BindingContextProperty, ".");
            Switcher.Children.Add(hourlyView);
            var fourMinuteView = new LazyView<SpreadsheetView>();
            fourMinuteView.SetBinding(BindableObject.BindingContextProperty, ".");
            Switcher.Children.Add(fourMinuteView);
            var logBookView = new LazyView<LogBookView>();
            logBookView.SetBinding(BindableObject.BindingContextProperty, ".");
            Switcher.Children.Add(logBookView);
            mainGrid.Children.Add(Switcher);

            // Loader
            var loaderView = new ActivityLoaderView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            loaderView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            Grid.SetRow(loaderView, 0);
            Grid.SetRowSpan(loaderView, 5);
            Grid.SetColumn(loaderView, 0);
            Grid.SetColumnSpan(loaderView, 2);
            mainGrid.Children.Add(loaderView);

            Content = mainGrid;
        }

        private UnderlinedTabItem CreateTabItem(string labelPath)
        {
            // The "TabStyle" lookup only finds the style because InitializeComponent adds it to
            // the page dictionary before creating any tabs.
            var tabItem = new UnderlinedTabItem
            {
                Style = (Style)GetResource("TabStyle"),
                LabelSize = Device.Idiom == TargetIdiom.Tablet ? 18 : 14
            };
            tabItem.SetBinding(TabTextItem.LabelProperty, labelPath);
            return tabItem;
        }

        /// <summary>
        /// Checks the page dictionary first, then the application's. If neither has the key, this
        /// returns null, and the Color, double or Thickness casts in InitializeComponent then
        /// throw.
        /// </summary>
        private object GetResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            Application.Current.Resources.TryGetValue(key, out value);
            return value;
        }
    }
}
