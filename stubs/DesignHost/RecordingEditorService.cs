// Stands in for the property grid's editor service: records the drop-downs and dialogs a type editor shows, and answers each dialog OK.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DesignHost
{
	/// <summary>
	/// A drop-down is handed to <see cref="OnDropDown"/>, which picks a value as a user would; a
	/// dialog is shown, worked by <see cref="OnShow"/> and answered OK.
	/// </summary>
	public class RecordingEditorService : IWindowsFormsEditorService
	{
		/// <summary>What was shown: "DropDown: ControlType" and "FormType: text".</summary>
		public readonly List<string> Shown = new List<string>();

		/// <summary>Works a drop-down control while it is shown.</summary>
		public Action<Control> OnDropDown;

		/// <summary>Works a dialog while it is shown, before it is answered OK.</summary>
		public Action<Form> OnShow;

		/// <summary>The URL the URL picker chooses.</summary>
		public string Url;

		/// <summary>How many times a drop-down was closed.</summary>
		public int Closed;

		public void CloseDropDown()
		{
			Closed++;
		}

		public void DropDownControl(Control control)
		{
			Shown.Add("DropDown: " + control.GetType().Name);
			if (OnDropDown != null)
				OnDropDown(control);
		}

		public DialogResult ShowDialog(Form dialog)
		{
			return RecordingUIService.Run(dialog, OnShow, Shown);
		}
	}
}
