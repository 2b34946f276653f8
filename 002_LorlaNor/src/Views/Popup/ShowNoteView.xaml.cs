/*
 * Popup page that builds its XAML layout and stays open when the area outside it is tapped.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Popup
{
    public partial class ShowNoteView : PopupPage
    {
        public ShowNoteView()
        {
            InitializeComponent();
            CloseWhenBackgroundIsClicked = false;
        }
    }
}
