// Stands in for the WinForms control suite's masked editor.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public class UltraMaskedEdit : MaskedTextBox
	{
		private string inputMask;

		/// <summary>
		/// The type the text is edited as (the masked editor's EditAsType). Integer and other
		/// number types keep the text to digits.
		/// </summary>
		public Enum EditAs { get; set; }

		/// <summary>
		/// The suite's mask: '#' and 'n' take a digit, '-' a sign; other characters stand as they are.
		/// </summary>
		public string InputMask
		{
			get { return this.inputMask; }
			set
			{
				this.inputMask = value;
				this.Mask = value == null ? string.Empty : value.Replace("n", "9").Replace("#", "9").Replace("-", "#");
			}
		}

		public bool UseAppStyling { get; set; } = true;
	}
}
