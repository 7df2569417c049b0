using System;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region CustomMessageBox

	/// <summary>
	/// The style editors' message box: a caption, a question and the text explaining it.
	/// </summary>
	public sealed class CustomMessageBox
	{
		private CustomMessageBox()
		{
		}

		/// <summary>
		/// Shows the question and its text with the buttons asked for (the values of
		/// CustomMessageBoxButtons are those of MessageBoxButtons) and returns the button pressed.
		/// </summary>
		public static DialogResult Show( string caption, string question, string message, CustomMessageBoxButtons buttons )
		{
			string text = question;
			if ( message != null && message.Length > 0 )
				text = ( text == null || text.Length == 0 ) ? message : text + Environment.NewLine + Environment.NewLine + message;

			MessageBoxIcon icon = buttons == CustomMessageBoxButtons.Ok ? MessageBoxIcon.Information : MessageBoxIcon.Question;

			return MessageBox.Show( Form.ActiveForm, text, caption, (MessageBoxButtons)buttons, icon );
		}
	}

	#endregion // CustomMessageBox
}
