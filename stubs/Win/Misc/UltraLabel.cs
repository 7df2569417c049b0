// Stands in for the WinForms control suite's label: draws its text with its resolved appearance (colours, gradient, alignment).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public partial class UltraLabel : Label, ISupportInitialize
	{
		private Appearance appearance;
		private ControlUIElement controlUIElement;

		public UltraLabel()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.appearance = new Appearance()); }
			set { this.appearance = value; this.Invalidate(); }
		}

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		/// <summary>
		/// The space between the border and the text, horizontally and vertically.
		/// </summary>
		public new Size Padding { get; set; }

		public bool UseAppStyling { get; set; } = true;

		public bool WrapText { get; set; } = true;

		public ControlUIElement ControlUIElement
		{
			get { return this.controlUIElement ?? (this.controlUIElement = new ControlUIElement(this)); }
		}

		/// <summary>
		/// Fills the requested properties: those set on the Appearance first, then the control's own
		/// colours.
		/// </summary>
		public virtual void ResolveAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			if (this.appearance != null)
				this.appearance.MergeData(ref appearance, ref requestedProps);
			if ((requestedProps & AppearancePropFlags.BackColor) != 0 && !appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor))
				appearance.BackColor = this.BackColor;
			if ((requestedProps & AppearancePropFlags.ForeColor) != 0 && !appearance.HasPropertyBeenSet(AppearancePropFlags.ForeColor))
				appearance.ForeColor = this.ForeColor;
			requestedProps &= ~(AppearancePropFlags.BackColor | AppearancePropFlags.ForeColor);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The settings made on the Appearance go in first, so what ResolveAppearance adds (a
			// derived label's style, then the control's colours) fills only what they leave unset.
			AppearanceData data = new AppearanceData();
			AppearancePropFlags flags = AppearancePropFlags.AllRender;
			if (this.appearance != null)
				this.appearance.MergeData(ref data, ref flags);
			this.ResolveAppearance(ref data, ref flags);

			Rectangle rect = this.ClientRectangle;
			if (data.BackGradientStyle != GradientStyle.Default && data.BackGradientStyle != GradientStyle.None && !data.BackColor2.IsEmpty && rect.Width > 0 && rect.Height > 0)
			{
				using (LinearGradientBrush b = new LinearGradientBrush(rect, data.BackColor, data.BackColor2, data.BackGradientStyle == GradientStyle.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
					e.Graphics.FillRectangle(b, rect);
			}
			else if (data.BackColor.A > 0)
			{
				using (SolidBrush b = new SolidBrush(data.BackColor))
					e.Graphics.FillRectangle(b, rect);
			}

			Font font = this.appearance == null ? this.Font : this.appearance.FontData.Resolve(this.Font);
			rect.Inflate(-this.Padding.Width, -this.Padding.Height);
			TextFormatFlags format = TextFormatFlags.NoPrefix | (this.WrapText ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
			format |= data.TextHAlign == HAlign.Center ? TextFormatFlags.HorizontalCenter : data.TextHAlign == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
			format |= data.TextVAlign == VAlign.Middle ? TextFormatFlags.VerticalCenter : data.TextVAlign == VAlign.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
			TextRenderer.DrawText(e.Graphics, this.Text, font, rect, data.ForeColor, format);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
