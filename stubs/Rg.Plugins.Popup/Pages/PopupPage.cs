// Stand-in for Rg.Plugins.Popup, which no registry here serves: the page type the app's
// popups derive from. It is shown over the current screen by PopupNavigation, not pushed.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        /// <summary>When false, a tap outside the popup's content leaves it open.</summary>
        public bool CloseWhenBackgroundIsClicked
        {
            get { return (bool)GetValue(CloseWhenBackgroundIsClickedProperty); }
            set { SetValue(CloseWhenBackgroundIsClickedProperty, value); }
        }
    }
}
