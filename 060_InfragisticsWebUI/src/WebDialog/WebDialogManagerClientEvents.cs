using System;
using System.ComponentModel;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebDialog
{
	/// <summary>
	/// The client events of the dialog manager: those of the dialog it opens, from loading to closed.
	/// </summary>
	public class WebDialogManagerClientEvents : SmartClientEvents
	{
		internal WebDialogManagerClientEvents(object owner, bool trackViewState) : base(owner, trackViewState)
		{
		}

		[DefaultValue("")]
		[LocalizedDescription("LC_WebDialogManager_P_DialogLoading")]
		[NotifyParentProperty(true)]
		public string DialogLoading
		{
			get { return this.GetValue(s_ClientEventNames[0], string.Empty); }
			set { this.SetValue(s_ClientEventNames[0], value); }
		}

		[DefaultValue("")]
		[LocalizedDescription("LC_WebDialogManager_P_DialogLoaded")]
		[NotifyParentProperty(true)]
		public string DialogLoaded
		{
			get { return this.GetValue(s_ClientEventNames[1], string.Empty); }
			set { this.SetValue(s_ClientEventNames[1], value); }
		}

		[DefaultValue("")]
		[LocalizedDescription("LC_WebDialogManager_P_DialogClosing")]
		[NotifyParentProperty(true)]
		public string DialogClosing
		{
			get { return this.GetValue(s_ClientEventNames[2], string.Empty); }
			set { this.SetValue(s_ClientEventNames[2], value); }
		}

		[DefaultValue("")]
		[LocalizedDescription("LC_WebDialogManager_P_DialogClosed")]
		[NotifyParentProperty(true)]
		public string DialogClosed
		{
			get { return this.GetValue(s_ClientEventNames[3], string.Empty); }
			set { this.SetValue(s_ClientEventNames[3], value); }
		}

		protected override String[] GetClientEventNameList()
		{
			return s_ClientEventNames;
		}

		static readonly string[] s_ClientEventNames = new string[] { "DialogLoading", "DialogLoaded", "DialogClosing", "DialogClosed" };
	}
}
