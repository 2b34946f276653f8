/*
 * Builds a page whose notes list uses item templates made in code rather than in XAML. A note
 * loader receives the page as its root so that loaders can call back into the page's private
 * template factory. Tag rows are horizontal stacks of an SVG tag icon and a label bound to
 * TagName. Their sizes, margins and colours come from resources looked up on the page first and
 * then on the application.
 */
using LorlaNor.Constants;
using Xamarin.Forms.Xaml;
using LorlaNor.ViewModels.Dashboard;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace LorlaNor.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogBookDetailsPage : ContentPage
    {
        public LogBookDetailsPage()
        {
            // This must run first, because it creates notesList, which is used below.
            InitializeComponent();
            // The notes are listed with the note row built by the loader in LogBookDetailsPage.NoteTemplateLoader.cs.
            var noteLoader = new NoteTemplateLoader { root = this };
            var noteTemplate = new DataTemplate(noteLoader.LoadDataTemplate);
            // This is assigned after the template exists because the array holds the template
            // itself. The loader's delegate runs only when the list builds rows, so by then these
            // values are set.
            noteLoader.parentValues = new object[] { noteTemplate, notesList, this };
            notesList.ItemTemplate = noteTemplate;
        }

        private sealed partial class NoteTemplateLoader
        {
            internal object[] parentValues;
            internal LogBookDetailsPage root;
        }

        /// <summary>
        /// Tag row loader of the note template; the row is the one CreateTagItemTemplate builds.
        /// </summary>
        private sealed class TagTemplateLoader
        {
            internal object[] parentValues;
            internal LogBookDetailsPage root;

            /// <summary>
            /// root must be set before this is called. Each call builds a new template and creates
            /// a new view, so rows never share a view.
            /// </summary>
            internal object LoadDataTemplate()
            {
                return root.CreateTagItemTemplate().CreateContent();
            }
        }

        private DataTemplate CreateTagItemTemplate()
        {
            // The factory runs once per CreateContent call, so each row gets its own layout, icon
            // and label.
            return new DataTemplate(() =>
            {
                var tagLayout = new StackLayout
                {
                    Spacing = 5d,
                    Orientation = StackOrientation.Horizontal,
                    Margin = (Thickness)GetResource("MarginL0T0R10B0")
                };

                var tagIcon = new SvgCachedImage
                {
                    HeightRequest = (double)GetResource("Height24"),
                    WidthRequest = (double)GetResource("Height24"),
                    Source = ImageConstants.TagEnableIcon
                };
                Grid.SetColumn(tagIcon, 0);
                tagLayout.Children.Add(tagIcon);

                var tagNameLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "PoppinsRegular",
                    HorizontalOptions = LayoutOptions.Fill,
                    FontSize = (double)GetResource("font16"),
                    TextColor = (Color)GetResource("DarkGreyColor")
                };
                Grid.SetColumn(tagNameLabel, 1);
                // The path resolves against the row's BindingContext, so each tag item needs a
                // TagName property or the label shows no text.
                tagNameLabel.SetBinding(Label.TextProperty, "TagName");
                tagLayout.Children.Add(tagNameLabel);

                return tagLayout;
            });
        }

        private object GetResource(string key)
        {
            // Page resources take precedence, so a page-level "font16" overrides the application's
            // entry.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // The lookup includes merged dictionaries and throws KeyNotFoundException when the key is missing at both
            // levels, and the callers' casts throw if the stored value has a different type.
            return Application.Current.Resources.TryGetValue(key, out var applicationValue) ? applicationValue : throw new System.Collections.Generic.KeyNotFoundException(key);
        }
    }
}
