/*
 * Builds a popup page from its markup and makes a tap on the dimmed background leave the popup
 * open.
 */
namespace LorlaNor.Views.Popup {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Prism.Ioc;
    using System.Runtime.CompilerServices;
    using Prism.Mvvm;
    using Rg.Plugins.Popup.Pages;
    using System.Xml.Serialization;
    
    
    public partial class ChangeRegionWarningView : global::Rg.Plugins.Popup.Pages.PopupPage {
        
        public ChangeRegionWarningView() {
            this.InitializeComponent();
            // Set after InitializeComponent, so this value overrides any background-close setting
            // the markup may have applied.
            base.CloseWhenBackgroundIsClicked = false;
        }
    }
}
