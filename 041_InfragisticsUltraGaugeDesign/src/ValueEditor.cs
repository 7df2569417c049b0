namespace Infragistics.UltraGauge.Design
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A captioned number of a gauge element's setting.
    /// </summary>
    internal class ValueEditor : UserControl
    {
        private readonly Label caption;
        private readonly NumericUpDown number;

        public ValueEditor(string caption, double minimum, double maximum)
        {
            this.caption = new Label();
            this.caption.Text = caption;
            this.caption.Location = new Point(0, 3);
            this.caption.Size = new Size(110, 16);
            this.number = new NumericUpDown();
            this.number.DecimalPlaces = 2;
            this.number.Minimum = (decimal)minimum;
            this.number.Maximum = (decimal)maximum;
            this.number.Location = new Point(112, 0);
            this.number.Size = new Size(80, 20);
            this.number.ValueChanged += delegate { this.OnValueChanged(EventArgs.Empty); };
            this.Controls.Add(this.caption);
            this.Controls.Add(this.number);
            this.Size = new Size(196, 24);
        }

        /// <summary>
        /// Raised when the number changed.
        /// </summary>
        public event EventHandler ValueChanged;

        public string Caption
        {
            get { return this.caption.Text; }
        }

        /// <summary>
        /// The number (kept within the editor's range).
        /// </summary>
        public double Value
        {
            get { return (double)this.number.Value; }
            set { this.number.Value = Math.Max(this.number.Minimum, Math.Min(this.number.Maximum, (decimal)value)); }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (this.ValueChanged != null)
                this.ValueChanged(this, e);
        }
    }
}
