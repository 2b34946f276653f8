/*
 * Popup page code-behind that builds its layout from compiled XAML.
 */
using Prism.Mvvm;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Popup
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class SheetMeasurementsView : PopupPage
    {
        public SheetMeasurementsView()
        {
            this.InitializeComponent();
            // Taps on the background outside the popup do not dismiss it.
            CloseWhenBackgroundIsClicked = false;
        }
    }
}
