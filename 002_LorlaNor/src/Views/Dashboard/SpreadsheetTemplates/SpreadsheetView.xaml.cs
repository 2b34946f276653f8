/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML.
 */
using Xamarin.Forms;

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
    public partial class SpreadsheetView : ContentView
    {
        public SpreadsheetView()
        {
            // Loads the XAML layout, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
