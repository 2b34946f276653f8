/*
 * Xamarin.Forms page whose constructor only builds its XAML-declared layout via
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Login {
	public partial class PasswordResetEmailSentPage : ContentPage {
		public PasswordResetEmailSentPage () => InitializeComponent ();
	}
}
