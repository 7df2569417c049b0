// Stands in for the WinForms control suite's appearance object: the colours, font, images and alignment a control element is drawn with.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// A set of drawing settings. A setting left unset (empty colour, null image) lets the owner
	/// fall back to its own default.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class Appearance
	{
		private readonly FontData fontData = new FontData();

		public Appearance()
		{
		}

		public Appearance(string key)
		{
			this.Key = key;
		}

		public string Key { get; set; }

		public Color BackColor { get; set; }

		public Color BackColor2 { get; set; }

		public Color BackColorDisabled { get; set; }

		public GradientStyle BackGradientStyle { get; set; }

		public Color BorderColor { get; set; }

		public Color ForeColor { get; set; }

		public Cursor Cursor { get; set; }

		public FontData FontData
		{
			get { return this.fontData; }
		}

		/// <summary>
		/// The names of sub-objects whose settings come from a resource file ("FontData|").
		/// </summary>
		public string ForceApplyResources { get; set; }

		/// <summary>
		/// An Image, or an index into the owner's image list.
		/// </summary>
		public object Image { get; set; }

		public Image ImageBackground { get; set; }

		public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }

		public ImageBackgroundStretchMargins ImageBackgroundStretchMargins { get; set; }

		public ImageBackgroundStyle ImageBackgroundStyle { get; set; }

		public HAlign TextHAlign { get; set; }

		public VAlign TextVAlign { get; set; }

		public string TextHAlignAsString
		{
			get { return this.TextHAlign.ToString(); }
			set { this.TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
		}

		public string TextVAlignAsString
		{
			get { return this.TextVAlign.ToString(); }
			set { this.TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
		}

		/// <summary>
		/// Copies the settings made on this appearance into data, for the requested properties that
		/// data does not hold yet, and clears them from requestedProps.
		/// </summary>
		public void MergeData(ref AppearanceData data, ref AppearancePropFlags requestedProps)
		{
			if (!this.BackColor.IsEmpty && Wants(ref data, ref requestedProps, AppearancePropFlags.BackColor))
				data.BackColor = this.BackColor;
			if (!this.BackColor2.IsEmpty && Wants(ref data, ref requestedProps, AppearancePropFlags.BackColor2))
				data.BackColor2 = this.BackColor2;
			if (this.BackGradientStyle != GradientStyle.Default && Wants(ref data, ref requestedProps, AppearancePropFlags.BackGradientStyle))
				data.BackGradientStyle = this.BackGradientStyle;
			if (!this.ForeColor.IsEmpty && Wants(ref data, ref requestedProps, AppearancePropFlags.ForeColor))
				data.ForeColor = this.ForeColor;
			if (!this.BorderColor.IsEmpty && Wants(ref data, ref requestedProps, AppearancePropFlags.BorderColor))
				data.BorderColor = this.BorderColor;
			if (this.TextHAlign != HAlign.Default && Wants(ref data, ref requestedProps, AppearancePropFlags.TextHAlign))
				data.TextHAlign = this.TextHAlign;
			if (this.TextVAlign != VAlign.Default && Wants(ref data, ref requestedProps, AppearancePropFlags.TextVAlign))
				data.TextVAlign = this.TextVAlign;
		}

		private static bool Wants(ref AppearanceData data, ref AppearancePropFlags requestedProps, AppearancePropFlags flag)
		{
			if ((requestedProps & flag) == 0 || data.HasPropertyBeenSet(flag))
				return false;
			requestedProps &= ~flag;
			return true;
		}

		public override string ToString()
		{
			return this.Key ?? string.Empty;
		}
	}
}
