// Stands in for the WinForms control suite's text editor, with the spell checker that underlines its text's errors.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraTextEditor : TextBox, ISupportInitialize
	{
		public bool AlwaysInEditMode { get; set; }

		/// <summary>
		/// The spell checker (an UltraSpellChecker) that checks this editor.
		/// </summary>
		public Component SpellChecker { get; set; }

		public Appearance Appearance { get; set; }

		public bool UseAppStyling { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
