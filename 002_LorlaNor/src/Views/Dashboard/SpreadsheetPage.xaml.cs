/*
 * Code-behind for a Xamarin.Forms page that builds its XAML, focuses the picker when a tap gesture
 * fires, and blocks the hardware back button.
 */
using Prism.AppModel;
using Prism.Navigation;
using LorlaNor.ViewModels.Dashboard;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpreadsheetPage : ContentPage
    {
        public SpreadsheetPage()
        {
            InitializeComponent();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            picker?.Focus();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the back button never leaves this
            // page.
            return true;
        }
    }
}
