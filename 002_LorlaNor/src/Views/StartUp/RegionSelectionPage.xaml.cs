/*
 * Start-up page whose tap handler moves focus to the picker named in its XAML, so tapping opens
 * the picker.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.StartUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegionSelectionPage : ContentPage
    {
        public RegionSelectionPage()
        {
            InitializeComponent();
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The null-conditional call skips focusing when the picker field is null.
            picker?.Focus();
        }
    }
}
