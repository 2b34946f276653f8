/*
 * Pairs a date picker and a time picker declared in XAML into one DateTime value, with focus that
 * a SpreadsheetDetailsPageViewModel can drive through MessagingCenter. When the date picker
 * closes, focus moves to the time picker and the chosen date is merged. When the time picker
 * closes, the time is stored and, if neither picker is focused, the formatted value goes to
 * UpdateValueCommand. The programmatic focus and unfocus routines raise the static AppConstants
 * flag for fixed delays, so these handlers skip chaining and the command while focus moves without
 * the user.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using LorlaNor.Constants;
using LorlaNor.ViewModels.Dashboard;
using Xamarin.Forms;

namespace LorlaNor.Views.CustomControls
{
    public partial class DateTimePicker_UWP : ContentView
    {
        private string _stringFormat;

        public string StringFormat
        {
            get => _stringFormat ?? "ddd, dd MMM yyyy, h:mm tt";
            set => _stringFormat = value;
        }

        public static readonly BindableProperty IsDateTimePickerUWPEnabledProperty = BindableProperty.Create(
            nameof(IsDateTimePickerUWPEnabled),
            typeof(bool),
            typeof(DateTimePicker_UWP),
            defaultValue: false,
            BindingMode.OneWay);

        public bool IsDateTimePickerUWPEnabled
        {
            get => (bool)GetValue(IsDateTimePickerUWPEnabledProperty);
            set => SetValue(IsDateTimePickerUWPEnabledProperty, value);
        }

        public static readonly BindableProperty UpdateValueCommandProperty = BindableProperty.Create(
            nameof(UpdateValueCommand),
            typeof(ICommand),
            typeof(DateTimePicker_UWP),
            defaultValue: null,
            BindingMode.OneWay);

        public ICommand UpdateValueCommand
        {
            get => (ICommand)GetValue(UpdateValueCommandProperty);
            set => SetValue(UpdateValueCommandProperty, value);
        }

        /// <summary>
        /// The DateTime.Now default is taken once, when the type is initialised, so unbound
        /// instances share that moment.
        /// </summary>
        public static BindableProperty DateTimeValueProperty = BindableProperty.Create(
            nameof(DateTimeValue),
            typeof(DateTime),
            typeof(DateTimePicker_UWP),
            defaultValue: DateTime.Now,
            BindingMode.TwoWay,
            propertyChanged: null);

        public static BindableProperty Datetime_UWPProperty = BindableProperty.Create(
            nameof(Datetime),
            typeof(DateTime),
            typeof(DateTimePicker_UWP),
            defaultValue: DateTime.Today,
            BindingMode.TwoWay,
            propertyChanged: null);

        /// <summary>
        /// DateTime.Today always has a zero time of day, so this default is midnight,
        /// TimeSpan.Zero.
        /// </summary>
        public static BindableProperty TimespanProperty = BindableProperty.Create(
            nameof(Timespan),
            typeof(TimeSpan),
            typeof(DateTimePicker_UWP),
            defaultValue: DateTime.Today.TimeOfDay,
            BindingMode.TwoWay,
            propertyChanged: null);

        public DateTime DateTimeValue
        {
            get => (DateTime)GetValue(DateTimeValueProperty);
            set => SetValue(DateTimeValueProperty, value);
        }

        /// <summary>
        /// Reads the date part of DateTimeValue and writes by adding the date's ticks to the
        /// current time of day: a value at 16:45 and a picked date at midnight give that date at
        /// 16:45.
        /// </summary>
        public DateTime Datetime
        {
            get => this.DateTimeValue.Date;
            set { this.DateTimeValue =  new DateTime(this.DateTimeValue.TimeOfDay.Ticks).AddTicks(value.Ticks); }
        }

        /// <summary>
        /// Stores the time only in its own bindable property; DateTimeValue changes only when
        /// Handle_PropertyChanged folds it in.
        /// </summary>
        public TimeSpan Timespan
        {
            get => (TimeSpan)base.GetValue(TimespanProperty); 
            set => base.SetValue(TimespanProperty, value);
        }

        public DateTimePicker_UWP()
        {
            InitializeComponent();

            // Any bindings declared on the two pickers resolve against this control instead of an
            // inherited context.
            this.DatePickerContent.BindingContext = this;
            this.TimePickerContent.BindingContext = this;

            // Starts the time picker at midnight, matching the Timespan default.
            this.TimePickerContent.Time = DateTime.Today.TimeOfDay;

            // Only messages whose sender is a SpreadsheetDetailsPageViewModel reach these
            // handlers, with this control as the subscriber.
            MessagingCenter.Subscribe<SpreadsheetDetailsPageViewModel>(
                this,
                "CustomeDatePickerFocus_UWP",
                obj => { FocusCustomeDatePicker_UWP(obj); });

            MessagingCenter.Subscribe<SpreadsheetDetailsPageViewModel>(
                this,
                "CustomeDateTimePickerUnfocus_UWP",
                obj => { UnfocusCustomeDateTimePicker_UWP(obj); });

            TimePickerContent.Unfocused += (sender, args) =>
            {
                // The time is stored before the flag check, so a time picked during a programmatic
                // focus change still lands in Timespan.
                Timespan = TimePickerContent.Time;

                // While the shared flag is set, unfocusing the time picker never fires the
                // command.
                if(!AppConstants.IsDateTimePickerFocusProgrammatically_UWP)
                    if (!DatePickerContent.IsFocused && !TimePickerContent.IsFocused)
                        UpdateValueCommand?.Execute(DateTimeValue.ToString(StringFormat));
            };

            DatePickerContent.Unfocused += (sender, args) =>
            {
                // Without this check, a programmatic unfocus would jump focus into the time picker
                // and overwrite the date.
                if (!AppConstants.IsDateTimePickerFocusProgrammatically_UWP)
                {
                    this.TimePickerContent.Focus();
                    Datetime = DatePickerContent.Date;
                }
            };

            DatePickerContent.Focused += (s, a) =>
            {
                // Announces each focus gain of the date picker, with this control as the sender.
                MessagingCenter.Send(this, "IsDataChanged_For_DateTimePicker_UWP");
            };
        }

        /// <summary>
        /// The flag is static, so while it is set every instance of this control skips its unfocus
        /// logic, not just this one.
        /// </summary>
        private void FocusCustomeDatePicker_UWP(SpreadsheetDetailsPageViewModel obj)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                AppConstants.IsDateTimePickerFocusProgrammatically_UWP = true;

                this.DatePickerContent?.Focus();

                // The flag stays set for 1500 ms after the focus request, so unfocus events in
                // that window skip chaining and the command.
                await System.Threading.Tasks.Task.Delay(1500);
                AppConstants.IsDateTimePickerFocusProgrammatically_UWP = false;
            });
        }

        private void UnfocusCustomeDateTimePicker_UWP(SpreadsheetDetailsPageViewModel obj)
        {
            // Unfocuses the date picker, then the time picker 1500 ms later, and clears the flag
            // 1000 ms after that, which keeps the handlers suppressed for about 2.5 seconds in
            // total.
            Device.BeginInvokeOnMainThread(async () =>
            {
                AppConstants.IsDateTimePickerFocusProgrammatically_UWP = true;

                this?.DatePickerContent?.Unfocus();

                await System.Threading.Tasks.Task.Delay(1500);

                this?.TimePickerContent?.Unfocus();

                await System.Threading.Tasks.Task.Delay(1000);
                AppConstants.IsDateTimePickerFocusProgrammatically_UWP = false;
            });
        }

        /// <summary>
        /// When the sender reports a change to a property named Time, rebuilds DateTimeValue from
        /// its date at midnight plus the Timespan ticks: a Timespan of 09:15 gives that same day at
        /// 09:15.
        /// </summary>
        private void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TimePicker.Time))
            {
                var x = this.DateTimeValue;
                this.DateTimeValue = new DateTime(x.Date.Ticks).AddTicks(Timespan.Ticks);
            }
        }
    }
}
