/*
 * Subclasses Entry and Picker; the entry adds a two-way bindable keyboard-type value that defaults
 * to Numeric, while the picker adds nothing of its own.
 */
using LorlaNor.Enums;
using Xamarin.Forms;

namespace LorlaNor.Views.CustomControls
{
    public class BorderlessEntry : Entry
    {
        public KeyboardType KeypadTypeValue
        {
            get => (KeyboardType)GetValue(KeypadTypeValueProperty);

            set
            {
                SetValue(KeypadTypeValueProperty, value);
                OnPropertyChanged(nameof(KeypadTypeValue));
            }
        }

        /// <summary>
        /// Bindings and XAML write through SetValue directly, so they skip the CLR setter's extra
        /// change notification.
        /// </summary>
        public static readonly BindableProperty KeypadTypeValueProperty = BindableProperty.Create(nameof(KeypadTypeValue),
            typeof(KeyboardType), typeof(BorderlessEntry), KeyboardType.Numeric, BindingMode.TwoWay);
    }
    public class BorderlessPicker : Picker
    {
    }
}
