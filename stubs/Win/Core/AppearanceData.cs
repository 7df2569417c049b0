// Stands in for the WinForms control suite's resolved appearance: the values gathered for one element, with the properties set so far.
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// Resolved appearance values. Each setter records its property as set.
	/// </summary>
	public struct AppearanceData
	{
		private Color backColor, backColor2, foreColor, borderColor;
		private GradientStyle backGradientStyle;
		private HAlign textHAlign;
		private VAlign textVAlign;
		private AppearancePropFlags setProps;

		public Color BackColor { get { return this.backColor; } set { this.backColor = value; this.setProps |= AppearancePropFlags.BackColor; } }

		public Color BackColor2 { get { return this.backColor2; } set { this.backColor2 = value; this.setProps |= AppearancePropFlags.BackColor2; } }

		public GradientStyle BackGradientStyle { get { return this.backGradientStyle; } set { this.backGradientStyle = value; this.setProps |= AppearancePropFlags.BackGradientStyle; } }

		public Color ForeColor { get { return this.foreColor; } set { this.foreColor = value; this.setProps |= AppearancePropFlags.ForeColor; } }

		public Color BorderColor { get { return this.borderColor; } set { this.borderColor = value; this.setProps |= AppearancePropFlags.BorderColor; } }

		public HAlign TextHAlign { get { return this.textHAlign; } set { this.textHAlign = value; this.setProps |= AppearancePropFlags.TextHAlign; } }

		public VAlign TextVAlign { get { return this.textVAlign; } set { this.textVAlign = value; this.setProps |= AppearancePropFlags.TextVAlign; } }

		public bool HasPropertyBeenSet(AppearancePropFlags prop)
		{
			return (this.setProps & prop) == prop;
		}
	}
}
