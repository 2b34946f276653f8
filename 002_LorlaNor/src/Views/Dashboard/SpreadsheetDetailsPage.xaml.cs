/*
 * Code-behind for a spreadsheet details page. It links the date-time picker's update command to
 * the view model's command, reports calendar taps to analytics and broadcasts "IsDataChanged", and
 * focuses or unfocuses pickers when the view model sends named MessagingCenter messages.
 * Subscriptions are added in OnAppearing and removed in OnDisappearing, so those messages reach
 * the page only while it is shown.
 */
using System;
using System.Threading.Tasks;
using LorlaNor.Constants;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Dashboard;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpreadsheetDetailsPage : ContentPage
    {
        public SpreadsheetDetailsPage()
        {
            InitializeComponent();
            // The BindingContext must already be a SpreadsheetDetailsPageViewModel once
            // InitializeComponent returns. Otherwise the "as" cast yields null and this line
            // throws a NullReferenceException.
            dateTimePicker.UpdateValueCommand = (BindingContext as SpreadsheetDetailsPageViewModel).UpdateDateTimeValueCommand;
        }

        private void DateFrame_Clicked(object sender, EventArgs e)
        {
            AnalyticUtils.SendEvent("Calendar_used");

            // The page itself is the sender, so only subscribers registered for the
            // SpreadsheetDetailsPage sender type receive this message.
            MessagingCenter.Send(this, "IsDataChanged");
        }

        private void DateTimeFrame_Clicked(object sender, EventArgs e)
        {
            // Same analytics event name as the plain date frame, so the two frames are not told
            // apart in analytics.
            AnalyticUtils.SendEvent("Calendar_used");

            MessagingCenter.Send(this, "IsDataChanged");
        }

        #region // HACK: This is a hack to focus DatePicker to fetch the date/time on UWP. If In DataTemplate we fecth value via .Date or .Time cannot fetch at first load.
        private async void FocusDatePicker_UWP(SpreadsheetDetailsPageViewModel obj)
        {
            //HACK: (38-3) Make difference between user manually focuing on DatePicker and Programatically focusing. Otherwise it will open Editor immediately, after loading the date.
            AppConstants.IsDatePickerFocusProgrammatically_UWP = true;
            // The null-conditional skips the call when the UWP picker was not created from the
            // XAML.
            datePickerUWP?.Focus();
            // The 1500 ms wait keeps the shared static flag raised while the focus events
            // triggered above are handled. Because the method is async void, callers cannot await
            // it.
            await Task.Delay(1500);
            AppConstants.IsDatePickerFocusProgrammatically_UWP = false;
        }

        private void UnfocusDatePicker_UWP(SpreadsheetDetailsPageViewModel obj)
        {
            datePickerUWP?.Unfocus();
        }
        #endregion

        private void FocusDatePicker(SpreadsheetDetailsPageViewModel obj)
        {
            datePicker?.Focus();
        }

        private void FocusDateTimePicker(SpreadsheetDetailsPageViewModel obj)
        {
            // Focuses the inner DatePicker of the composite control. The call is skipped if the
            // control or its inner picker is null.
            dateTimePicker?.DatePicker?.Focus();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Only messages whose sender is a SpreadsheetDetailsPageViewModel and whose name
            // matches exactly reach the handler.
            MessagingCenter.Subscribe<SpreadsheetDetailsPageViewModel>(
              this,
              "DatePicker",
              FocusDatePicker);

            MessagingCenter.Subscribe<SpreadsheetDetailsPageViewModel>(
              this,
              "DateTimePicker",
              FocusDateTimePicker);

            #region // HACK: This is a hack to focus DatePicker to fetch the date/time on UWP. If In DataTemplate we fecth value via .Date or .Time cannot fetch at first load.
            MessagingCenter.Subscribe<SpreadsheetDetailsPageViewModel>(
              this,
              "DatePickerFocus_UWP",
              FocusDatePicker_UWP);

            MessagingCenter.Subscribe<SpreadsheetDetailsPageViewModel>(
              this,
              "DatePickerUnfocus_UWP",
              UnfocusDatePicker_UWP);
            #endregion
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Each unsubscribe must repeat the sender type and message name used in OnAppearing. A
            // leftover subscription would keep handlers running while the page is hidden, and the
            // next OnAppearing would add a second one.
            MessagingCenter.Unsubscribe<SpreadsheetDetailsPageViewModel>(
               this,
               "DatePicker");

            MessagingCenter.Unsubscribe<SpreadsheetDetailsPageViewModel>(
               this,
               "DateTimePicker");

            MessagingCenter.Unsubscribe<SpreadsheetDetailsPageViewModel>(
               this,
               "DatePickerFocus_UWP");

            MessagingCenter.Unsubscribe<SpreadsheetDetailsPageViewModel>(
               this,
               "DatePickerUnfocus_UWP");
        }
    }
}
