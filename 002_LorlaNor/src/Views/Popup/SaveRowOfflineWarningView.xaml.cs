/*
 * Shows a popup page built from its XAML markup that stays open when the surrounding background is
 * tapped.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace LorlaNor.Views.Popup
{
    public partial class SaveRowOfflineWarningView : PopupPage
    {
        public SaveRowOfflineWarningView()
        {
            InitializeComponent();

            // With this false, tapping outside the popup does not dismiss it.
            CloseWhenBackgroundIsClicked = false;
        }
    }
}
