namespace Infragistics.UltraGauge.Design
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The font of a gauge element that has one: its name and size, which a font dialog changes.
    /// </summary>
    internal class FontEditor : UserControl
    {
        private readonly Label caption;
        private readonly Button choose;
        private object element;

        public FontEditor()
        {
            this.caption = new Label();
            this.caption.Location = new Point(0, 3);
            this.caption.Size = new Size(150, 16);
            this.choose = new Button();
            this.choose.Text = "...";
            this.choose.Location = new Point(152, 0);
            this.choose.Size = new Size(40, 20);
            this.choose.Click += new EventHandler(this.OnChooseClick);
            this.Controls.Add(this.caption);
            this.Controls.Add(this.choose);
            this.Size = new Size(196, 24);
        }

        private PropertyDescriptor FontProperty
        {
            get { return this.element == null ? null : TypeDescriptor.GetProperties(this.element)["Font"]; }
        }

        /// <summary>
        /// The element whose font is edited.
        /// </summary>
        public object Element
        {
            get { return this.element; }
            set
            {
                this.element = value;
                PropertyDescriptor property = this.FontProperty;
                this.Enabled = property != null;
                Font font = property == null ? null : property.GetValue(value) as Font;
                this.caption.Text = font == null ? string.Empty : font.Name + ", " + font.SizeInPoints + "pt";
            }
        }

        private void OnChooseClick(object sender, EventArgs e)
        {
            PropertyDescriptor property = this.FontProperty;
            if (property == null)
                return;
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = property.GetValue(this.element) as Font;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                property.SetValue(this.element, dialog.Font);
                this.Element = this.element;
                if (FactoryClass.Gauge != null)
                    FactoryClass.Gauge.Invalidate();
            }
        }
    }
}
