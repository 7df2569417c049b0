// Stands in for one of the text editor's buttons (a spin button or the custom button): its caption.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class TextEditorButton : ObjectBase
	{
		public TextEditorButton(bool trackViewState)
			: base(trackViewState)
		{
		}

		/// <summary>
		/// The caption shown on the button; empty shows its image.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Text
		{
			get { return this.GetValue("Text", string.Empty); }
			set { this.SetValue("Text", value); }
		}
	}
}
