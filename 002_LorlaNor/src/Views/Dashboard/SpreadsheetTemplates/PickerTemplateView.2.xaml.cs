using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PickerTemplateView : ContentView
	{
		/// <summary>
		/// Code-behind only loads the XAML; all displayed values come from the binding context.
		/// </summary>
		public PickerTemplateView()
		{
			InitializeComponent();
		}
	}
}
