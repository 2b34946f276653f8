/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its XAML, compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeniedPage : ContentPage
    {
        public DeniedPage()
        {
            // Loads the XAML-declared content; without this call the page would render empty.
            InitializeComponent();
        }
    }
}
