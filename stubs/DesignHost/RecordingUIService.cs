// Stands in for Visual Studio's UI service: records the dialogs and messages designers show, and answers each dialog OK.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DesignHost
{
	/// <summary>
	/// Shows each dialog, lets <see cref="OnShow"/> work the shown form as a user would, then
	/// answers OK (through the form's accept button where it has one). Records every dialog and message.
	/// </summary>
	public class RecordingUIService : IUIService
	{
		readonly Hashtable styles = new Hashtable { { "DialogFont", Control.DefaultFont }, { "HighlightColor", SystemColors.Highlight } };

		/// <summary>What each shown form was ("FormType: text"), and each message.</summary>
		public readonly List<string> Shown = new List<string>();

		/// <summary>Works a dialog while it is shown, before it is answered OK.</summary>
		public Action<Form> OnShow;

		/// <summary>The answer given to messages that ask.</summary>
		public DialogResult MessageAnswer = DialogResult.OK;

		/// <summary>Shows the form modally; when it is shown, works it, then answers OK.</summary>
		public static DialogResult Run(Form form, Action<Form> onShow, List<string> shown)
		{
			shown.Add(form.GetType().Name + ": " + form.Text);
			Exception failure = null;
			form.Shown += delegate
			{
				try
				{
					if (onShow != null)
						onShow(form);
				}
				catch (Exception e)
				{
					failure = e;
					form.DialogResult = DialogResult.Cancel;
					return;
				}
				IButtonControl accept = form.AcceptButton;
				if (accept != null)
					accept.PerformClick();
				if (form.Visible && form.DialogResult == DialogResult.None)
					form.DialogResult = DialogResult.OK;
			};
			form.StartPosition = FormStartPosition.Manual;
			DialogResult result = form.ShowDialog();
			if (failure != null)
				throw new InvalidOperationException("Working the dialog failed: " + failure.Message, failure);
			return result;
		}

		public IDictionary Styles
		{
			get { return styles; }
		}

		public bool CanShowComponentEditor(object component)
		{
			return true;
		}

		public IWin32Window GetDialogOwnerWindow()
		{
			return null;
		}

		public void SetUIDirty()
		{
		}

		public bool ShowComponentEditor(object component, IWin32Window parent)
		{
			Shown.Add("ComponentEditor: " + component);
			return true;
		}

		public DialogResult ShowDialog(Form form)
		{
			return Run(form, OnShow, Shown);
		}

		public void ShowError(string message)
		{
			Shown.Add("Error: " + message);
		}

		public void ShowError(Exception ex)
		{
			Shown.Add("Error: " + ex.Message);
		}

		public void ShowError(Exception ex, string message)
		{
			Shown.Add("Error: " + message + " " + ex.Message);
		}

		public void ShowMessage(string message)
		{
			Shown.Add("Message: " + message);
		}

		public void ShowMessage(string message, string caption)
		{
			Shown.Add("Message: " + caption + ": " + message);
		}

		public DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons)
		{
			Shown.Add("Message: " + caption + ": " + message);
			return MessageAnswer;
		}

		public bool ShowToolWindow(Guid toolWindow)
		{
			return false;
		}
	}
}
