/*
 * Supplies the cell template selector for the spreadsheet details page's column rows. Four factory
 * methods each wrap one template view type in a DataTemplate. The nested selector builds one
 * template of each kind and picks among them by the row model's TemplateType.
 */
using Xamarin.Forms;
using LorlaNor.Enums;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Views.Dashboard.SpreadsheetTemplates;

namespace LorlaNor.Views.Dashboard {
    
    public partial class SpreadsheetDetailsPage {
        
        private static DataTemplate CreateEntryTemplate() {
            return new DataTemplate(() => new EntryTemplateView());
        }
        
        private static DataTemplate CreatePickerTemplate() {
            return new DataTemplate(() => new PickerTemplateView());
        }
        
        private static DataTemplate CreateCustomPickerTemplate() {
            return new DataTemplate(() => new CustomPickerTemplateView());
        }
        
        private static DataTemplate CreateRadioTemplate() {
            return new DataTemplate(() => new RadioTemplateView());
        }
        
        /// <summary>
        /// Chooses each column's cell by its TemplateType; the page's column list uses it.
        /// </summary>
        public static DataTemplateSelector ColumnTemplateSelector { get; } = new ColumnTemplateSelectorByType();
        
        private sealed class ColumnTemplateSelectorByType : DataTemplateSelector {
            /// <summary>
            /// The static property holds a single selector, so every row shares these four template
            /// objects. Each template's lambda still builds a new view every time a cell is
            /// created.
            /// </summary>
            private readonly DataTemplate entryTemplate = CreateEntryTemplate();
            private readonly DataTemplate pickerTemplate = CreatePickerTemplate();
            private readonly DataTemplate customPickerTemplate = CreateCustomPickerTemplate();
            private readonly DataTemplate radioTemplate = CreateRadioTemplate();
            
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
                // A null item, a non-WSRowModel item, or any unlisted TemplateType gives no
                // matching case, so the default returns the entry template.
                switch ((item as WSRowModel)?.TemplateType) {
                    case WSDefinitionControlType.PickerType:
                        return pickerTemplate;
                    case WSDefinitionControlType.CustomPickerType:
                        return customPickerTemplate;
                    case WSDefinitionControlType.RadioType:
                        return radioTemplate;
                    default:
                        return entryTemplate;
                }
            }
        }
    }
}
