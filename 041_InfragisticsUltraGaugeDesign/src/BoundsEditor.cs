namespace Infragistics.UltraGauge.Design
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The bounds of a gauge element that has them (left, top, width and height, in percent of
    /// the control's area); disabled for one that has none.
    /// </summary>
    internal class BoundsEditor : UserControl
    {
        private readonly ValueEditor left = new ValueEditor("Left", 0, 100);
        private readonly ValueEditor top = new ValueEditor("Top", 0, 100);
        private readonly ValueEditor width = new ValueEditor("Width", 0, 100);
        private readonly ValueEditor height = new ValueEditor("Height", 0, 100);
        private object element;
        private bool loading;

        public BoundsEditor()
        {
            ValueEditor[] editors = { this.left, this.top, this.width, this.height };
            for (int i = 0; i < editors.Length; i++)
            {
                editors[i].Location = new Point(0, i * 26);
                editors[i].ValueChanged += new EventHandler(this.OnValueChanged);
                this.Controls.Add(editors[i]);
            }
            this.Size = new Size(196, 104);
        }

        private PropertyDescriptor BoundsProperty
        {
            get
            {
                PropertyDescriptor property = this.element == null ? null : TypeDescriptor.GetProperties(this.element)["Bounds"];
                return property != null && property.PropertyType == typeof(Rectangle) ? property : null;
            }
        }

        /// <summary>
        /// The element whose bounds are edited.
        /// </summary>
        public object Element
        {
            get { return this.element; }
            set
            {
                this.element = value;
                PropertyDescriptor property = this.BoundsProperty;
                this.Enabled = property != null;
                if (property == null)
                    return;
                Rectangle bounds = (Rectangle)property.GetValue(value);
                this.loading = true;
                this.left.Value = bounds.X;
                this.top.Value = bounds.Y;
                this.width.Value = bounds.Width;
                this.height.Value = bounds.Height;
                this.loading = false;
            }
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            PropertyDescriptor property = this.BoundsProperty;
            if (this.loading || property == null)
                return;
            property.SetValue(this.element, new Rectangle((int)this.left.Value, (int)this.top.Value, (int)this.width.Value, (int)this.height.Value));
            if (FactoryClass.Gauge != null)
                FactoryClass.Gauge.Invalidate();
        }
    }
}
