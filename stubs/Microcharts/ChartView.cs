// Stand-in for Microcharts.Forms' ChartView, the view that shows a chart: it keeps its Chart for
// whoever shows the screen; nothing is drawn.
using Xamarin.Forms;

namespace Microcharts.Forms
{
    public class ChartView : View
    {
        public static readonly BindableProperty ChartProperty =
            BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView));

        public Chart Chart
        {
            get => (Chart)GetValue(ChartProperty);
            set => SetValue(ChartProperty, value);
        }
    }
}
