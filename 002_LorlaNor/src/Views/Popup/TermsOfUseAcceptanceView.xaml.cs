/*
 * Loads the popup's XAML layout, then sets CloseWhenBackgroundIsClicked to false.
 */
namespace LorlaNor.Views.Popup
{
    public partial class TermsOfUseAcceptanceView
    {
        public TermsOfUseAcceptanceView()
        {
            InitializeComponent();
            CloseWhenBackgroundIsClicked = false;
        }
    }
}
