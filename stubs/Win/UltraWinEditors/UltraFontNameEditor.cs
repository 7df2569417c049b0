// Stands in for the WinForms control suite's font name editor: a combo box of the installed font families.
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraFontNameEditor : ComboBox, ISupportInitialize
	{
		public UltraFontNameEditor()
		{
			foreach (FontFamily family in FontFamily.Families)
				this.Items.Add(family.Name);
		}

		public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }

		public bool UseAppStyling { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
