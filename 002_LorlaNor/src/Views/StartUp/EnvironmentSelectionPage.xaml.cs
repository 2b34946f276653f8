/*
 * Start-up page code-behind whose tap handler passes input focus to the picker declared in XAML.
 */
using LorlaNor.Constants;
using Xamarin.Forms;

namespace LorlaNor.Views.StartUp
{
    public partial class EnvironmentSelectionPage : ContentPage
    {
        public EnvironmentSelectionPage()
        {
            // Builds the XAML tree and assigns the picker field that the tap handler focuses.
            InitializeComponent();
        }

        private void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            picker?.Focus();
        }
    }
}
