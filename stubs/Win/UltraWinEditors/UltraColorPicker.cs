// Stands in for the WinForms control suite's colour picker: shows its colour as a swatch and name; a click opens the colour dialog.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraColorPicker : Control, ISupportInitialize
	{
		private Color color;

		public UltraColorPicker()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.BackColor = SystemColors.Window;
		}

		public event EventHandler ColorChanged;

		[Bindable(true)]
		public Color Color
		{
			get { return this.color; }
			set
			{
				if (this.color == value)
					return;
				this.color = value;
				this.Invalidate();
				if (this.ColorChanged != null)
					this.ColorChanged(this, EventArgs.Empty);
			}
		}

		public bool UseAppStyling { get; set; } = true;

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = this.ClientRectangle;
			ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			Rectangle swatch = new Rectangle(3, 3, Math.Max(0, r.Height - 6), Math.Max(0, r.Height - 6));
			using (SolidBrush b = new SolidBrush(this.color))
				e.Graphics.FillRectangle(b, swatch);
			e.Graphics.DrawRectangle(Pens.Black, swatch);
			Rectangle text = new Rectangle(swatch.Right + 4, 0, Math.Max(0, r.Width - swatch.Right - 4), r.Height);
			TextRenderer.DrawText(e.Graphics, this.color.IsKnownColor ? this.color.Name : ColorTranslator.ToHtml(this.color), this.Font, text, this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (ColorDialog d = new ColorDialog { Color = this.color })
				if (d.ShowDialog(this) == DialogResult.OK)
					this.Color = d.Color;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
