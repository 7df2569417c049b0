namespace Infragistics.UltraGauge.Design
{
    using Infragistics.UltraGauge.Resources;

    /// <summary>
    /// What the designer's editors work on: the gauge control being designed, drawn again after
    /// each edit.
    /// </summary>
    internal static class FactoryClass
    {
        /// <summary>
        /// The gauge control the designer's forms edit.
        /// </summary>
        public static IGaugeComponent Gauge { get; set; }
    }
}
