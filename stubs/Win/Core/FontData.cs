// Stands in for the WinForms control suite's font settings of an appearance.
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class FontData
	{
		public string Name { get; set; }

		public float SizeInPoints { get; set; }

		public DefaultableBoolean Bold { get; set; }

		public DefaultableBoolean Italic { get; set; }

		public DefaultableBoolean Underline { get; set; }

		public string BoldAsString
		{
			get { return this.Bold.ToString(); }
			set { this.Bold = value == "True" ? DefaultableBoolean.True : value == "False" ? DefaultableBoolean.False : DefaultableBoolean.Default; }
		}

		/// <summary>
		/// The font these settings make from baseFont.
		/// </summary>
		public Font Resolve(Font baseFont)
		{
			if (string.IsNullOrEmpty(this.Name) && this.SizeInPoints <= 0 && this.Bold == DefaultableBoolean.Default && this.Italic == DefaultableBoolean.Default && this.Underline == DefaultableBoolean.Default)
				return baseFont;
			FontStyle style = baseFont.Style;
			if (this.Bold != DefaultableBoolean.Default)
				style = this.Bold == DefaultableBoolean.True ? style | FontStyle.Bold : style & ~FontStyle.Bold;
			if (this.Italic != DefaultableBoolean.Default)
				style = this.Italic == DefaultableBoolean.True ? style | FontStyle.Italic : style & ~FontStyle.Italic;
			if (this.Underline != DefaultableBoolean.Default)
				style = this.Underline == DefaultableBoolean.True ? style | FontStyle.Underline : style & ~FontStyle.Underline;
			return new Font(string.IsNullOrEmpty(this.Name) ? baseFont.FontFamily.Name : this.Name, this.SizeInPoints > 0 ? this.SizeInPoints : baseFont.SizeInPoints, style);
		}
	}
}
