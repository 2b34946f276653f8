using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ACODataPage : ContentPage
    {
        public ACODataPage()
        {
            // Shows the download progress of ACODataViewModel; the page is left by navigation only.
            InitializeComponent();
        }
    }
}
