/*
 * Code-behind for a Xamarin.Forms page whose content comes entirely from its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace LorlaNor.Views.Login
{ 
    public partial class RecoverUsernamePage : ContentPage
    {
        public RecoverUsernamePage()
        {
            // Loads the XAML layout; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
