/*
 * Code-behind for a view whose content is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.CustomControls
{
    public partial class ActivityLoaderView : ContentView
    {
        public ActivityLoaderView()
        {
            // Skipping this leaves the view empty.
            InitializeComponent();
        }
    }
}
