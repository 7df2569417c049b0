// Stands in for the WinForms control suite's font settings: italic, underline and strikeout as text (a resource file's form).
namespace Infragistics.Win
{
	public partial class FontData
	{
		public DefaultableBoolean Strikeout { get; set; }

		public string ItalicAsString
		{
			get { return this.Italic.ToString(); }
			set { this.Italic = Parse(value); }
		}

		public string UnderlineAsString
		{
			get { return this.Underline.ToString(); }
			set { this.Underline = Parse(value); }
		}

		public string StrikeoutAsString
		{
			get { return this.Strikeout.ToString(); }
			set { this.Strikeout = Parse(value); }
		}

		private static DefaultableBoolean Parse(string value)
		{
			return value == "True" ? DefaultableBoolean.True : value == "False" ? DefaultableBoolean.False : DefaultableBoolean.Default;
		}
	}
}
