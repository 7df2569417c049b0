// Stands in for the WinForms control suite's drop-down button: shows the control its popup provider holds under the button.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public partial class UltraDropDownButton : Button, ISupportInitialize
	{
		public UltraPopupControlContainer PopupItemProvider { get; set; }

		public string PopupItemKey { get; set; }

		public DefaultableBoolean UseHotTracking { get; set; }

		public bool UseAppStyling { get; set; } = true;

		public bool WrapText { get; set; } = true;

		public Appearance Appearance { get; set; }

		/// <summary>
		/// Drops the popup control down below the button.
		/// </summary>
		public void DropDown()
		{
			if (this.PopupItemProvider != null)
				this.PopupItemProvider.Show(this);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
