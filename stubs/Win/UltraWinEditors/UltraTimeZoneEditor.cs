// Stands in for the WinForms control suite's time zone editor: a combo box of the system's time zones.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTimeZoneEditor : ComboBox, ISupportInitialize
	{
		public UltraTimeZoneEditor()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
				this.Items.Add(zone.DisplayName);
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
