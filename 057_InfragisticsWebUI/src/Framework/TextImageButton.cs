using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A button shown as its text, or as its image when one is set.
	/// </summary>
	public class TextImageButton : ImageButton
	{
		private const string TextID = "t";

		public TextImageButton(bool trackViewState)
			: base(trackViewState)
		{
		}

		/// <summary>
		/// The button's text; empty gives the control's default text.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Text
		{
			get { return this.GetValue(TextID, string.Empty); }
			set { this.SetValue(TextID, value); }
		}

		public override bool IsEmpty
		{
			get { return base.IsEmpty && this.Text.Length == 0; }
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
