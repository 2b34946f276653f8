/*
 * Wraps a hidden date picker and a hidden time picker into one tappable view whose value is a
 * single DateTime. Tapping the view focuses the date picker. When the date picker loses focus, a
 * queued action focuses the time picker and merges the chosen date. When the time picker loses
 * focus, its time is merged, and once neither picker holds focus the formatted value goes to
 * UpdateValueCommand.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace LorlaNor.Views.CustomControls
{
    public class CustomDateTimePicker : ContentView
    {
        public DatePicker DatePicker { get; private set; }
        public TimePicker TimePicker { get; private set; }

        private string _stringFormat;

        public string StringFormat
        {
            // With no format set, the fallback gives an abbreviated weekday, two-digit day,
            // abbreviated month, four-digit year and a 12-hour time with an AM/PM marker.
            get => _stringFormat ?? "ddd, dd MMM yyyy, h:mm tt";
            set => _stringFormat = value;
        }

        public static readonly BindableProperty UpdateValueCommandProperty = BindableProperty.Create(
            nameof(UpdateValueCommand),
            typeof(ICommand),
            typeof(CustomDateTimePicker),
            defaultValue: null,
            BindingMode.OneWay);

        public ICommand UpdateValueCommand
        {
            get => (ICommand)GetValue(UpdateValueCommandProperty);
            set => SetValue(UpdateValueCommandProperty, value);
        }

        /// <summary>
        /// DateTime.Now is read once, when the static field is built, so every instance without a
        /// bound value starts at that same moment.
        /// </summary>
        public static readonly BindableProperty DateTimeValueProperty = BindableProperty.Create(
            nameof(DateTimeValue),
            typeof(DateTime),
            typeof(CustomDateTimePicker),
            defaultValue: DateTime.Now,
            BindingMode.TwoWay,
            propertyChanged: CustomDateTimePropertyChanged);

        public DateTime DateTimeValue
        {
            get => (DateTime)GetValue(DateTimeValueProperty);
            set
            {
                SetValue(DateTimeValueProperty, value);
                OnPropertyChanged("DateTimeValue");
            }
        }

        /// <summary>
        /// Setting a time keeps the current date at midnight and adds the span's ticks: a value at
        /// 08:00 on some day with a time of 14:30 becomes that day at 14:30.
        /// </summary>
        private TimeSpan _time 
        { 
            get => DateTimeValue.TimeOfDay; 
            set
            {
                var x = this.DateTimeValue;
                this.DateTimeValue = new DateTime(x.Date.Ticks).AddTicks(value.Ticks);
            }
        }

        /// <summary>
        /// Setting a date starts from the current time of day as ticks and adds the date's ticks: a
        /// value at 14:30 and a picked date at midnight give that date at 14:30, and any time part
        /// on the assigned value adds on top.
        /// </summary>
        private DateTime _date 
        { 
            get => DateTimeValue.Date; 
            set
            {
                this.DateTimeValue = new DateTime(this.DateTimeValue.TimeOfDay.Ticks).AddTicks(value.Ticks);
            }
        }

        public CustomDateTimePicker()
        {
            // Both pickers are hidden, so the shown ways into them are the tap gesture and the
            // date picker's unfocus handler.
            DatePicker = new DatePicker { IsVisible = false };
            TimePicker = new TimePicker { IsVisible = false };

            // The picker bindings to _date and _time resolve against this control, so the layout's
            // context must be the control itself.
            var stackLayout = new StackLayout { Children = { DatePicker, TimePicker } };
            stackLayout.BindingContext = this;
            Content = stackLayout;

            // These one-way bindings only show the current value in the pickers; edits flow back
            // through the unfocus handlers below.
            DatePicker.SetBinding(DatePicker.DateProperty, new Binding("DateTimeValue.Date", BindingMode.OneWay));
            TimePicker.SetBinding(TimePicker.TimeProperty, new Binding("DateTimeValue.TimeOfDay", BindingMode.OneWay));

            TimePicker.Unfocused += (sender, args) =>
            {
                _time = TimePicker.Time;

                // The command fires only after focus has left both pickers, so the hop from date
                // to time does not report a half-finished edit.
                if (!TimePicker.IsFocused && !DatePicker.IsFocused)
                    UpdateValueCommand?.Execute(this.DateTimeValue.ToString(this.StringFormat));
            };

            DatePicker.Focused += (s, a) =>
            {
            };

            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    DatePicker.Focus();
                })
            });

            DatePicker.Unfocused += (sender, args) =>
            {
                // The focus change and the date write are posted to the main thread instead of
                // running inside the unfocus event, and the time picker is focused before the date
                // is merged.
                Device.BeginInvokeOnMainThread(() =>
                {
                    TimePicker.Focus();
                    _date = DatePicker.Date;
                });
            };
        }

        public static void CustomDateTimePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }
    }
}
