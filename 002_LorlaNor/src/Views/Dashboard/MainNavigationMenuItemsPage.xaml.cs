/*
 * Code-behind for a Xamarin.Forms page whose layout is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainNavigationMenuItemsPage : ContentPage
    {
        public MainNavigationMenuItemsPage()
        {
            // Builds the XAML-declared elements; anything using named elements must run after
            // this.
            InitializeComponent();
        }
    }
}
