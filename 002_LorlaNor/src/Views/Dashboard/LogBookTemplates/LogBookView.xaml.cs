/*
 * Code-behind for a XAML content view; constructing it loads its markup.
 */
using Xamarin.Forms;

namespace LorlaNor.Views.Dashboard.LogBookTemplates
{
    public partial class LogBookView : ContentView
    {
        public LogBookView()
        {
            InitializeComponent();
        }
    }
}
