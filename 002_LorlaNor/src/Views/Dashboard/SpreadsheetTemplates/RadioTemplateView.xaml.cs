/*
 * Builds in code a spreadsheet row view showing a location name, a column header, bound radio
 * buttons, note links and a last-entries panel, stacked in six auto-height grid rows, with styling
 * values fetched by FindStaticResource.
 */
namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
    using FFImageLoading.Forms;
    using FFImageLoading.Svg.Forms;
    using LorlaNor.Constants;
    using LorlaNor.UIModels.Dashboard;
    using Sharpnado.Shades;
    using Xamarin.Forms;

    using Rectangle = Xamarin.Forms.Shapes.Rectangle;

    public partial class RadioTemplateView : ContentView
    {
        private Grid parentGrid;
        private Rectangle topSeparator;
        private Label label;
        private StackLayout RadioButtonsStackLayout;
        private Grid lastEntriesGrid;
        private Rectangle bottomSeparator;

        /// <summary>
        /// Names are registered before the Disabled state is built, because its setters find their
        /// targets by name. Resources is assigned before any lookup, so the local template key is
        /// already available.
        /// </summary>
        private void InitializeComponent()
        {
            parentGrid = new Grid();
            topSeparator = new Rectangle();
            label = new Label();
            RadioButtonsStackLayout = new StackLayout();
            lastEntriesGrid = new Grid();
            bottomSeparator = new Rectangle();

            var nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("parentGrid", parentGrid);
            parentGrid.StyleId = "parentGrid";
            nameScope.RegisterName("topSeparator", topSeparator);
            topSeparator.StyleId = "topSeparator";
            nameScope.RegisterName("label", label);
            label.StyleId = "label";
            nameScope.RegisterName("RadioButtonsStackLayout", RadioButtonsStackLayout);
            RadioButtonsStackLayout.StyleId = "RadioButtonsStackLayout";
            nameScope.RegisterName("lastEntriesGrid", lastEntriesGrid);
            lastEntriesGrid.StyleId = "lastEntriesGrid";
            nameScope.RegisterName("bottomSeparator", bottomSeparator);
            bottomSeparator.StyleId = "bottomSeparator";

            var resources = new ResourceDictionary();
            var radioButtonTemplate = new ControlTemplate(LoadRadioItemTemplate);
            resources.Add("RadioButtonTemplate", radioButtonTemplate);
            Resources = resources;

            BindingContext = new WSRowModel();

            parentGrid.Margin = (Thickness)FindStaticResource("MarginLR10TB4");
            parentGrid.BackgroundColor = (Color)FindStaticResource("WhiteColor");
            parentGrid.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("InverseBoolConverter")));
            parentGrid.RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
            };
            parentGrid.ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
            };

            var disabledState = new VisualState { Name = "Disabled" };
            disabledState.Setters.Add(new Setter { TargetName = "lastEntriesGrid", Property = VisualElement.IsVisibleProperty, Value = false });
            disabledState.Setters.Add(new Setter { TargetName = "label", Property = Label.TextColorProperty, Value = FindStaticResource("FadedGreyColor") });
            disabledState.Setters.Add(new Setter { TargetName = "topSeparator", Property = Xamarin.Forms.Shapes.Shape.FillProperty, Value = FindStaticResource("FadedGreyColor") });
            disabledState.Setters.Add(new Setter { TargetName = "bottomSeparator", Property = Xamarin.Forms.Shapes.Shape.FillProperty, Value = FindStaticResource("FadedGreyColor") });
            var visualStates = new VisualStateGroup { Name = "VisualStates" };
            visualStates.States.Add(new VisualState { Name = "Normal" });
            visualStates.States.Add(disabledState);
            VisualStateManager.GetVisualStateGroups(parentGrid).Add(visualStates);

            Grid.SetRow(topSeparator, 0);
            Grid.SetColumn(topSeparator, 0);
            topSeparator.Margin = (Thickness)FindStaticResource("MarginBottom10");
            topSeparator.Fill = (Color)FindStaticResource("LightBlackColor");
            topSeparator.HeightRequest = 2;
            topSeparator.HorizontalOptions = LayoutOptions.Fill;
            parentGrid.Children.Add(topSeparator);

            var locationLabel = new Label();
            Grid.SetRow(locationLabel, 1);
            Grid.SetColumn(locationLabel, 0);
            locationLabel.SetBinding(Label.TextProperty, "LocationName");
            locationLabel.SetBinding(Label.TextColorProperty, "DefaultColor");
            locationLabel.FontSize = (double)FindStaticResource("font14");
            locationLabel.LineBreakMode = LineBreakMode.HeadTruncation;
            locationLabel.Padding = (Thickness)FindStaticResource("MarginLeftRight5");
            parentGrid.Children.Add(locationLabel);

            var columnStackLayout = new StackLayout();
            Grid.SetRow(columnStackLayout, 2);
            columnStackLayout.Orientation = StackOrientation.Horizontal;
            columnStackLayout.Spacing = 5;
            columnStackLayout.Padding = (Thickness)FindStaticResource("MarginLeftRight5");
            columnStackLayout.Margin = new Thickness(0);

            label.FontSize = (double)FindStaticResource("font14");
            label.SetBinding(Label.TextProperty, "ColumnName");
            label.TextColor = (Color)FindStaticResource("LightBlackColor");
            label.Margin = (Thickness)FindStaticResource("MarginBottom4");
            label.FontFamily = "PoppinsMedium";
            label.HorizontalOptions = LayoutOptions.StartAndExpand;
            label.VerticalOptions = LayoutOptions.Center;
            columnStackLayout.Children.Add(label);

            var cloudIcon = new SvgCachedImage();
            cloudIcon.HeightRequest = (double)FindStaticResource("Height24");
            cloudIcon.WidthRequest = (double)FindStaticResource("Height24");
            cloudIcon.SetBinding(CachedImage.SourceProperty, "CloudIconSource");
            cloudIcon.HorizontalOptions = LayoutOptions.End;
            cloudIcon.VerticalOptions = LayoutOptions.Center;
            cloudIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasNoteWithNoOption", BindingMode.TwoWay));
            columnStackLayout.Children.Add(cloudIcon);

            var lastEditLabel = new Label();
            lastEditLabel.LineBreakMode = LineBreakMode.HeadTruncation;
            lastEditLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CellModifiedTimeStamp", converter: (IValueConverter)FindStaticResource("StringToBoolConverter")));
            lastEditLabel.SetBinding(Label.TextProperty, "FormattedLastEditColumnInfo");
            lastEditLabel.TextColor = (Color)FindStaticResource("LightBlackColor");
            lastEditLabel.FontSize = (double)FindStaticResource("font14");
            lastEditLabel.HorizontalOptions = LayoutOptions.End;
            lastEditLabel.VerticalTextAlignment = TextAlignment.Center;
            columnStackLayout.Children.Add(lastEditLabel);
            parentGrid.Children.Add(columnStackLayout);

            Grid.SetRow(RadioButtonsStackLayout, 3);
            Grid.SetColumn(RadioButtonsStackLayout, 0);
            RadioButtonsStackLayout.Margin = (Thickness)FindStaticResource("MarginBottom4");
            RadioButtonsStackLayout.SetBinding(RadioButtonGroup.GroupNameProperty, "RadioButtonGroupName");
            RadioButtonsStackLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DropDownItemSource");
            var radioButtonItemTemplateLoader = new RadioButtonItemTemplateLoader { root = this };
            var radioButtonItemTemplate = new DataTemplate(radioButtonItemTemplateLoader.LoadDataTemplate);
            radioButtonItemTemplateLoader.parentValues = new object[] { radioButtonItemTemplate, RadioButtonsStackLayout, parentGrid, this };
            BindableLayout.SetItemTemplate(RadioButtonsStackLayout, radioButtonItemTemplate);
            parentGrid.Children.Add(RadioButtonsStackLayout);

            Grid.SetRow(lastEntriesGrid, 4);
            Grid.SetColumn(lastEntriesGrid, 0);
            lastEntriesGrid.Margin = (Thickness)FindStaticResource("MarginBottom10");
            lastEntriesGrid.RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
            };

            var notesStackLayout = new StackLayout();
            Grid.SetRow(notesStackLayout, 0);
            notesStackLayout.Orientation = StackOrientation.Horizontal;

            var addNoteLabel = new Label();
            addNoteLabel.SetBinding(Label.TextProperty, new Binding("Parent.Parent.BindingContext.LocalizationAddNote", source: parentGrid));
            addNoteLabel.VerticalOptions = LayoutOptions.Center;
            addNoteLabel.TextColor = (Color)FindStaticResource("LightBlackColor");
            addNoteLabel.FontSize = (double)FindStaticResource("font14");
            addNoteLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasNote", converter: (IValueConverter)FindStaticResource("InverseBoolConverter")));
            addNoteLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
            addNoteLabel.Padding = (Thickness)FindStaticResource("MarginL0T0R10B10");
            var addNoteTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            addNoteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Parent.Parent.BindingContext.ShowNoteCommand", source: parentGrid));
            addNoteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            addNoteLabel.GestureRecognizers.Add(addNoteTap);
            notesStackLayout.Children.Add(addNoteLabel);

            var editNoteLabel = new Label();
            editNoteLabel.SetBinding(Label.TextProperty, new Binding("Parent.Parent.BindingContext.LocalizationEditNote", source: parentGrid));
            editNoteLabel.VerticalOptions = LayoutOptions.Center;
            editNoteLabel.TextColor = (Color)FindStaticResource("LightBlackColor");
            editNoteLabel.FontSize = (double)FindStaticResource("font14");
            editNoteLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNote");
            editNoteLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
            editNoteLabel.Padding = (Thickness)FindStaticResource("MarginL0T0R10B10");
            var editNoteTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            editNoteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Parent.Parent.BindingContext.ShowNoteCommand", source: parentGrid));
            editNoteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            editNoteLabel.GestureRecognizers.Add(editNoteTap);
            notesStackLayout.Children.Add(editNoteLabel);

            var lastEntriesLabel = new Label();
            lastEntriesLabel.SetBinding(Label.TextProperty, "LocalizationLastEntries");
            lastEntriesLabel.SetBinding(Label.TextColorProperty, "LastEntriesLabelTextColor");
            lastEntriesLabel.FontSize = (double)FindStaticResource("font14");
            lastEntriesLabel.Padding = (Thickness)FindStaticResource("MarginL10T0R0B10");
            lastEntriesLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
            var lastEntriesTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            lastEntriesTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Parent.Parent.BindingContext.ShowLastEntriesDataCommand", source: parentGrid));
            lastEntriesTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            lastEntriesLabel.GestureRecognizers.Add(lastEntriesTap);
            notesStackLayout.Children.Add(lastEntriesLabel);
            lastEntriesGrid.Children.Add(notesStackLayout);

            var lastEntriesShadows = new Shadows();
            Grid.SetRow(lastEntriesShadows, 1);
            lastEntriesShadows.CornerRadius = (int)FindStaticResource("Corner5");
            lastEntriesShadows.SetBinding(VisualElement.IsVisibleProperty, "IsShowLastEntriesDataVisible");
            lastEntriesShadows.SetValue(Shadows.ShadesProperty, new[]
            {
                new Shade { BlurRadius = 6, Opacity = 0.1, Offset = new Point(-1, -1), Color = Color.Black },
                new Shade { BlurRadius = 6, Opacity = 0.16, Offset = new Point(5, 5), Color = Color.Black },
            });

            var lastEntriesFrame = new Frame();
            lastEntriesFrame.CornerRadius = 5f;
            lastEntriesFrame.BackgroundColor = (Color)FindStaticResource("WhiteColor");
            lastEntriesFrame.Padding = (Thickness)FindStaticResource("PageMargin5");
            lastEntriesFrame.HasShadow = false;

            var lastEntriesContent = new StackLayout();
            lastEntriesContent.Orientation = StackOrientation.Vertical;
            lastEntriesContent.Spacing = (double)FindStaticResource("Spacing10");

            var lastEntriesItems = new StackLayout();
            lastEntriesItems.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("LastEntriesItemSource", BindingMode.TwoWay));
            lastEntriesItems.Orientation = StackOrientation.Vertical;
            var lastEntryItemTemplate = CreateLastValueTemplate();
            BindableLayout.SetItemTemplate(lastEntriesItems, lastEntryItemTemplate);
            lastEntriesContent.Children.Add(lastEntriesItems);

            var noDataStackLayout = new StackLayout();
            noDataStackLayout.SetBinding(VisualElement.IsVisibleProperty, "HasNoLastEntriesData");
            noDataStackLayout.Orientation = StackOrientation.Vertical;
            noDataStackLayout.Padding = (Thickness)FindStaticResource("PageMargin20");

            var noDataImage = new SvgCachedImage();
            noDataImage.HeightRequest = (double)FindStaticResource("Height35");
            noDataImage.WidthRequest = (double)FindStaticResource("Height35");
            noDataImage.Source = ImageConstants.NoDataIcon;
            noDataImage.HorizontalOptions = LayoutOptions.Center;
            noDataStackLayout.Children.Add(noDataImage);

            var noDataLabel = new Label();
            noDataLabel.HorizontalTextAlignment = TextAlignment.Center;
            noDataLabel.HorizontalOptions = LayoutOptions.Center;
            noDataLabel.SetBinding(Label.TextProperty, new Binding("Parent.Parent.BindingContext.LocalizationNoLastEntriesData", source: parentGrid));
            noDataLabel.TextColor = (Color)FindStaticResource("LightBlackColor");
            noDataLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            noDataLabel.FontFamily = "PoppinsRegular";
            noDataLabel.FontSize = (double)FindStaticResource("font16");
            noDataStackLayout.Children.Add(noDataLabel);
            lastEntriesContent.Children.Add(noDataStackLayout);

            lastEntriesFrame.Content = lastEntriesContent;
            lastEntriesShadows.Content = lastEntriesFrame;
            lastEntriesGrid.Children.Add(lastEntriesShadows);
            parentGrid.Children.Add(lastEntriesGrid);

            Grid.SetRow(bottomSeparator, 5);
            Grid.SetColumn(bottomSeparator, 0);
            bottomSeparator.Fill = (Color)FindStaticResource("LightBlackColor");
            bottomSeparator.HeightRequest = 2;
            bottomSeparator.HorizontalOptions = LayoutOptions.Fill;
            parentGrid.Children.Add(bottomSeparator);

            Content = parentGrid;
        }

        /// <summary>
        /// Looks in the view's own dictionary first, then the application's with its merged sets;
        /// throws KeyNotFoundException when the key is in neither.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources.TryGetValue(key, out value) ? value : throw new System.Collections.Generic.KeyNotFoundException(key);
        }
    }
}
