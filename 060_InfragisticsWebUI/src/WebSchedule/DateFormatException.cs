using System;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Text given as a date that does not read as one.
	/// </summary>
	public class DateFormatException : FormatException
	{
		private readonly string text;

		public DateFormatException(string text) : base(string.Format(SR.GetString("LE_DateFormatException"), text))
		{
			this.text = text;
		}

		public string Text
		{
			get { return this.text; }
		}
	}
}
