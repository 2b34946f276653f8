/*
 * Passes taps on this spreadsheet cell view to its borderless picker by giving that picker focus.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickerTemplateView : ContentView
    {
        public PickerTemplateView()
        {
            InitializeComponent();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Focusing a Xamarin.Forms Picker opens its selection list, so a tap here acts like
            // tapping the picker.
            borderlessPicker.Focus();
        }
    }
}
