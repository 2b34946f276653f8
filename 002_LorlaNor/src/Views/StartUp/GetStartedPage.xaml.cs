/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.StartUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GetStartedPage : ContentPage
    {
        public GetStartedPage()
        {
            // Builds the controls declared in the XAML; without this call the page is empty.
            InitializeComponent();
        }
    }
}
