/*
 * Code-behind for a content page that connects its date-time picker to the view model's update
 * command, focuses pickers on taps or on view-model messages, and reports calendar use.
 */
namespace LorlaNor.Views.Dashboard
{
#region Using Directives

using LorlaNor.Utils;
using LorlaNor.ViewModels.Dashboard;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

/// <summary>
/// AddNotePage class.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddNotePage : ContentPage
{
	#region Constructors and Destructors

	/// <summary>
	/// Initializes a new instance of the AddNotePage class.
	/// </summary>
	public AddNotePage()
	{
		InitializeComponent();

		// Needs BindingContext to already be an AddNotePageViewModel once InitializeComponent
		// returns, or the as-cast gives null and this line throws.
		this.dateTimePicker.UpdateValueCommand = (this.BindingContext as AddNotePageViewModel).UpdateDateTimeValueCommand;
		this.tagsList.ItemTemplate = CreateTagTemplate();
	}

	#endregion

	#region Event Handling

	private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
	{
		this.logbookPicker?.Focus();
	}

	private void DateTimeFrame_Clicked(object sender, EventArgs e)
	{
		AnalyticUtils.SendEvent("Calendar_used");
		// The message carries this page as sender, so only subscribers registered for AddNotePage
		// receive it.
		MessagingCenter.Send(this, "IsDataChanged");
	}
	private void FocusDateTimePicker(AddNotePageViewModel obj)
	{
		this.dateTimePicker?.DatePicker?.Focus();
	}
	protected override void OnAppearing()
	{
		base.OnAppearing();
		// Subscribing here and unsubscribing in OnDisappearing with the same sender type and
		// message name limits focus requests to while the page is visible.
		MessagingCenter.Subscribe<AddNotePageViewModel>(this, "DateTimePicker", FocusDateTimePicker);
	}
	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		MessagingCenter.Unsubscribe<AddNotePageViewModel>(this, "DateTimePicker");
	}
		#endregion
	}
}
