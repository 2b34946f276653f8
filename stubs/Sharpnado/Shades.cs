// Stand-in for Sharpnado.Shades (shadows drawn around a view), which no registry here serves:
// Shadows holds its content, corner radius and shades; it draws nothing.
using System.Collections.Generic;
using Xamarin.Forms;

namespace Sharpnado.Shades
{
    public static class Initializer
    {
        public static bool LoggerEnabled { get; private set; }

        public static bool DebugLogEnabled { get; private set; }

        public static void Initialize(bool loggerEnable, bool debugLogEnable)
        {
            LoggerEnabled = loggerEnable;
            DebugLogEnabled = debugLogEnable;
        }
    }

    public class Shade
    {
        public double BlurRadius { get; set; }

        public double Opacity { get; set; }

        public Point Offset { get; set; }

        public Color Color { get; set; }
    }

    // XAML adds the nested Shade elements to it; it is then the value of Shadows.Shades.
    public class ImmutableShades : List<Shade>
    {
    }

    public class Shadows : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(Shadows), 0);

        public static readonly BindableProperty ShadesProperty =
            BindableProperty.Create(nameof(Shades), typeof(IEnumerable<Shade>), typeof(Shadows), null);

        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public IEnumerable<Shade> Shades
        {
            get => (IEnumerable<Shade>)GetValue(ShadesProperty);
            set => SetValue(ShadesProperty, value);
        }
    }
}
