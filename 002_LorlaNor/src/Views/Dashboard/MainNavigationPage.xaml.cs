/*
 * Dims and restores the detail area of a master-detail layout as its menu opens and closes. On
 * iOS, when the detail's current page is a SpreadsheetPage, opening the menu saves that page's
 * background colors, blackens the page, may fade it, and closing restores the saved colors and
 * full opacity. Size allocation records the page width and orientation that decide whether dimming
 * happens. The back button is consumed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainNavigationPage : MasterDetailPage
    {
        private Xamarin.Forms.Color origContentBgColor;
        private Xamarin.Forms.Color origPageBgColor;
        private bool isPortrait;
        private double splitWidth;
        /// <summary>
        /// Width captured at the first menu opening with a SpreadsheetPage showing; once nonzero it
        /// is kept.
        /// </summary>
        private double oldFullWidth;

        public MainNavigationPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The keyboard is hidden on every toggle on all platforms; the color and fade handling
        /// below runs only on iOS.
        /// </summary>
        private void MasterDetailPage_IsPresentedChanged(object sender, System.EventArgs e)
        {
            // hide soft keyboard
            Xamarin.Forms.DependencyService.Get<DependencyServices.IKeyboardHelperService>().HideKeyboard();

            if (sender is MasterDetailPage mdp && Xamarin.Forms.Device.RuntimePlatform == Device.iOS)
            {
                bool menuIsPresented = mdp.IsPresented;

                SpreadsheetPage _currentPage;

                if (menuIsPresented)
                {
                    // menu opened
                    _currentPage = (mdp.Detail as NavigationPage).CurrentPage as SpreadsheetPage;

                    if (_currentPage != null)
                    {
                        // For example, if the first opening sees width 768, oldFullWidth stays 768
                        // even after later widths change.
                        if (oldFullWidth == 0)
                        {
                            oldFullWidth = splitWidth;
                        }

                        origPageBgColor = _currentPage.BackgroundColor;
                        origContentBgColor = _currentPage.Content.BackgroundColor;

                        _currentPage.BackgroundColor = Color.Black;

                        // Phones always fade; tablets fade only in portrait at the width recorded
                        // on first opening.
                        if (Device.Idiom == TargetIdiom.Phone
                            || (Device.Idiom == TargetIdiom.Tablet
                                && isPortrait
                                && oldFullWidth == splitWidth))
                        {
                            (mdp.Detail as NavigationPage).FadeTo(0.5);
                            _currentPage.Content.FadeTo(0.5);
                        }

                        // A page content with no color of its own would otherwise show the black
                        // page behind it.
                        if (_currentPage.Content.BackgroundColor == Color.Default)
                        {
                            (mdp.Detail as NavigationPage).BarBackgroundColor = Color.White;
                            _currentPage.Content.BackgroundColor = Color.White;
                        }
                    }
                }
                else
                {
                    // menu closed
                    _currentPage = (mdp.Detail as NavigationPage).CurrentPage as SpreadsheetPage;

                    if (_currentPage != null)
                    {
                        (Detail as NavigationPage).BarBackgroundColor = Color.White;

                        (mdp.Detail as NavigationPage).BarTextColor = Color.Black;

                        // These restore the colors saved at the last opening.
                        _currentPage.BackgroundColor = origPageBgColor;
                        _currentPage.Content.BackgroundColor = origContentBgColor;

                        _currentPage.Content.FadeTo(1);
                        (mdp.Detail as NavigationPage).FadeTo(1);
                    }
                }
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            splitWidth = width;

            var display = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
            var screenWidth = display.Width;
            var screenHeight = display.Height;

            // Portrait needs both the screen and this page to be taller than wide.
            isPortrait = screenWidth < screenHeight && width < height;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press handled, so no back navigation occurs.
            return true;
        }
    }
}
