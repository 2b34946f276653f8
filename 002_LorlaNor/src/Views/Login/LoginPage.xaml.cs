/*
 * Builds the page from its XAML, which is compiled at build time; the constructor does nothing
 * else.
 */
using FFImageLoading.Forms;
using LorlaNor.Constants;
using LorlaNor.ViewModels.Login;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage
    {
        public LoginPage()
        {
            // Controls named in the XAML stay null until this call creates them.
            InitializeComponent();
        }
    }
}
