namespace Infragistics.UltraGauge.Design
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.UltraGauge.Resources;

    /// <summary>
    /// One brush of a gauge element (its fill, outline, or its shadow's): a swatch of its colour,
    /// which a colour dialog changes.
    /// </summary>
    internal class BrushEditor : UserControl
    {
        private readonly Label caption;
        private readonly Button swatch;
        private GaugeElement element;
        private BrushType brushType;

        public BrushEditor(string caption)
        {
            this.caption = new Label();
            this.caption.Text = caption;
            this.caption.Location = new Point(0, 3);
            this.caption.Size = new Size(110, 16);
            this.swatch = new Button();
            this.swatch.FlatStyle = FlatStyle.Flat;
            this.swatch.Location = new Point(112, 0);
            this.swatch.Size = new Size(80, 20);
            this.swatch.Click += new EventHandler(this.OnSwatchClick);
            this.Controls.Add(this.caption);
            this.Controls.Add(this.swatch);
            this.Size = new Size(196, 24);
        }

        /// <summary>
        /// Edits the element's fill.
        /// </summary>
        public void SetBrush(object element)
        {
            this.SetBrush(element, BrushType.Brush);
        }

        /// <summary>
        /// Edits the element's brush of the type.
        /// </summary>
        public void SetBrush(object element, BrushType brushType)
        {
            this.element = element as GaugeElement;
            this.brushType = brushType;
            this.Enabled = this.element != null;
            this.swatch.BackColor = this.element == null ? SystemColors.Control : this.element.GetBrushColor(brushType);
        }

        /// <summary>
        /// The colour of the brush; setting it gives the element the colour and draws the gauge again.
        /// </summary>
        public Color Color
        {
            get { return this.swatch.BackColor; }
            set
            {
                this.swatch.BackColor = value;
                if (this.element == null)
                    return;
                this.element.SetBrushColor(this.brushType, value);
                if (FactoryClass.Gauge != null)
                    FactoryClass.Gauge.Invalidate();
            }
        }

        private void OnSwatchClick(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = this.Color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.Color = dialog.Color;
            }
        }
    }
}
