namespace Infragistics.UltraGauge.Design
{
    using Infragistics.UltraGauge.Resources;

    /// <summary>
    /// The gauges the wizard starts a gauge control with.
    /// </summary>
    internal static class GaugePresets
    {
        /// <summary>
        /// A round gauge: a dial, a scale of 0 to 100 with tickmarks and labels every 10, a needle.
        /// </summary>
        public static Gauge Radial()
        {
            RadialGauge gauge = new RadialGauge();
            RadialGaugeScale scale = new RadialGaugeScale();
            RadialGaugeNeedle needle = new RadialGaugeNeedle();
            needle.Value = 40;
            scale.Markers.Add(needle);
            gauge.Scales.Add(scale);
            return gauge;
        }

        /// <summary>
        /// A straight gauge: a scale of 0 to 100 with a bar filled to 60.
        /// </summary>
        public static Gauge Linear()
        {
            LinearGauge gauge = new LinearGauge();
            gauge.Bounds = new System.Drawing.Rectangle(0, 35, 100, 30);
            LinearGaugeScale scale = new LinearGaugeScale();
            LinearGaugeBarMarker bar = new LinearGaugeBarMarker();
            bar.Value = 60;
            scale.Markers.Add(bar);
            scale.MajorTickmarks.StartExtent = 65;
            scale.MajorTickmarks.EndExtent = 75;
            scale.Labels.Extent = 88;
            gauge.Scales.Add(scale);
            return gauge;
        }

        public static Gauge Digital()
        {
            SegmentedDigitalGauge gauge = new SegmentedDigitalGauge();
            gauge.Bounds = new System.Drawing.Rectangle(0, 35, 100, 30);
            gauge.Text = "1234";
            return gauge;
        }
    }
}
