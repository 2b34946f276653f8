using System;
using FFImageLoading.Svg.Forms;
using LorlaNor.Constants;
using Xamarin.Forms;

namespace LorlaNor.Views.Dashboard
{
    public partial class LogBookDetailsPage : ContentPage
    {
        private sealed partial class NoteTemplateLoader
        {
            /// <summary>
            /// Builds one note cell per call. parentValues and root must be set before the template
            /// first runs, since GetResource and the page bindings read them.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var noteLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 5d
                };

                var noteTimeLabel = new Label
                {
                    FontFamily = "PoppinsMedium",
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = (double)GetResource("font16"),
                    TextColor = (Color)GetResource("DarkGreyColor")
                };
                noteTimeLabel.SetBinding(Label.TextProperty, "FormattedNoteTime");
                noteLayout.Children.Add(noteTimeLabel);

                var headerLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };

                var logBookIcon = new SvgCachedImage
                {
                    HeightRequest = (double)GetResource("Height24"),
                    WidthRequest = (double)GetResource("Height24"),
                    Source = ImageConstants.LogBookIcon,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                headerLayout.Children.Add(logBookIcon);

                var logBookNameLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "PoppinsRegular",
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    FontSize = (double)GetResource("font16"),
                    TextColor = (Color)GetResource("DarkGreyColor")
                };
                logBookNameLabel.SetBinding(Label.TextProperty, "LogBookName");
                headerLayout.Children.Add(logBookNameLabel);

                var cloudOffIcon = new SvgCachedImage
                {
                    HeightRequest = (double)GetResource("Height24"),
                    WidthRequest = (double)GetResource("Height24"),
                    Source = ImageConstants.CloudOffIcon,
                    Margin = (Thickness)GetResource("MarginLeftRight5"),
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(cloudOffIcon, 1);
                // Each note decides for itself whether the cloud-off icon shows.
                cloudOffIcon.SetBinding(VisualElement.IsVisibleProperty, "ShowCloudIcon");
                headerLayout.Children.Add(cloudOffIcon);

                noteLayout.Children.Add(headerLayout);

                var tagsLayout = new FlexLayout
                {
                    Wrap = FlexWrap.Wrap,
                    Direction = FlexDirection.Row,
                    JustifyContent = FlexJustify.Start,
                    AlignItems = FlexAlignItems.Start,
                    AlignContent = FlexAlignContent.Start,
                    Padding = (Thickness)GetResource("PagePadding0")
                };
                tagsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Tags");

                var tagLoader = new TagTemplateLoader();
                var tagTemplate = new DataTemplate(tagLoader.LoadDataTemplate);
                // Resource lookup order for tags is the tag template, the tags layout, the note
                // layout, then this loader's own parents. With two parents, the array has five
                // slots and the parents land in slots 3 and 4.
                var tagParents = new object[parentValues.Length + 3];
                Array.Copy(parentValues, 0, tagParents, 3, parentValues.Length);
                tagParents[0] = tagTemplate;
                tagParents[1] = tagsLayout;
                tagParents[2] = noteLayout;
                tagLoader.parentValues = tagParents;
                // The page root is shared so tag cells can bind to the page's view model as the
                // note cells do.
                tagLoader.root = root;
                // The loader is fully set up before it is attached, so no tag is built with empty
                // parents.
                BindableLayout.SetItemTemplate(tagsLayout, tagTemplate);
                noteLayout.Children.Add(tagsLayout);

                var createdLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "PoppinsRegular",
                    FontSize = (double)GetResource("font14"),
                    TextColor = (Color)GetResource("DarkGreyColor")
                };
                var createdByLabelSpan = new Span();
                // The caption texts live on the page's view model, not on the note item, so these
                // spans bind to the root's BindingContext.
                createdByLabelSpan.SetBinding(Span.TextProperty, new Binding("BindingContext.LocalizationCreatedBy", source: root));
                var createdUserSpan = new Span();
                createdUserSpan.SetBinding(Span.TextProperty, "NoteRecordInfo.CreatedUserName");
                var createdOnLabelSpan = new Span();
                createdOnLabelSpan.SetBinding(Span.TextProperty, new Binding("BindingContext.LocalizationOn", source: root));
                var createdOnSpan = new Span();
                createdOnSpan.SetBinding(Span.TextProperty, "NoteRecordInfo.CreatedOn");
                createdLabel.FormattedText = new FormattedString
                {
                    Spans =
                    {
                        createdByLabelSpan,
                        createdUserSpan,
                        new Span { Text = " " },
                        createdOnLabelSpan,
                        createdOnSpan
                    }
                };
                noteLayout.Children.Add(createdLabel);

                var editedLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                // The pencil icon and text are hidden together when the note was not edited.
                editedLayout.SetBinding(VisualElement.IsVisibleProperty, "NoteRecordInfo.IsEditedByLabelVisible");

                var pencilIcon = new SvgCachedImage
                {
                    HeightRequest = (double)GetResource("Height24"),
                    WidthRequest = (double)GetResource("Height24"),
                    Source = ImageConstants.PencilIcon,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                editedLayout.Children.Add(pencilIcon);

                var editedLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "PoppinsRegular",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    FontSize = (double)GetResource("font14"),
                    TextColor = (Color)GetResource("MagentaColor")
                };
                var editedByLabelSpan = new Span();
                editedByLabelSpan.SetBinding(Span.TextProperty, new Binding("BindingContext.LocalizationEditedBy", source: root));
                var modifiedUserSpan = new Span();
                modifiedUserSpan.SetBinding(Span.TextProperty, "NoteRecordInfo.ModifiedUserName");
                var modifiedOnLabelSpan = new Span();
                modifiedOnLabelSpan.SetBinding(Span.TextProperty, new Binding("BindingContext.LocalizationOn", source: root));
                var modifiedOnSpan = new Span();
                modifiedOnSpan.SetBinding(Span.TextProperty, "NoteRecordInfo.ModifiedOn");
                editedLabel.FormattedText = new FormattedString
                {
                    Spans =
                    {
                        editedByLabelSpan,
                        modifiedUserSpan,
                        new Span { Text = " " },
                        modifiedOnLabelSpan,
                        modifiedOnSpan
                    }
                };
                editedLayout.Children.Add(editedLabel);

                noteLayout.Children.Add(editedLayout);

                var noteTextLabel = new Label
                {
                    TextType = TextType.Html,
                    FontFamily = "PoppinsLight",
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = (double)GetResource("font16"),
                    TextColor = (Color)GetResource("DarkGreyColor")
                };
                noteTextLabel.SetBinding(Label.TextProperty, "NoteText");
                Grid.SetColumnSpan(noteTextLabel, 2);
                noteLayout.Children.Add(noteTextLabel);

                return noteLayout;
            }

            private object GetResource(string key)
            {
                // The nearest parent with the key wins. Entries that are not visual elements, such
                // as templates, and elements without resources are skipped.
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                }
                // The application resources are the last resort. A key found nowhere throws
                // KeyNotFoundException carrying the key.
                return Application.Current.Resources.TryGetValue(key, out var applicationValue) ? applicationValue : throw new System.Collections.Generic.KeyNotFoundException(key);
            }
        }
    }
}
