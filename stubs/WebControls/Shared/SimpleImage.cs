// Stands in for the classic web controls' image setting: an image's address and alternate text.
using System.ComponentModel;

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// An image of a control's part: its address and the text shown in its place.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SimpleImage
	{
		private string url = string.Empty;
		private string alternateText = string.Empty;

		[DefaultValue("")]
		public string Url
		{
			get { return this.url; }
			set { this.url = value ?? string.Empty; }
		}

		[DefaultValue("")]
		public string AlternateText
		{
			get { return this.alternateText; }
			set { this.alternateText = value ?? string.Empty; }
		}

		protected bool ShouldSerializeUrl()
		{
			return this.url.Length > 0;
		}

		protected bool ShouldSerializeAlternateText()
		{
			return this.alternateText.Length > 0;
		}

		public override string ToString()
		{
			return this.url;
		}
	}
}
