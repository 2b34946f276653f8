// Stand-in for Microcharts (charts drawn with SkiaSharp), which no registry here serves: a chart
// keeps its entries and settings for whoever shows it; nothing is drawn.
using System.Collections.Generic;
using SkiaSharp;

namespace Microcharts
{
    public class ChartEntry
    {
        public ChartEntry(float? value)
        {
            Value = value;
        }

        public float? Value { get; }

        public string Label { get; set; }

        public string ValueLabel { get; set; }

        public SKColor Color { get; set; }
    }

    public enum LineMode
    {
        None,
        Spline,
        Straight,
    }

    public abstract class Chart
    {
        public IEnumerable<ChartEntry> Entries { get; set; } = new List<ChartEntry>();

        public float Margin { get; set; }

        public float LabelTextSize { get; set; }

        public bool IsAnimated { get; set; }

        public float MinValue { get; set; }

        public float MaxValue { get; set; }
    }

    public class LineChart : Chart
    {
        public LineMode LineMode { get; set; }

        public byte LineAreaAlpha { get; set; }

        public float ValueLabelTextSize { get; set; }

        public float PointSize { get; set; }

        public float LineSize { get; set; }

        public bool ShowYAxisLines { get; set; }

        public bool ShowYAxisText { get; set; }
    }
}
