/*
 * Builds a content view whose bindable layout, lastEntriesItems, shows one two-column row per
 * item, with the time of the last change on the left and the last value on the right. The
 * constructor wraps a TemplateLoader in a DataTemplate and then gives the loader the view's own
 * elements. Each row built later can then look up style resources in those elements before falling
 * back to the application's resources.
 */
#pragma warning disable 1591

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates {
    using System.Collections.Generic;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class EntryTemplateView : global::Xamarin.Forms.ContentView {
        
        public EntryTemplateView() {
            InitializeComponent();
            // The last entries of the column are listed with the row built by TemplateLoader.
            TemplateLoader lastEntryTemplateLoader = new TemplateLoader();
            // The template keeps only the method, and LoadDataTemplate runs when the layout builds
            // a row, so parentValues can still be filled after this line.
            DataTemplate lastEntryTemplate = new DataTemplate(lastEntryTemplateLoader.LoadDataTemplate);
            // The order sets lookup priority: after a row's own elements, resources are searched
            // in the template, then lastEntriesItems, then parentGrid, then this view.
            lastEntryTemplateLoader.parentValues = new object[] { lastEntryTemplate, lastEntriesItems, parentGrid, this };
            BindableLayout.SetItemTemplate(lastEntriesItems, lastEntryTemplate);
        }
        
        private sealed partial class TemplateLoader {
            
            /// <summary>
            /// Null until the constructor sets it, and while null FindResource checks only the
            /// passed elements and the application.
            /// </summary>
            internal object[] parentValues;
            
            internal object LoadDataTemplate() {
                Grid grid = new Grid();
                // Each row gets a fresh name scope, so rows built from the same template do not
                // share names.
                NameScope.SetNameScope(grid, new NameScope());
                // The star widths split the row 4:6, so a 300-unit row gives 120 and 180.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.6, GridUnitType.Star) });
                grid.RowSpacing = (double)FindResource("Spacing0", grid);
                grid.Margin = (Thickness)FindResource("Margin0", grid);
                grid.Padding = (Thickness)FindResource("PageMargin5", grid);
                
                Label lastModifiedLabel = new Label();
                Grid.SetColumn(lastModifiedLabel, 0);
                lastModifiedLabel.SetBinding(Label.TextProperty, "FormattedLastModifiedTime");
                lastModifiedLabel.TextColor = (Color)FindResource("LightBlackColor", lastModifiedLabel, grid);
                lastModifiedLabel.FontFamily = "PoppinsRegular";
                lastModifiedLabel.VerticalTextAlignment = TextAlignment.Center;
                lastModifiedLabel.FontSize = (double)FindResource("font14", lastModifiedLabel, grid);
                grid.Children.Add(lastModifiedLabel);
                
                Label lastValueLabel = new Label();
                Grid.SetColumn(lastValueLabel, 1);
                lastValueLabel.SetBinding(Label.TextProperty, "FormattedLastStringValue");
                lastValueLabel.FontFamily = "PoppinsMedium";
                lastValueLabel.VerticalTextAlignment = TextAlignment.Center;
                lastValueLabel.HorizontalTextAlignment = TextAlignment.End;
                lastValueLabel.FontSize = (double)FindResource("font14", lastValueLabel, grid);
                lastValueLabel.SetBinding(Label.TextColorProperty, "FormattedLastStringValueTextColor");
                // Long values are cut at the end rather than wrapping, which keeps each row on a
                // single line.
                lastValueLabel.LineBreakMode = LineBreakMode.TailTruncation;
                grid.Children.Add(lastValueLabel);
                
                return grid;
            }
            
            /// <summary>
            /// Returns the first match in the given elements, then in parentValues, then in
            /// Application.Current, and throws KeyNotFoundException if none has the key. Callers
            /// cast the result, so a value of the wrong type fails with InvalidCastException.
            /// </summary>
            private object FindResource(string key, params object[] elements) {
                List<object> candidates = new List<object>(elements);
                if (parentValues != null)
                    candidates.AddRange(parentValues);
                foreach (object candidate in candidates) {
                    // Visual elements carry their own resources; reading Resources creates an empty
                    // dictionary on elements that never had one.
                    if (candidate is VisualElement element && element.Resources.TryGetValue(key, out object value))
                        return value;
                    // Candidates that are neither visual elements nor dictionaries are skipped.
                    if (candidate is ResourceDictionary dictionary && dictionary.TryGetValue(key, out value))
                        return value;
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
#pragma warning restore 1591
