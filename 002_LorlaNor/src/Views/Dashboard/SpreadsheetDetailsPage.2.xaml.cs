using Xamarin.Forms;
using LorlaNor.Views.Dashboard.SpreadsheetTemplates;

namespace LorlaNor.Views.Dashboard {
    
    public partial class SpreadsheetDetailsPage {
        
        /// <summary>
        /// Each template gets a factory lambda, so every row that uses it gets its own new view
        /// instead of sharing one instance.
        /// </summary>
        private static DataTemplate CreateEntryTemplate() {
            return new DataTemplate(() => new EntryTemplateView());
        }
        
        private static DataTemplate CreatePickerTemplate() {
            return new DataTemplate(() => new PickerTemplateView());
        }
        
        /// <summary>
        /// Kept apart from the plain picker template so rows of the custom picker kind get their
        /// own view type.
        /// </summary>
        private static DataTemplate CreateCustomPickerTemplate() {
            return new DataTemplate(() => new CustomPickerTemplateView());
        }
        
        private static DataTemplate CreateRadioTemplate() {
            return new DataTemplate(() => new RadioTemplateView());
        }
    }
}
