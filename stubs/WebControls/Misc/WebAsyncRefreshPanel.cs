// Stands in for the classic asynchronous refresh panel: a container refreshed by an asynchronous post back, with the IDs of the controls that trigger it and that it refreshes.
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc
{
	/// <summary>
	/// A panel whose contents an asynchronous post back refreshes. Each list of IDs is comma
	/// separated; an ID starting with "*" is relative to the user control the panel is in.
	/// </summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	[ToolboxData("<{0}:WebAsyncRefreshPanel runat=server></{0}:WebAsyncRefreshPanel>")]
	public class WebAsyncRefreshPanel : WebControl, INamingContainer, ICallBackResponseRenderer
	{
		public WebAsyncRefreshPanel()
			: base(HtmlTextWriterTag.Div)
		{
		}

		/// <summary>
		/// The controls (anywhere on the page) whose post back refreshes the panel.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.Misc.Design.TriggerControlIDsEditor, WebUI.Design", typeof(UITypeEditor))]
		public string TriggerControlIDs
		{
			get { return this.Get("TriggerControlIDs"); }
			set { this.ViewState["TriggerControlIDs"] = value; }
		}

		/// <summary>
		/// The panel's own controls whose post back is made asynchronous.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.Misc.Design.TriggerPostBackIDsEditor, WebUI.Design", typeof(UITypeEditor))]
		public string TriggerPostBackIDs
		{
			get { return this.Get("TriggerPostBackIDs"); }
			set { this.ViewState["TriggerPostBackIDs"] = value; }
		}

		/// <summary>
		/// The controls whose asynchronous post back gets no response.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.Misc.Design.TriggerPostBackNoResponseIDsEditor, WebUI.Design", typeof(UITypeEditor))]
		public string TriggerPostBackNoResponseIDs
		{
			get { return this.Get("TriggerPostBackNoResponseIDs"); }
			set { this.ViewState["TriggerPostBackNoResponseIDs"] = value; }
		}

		/// <summary>
		/// The controls outside the panel refreshed with it.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.Misc.Design.RefreshTargetIDsEditor, WebUI.Design", typeof(UITypeEditor))]
		public string RefreshTargetIDs
		{
			get { return this.Get("RefreshTargetIDs"); }
			set { this.ViewState["RefreshTargetIDs"] = value; }
		}

		private string Get(string key)
		{
			return this.ViewState[key] as string ?? string.Empty;
		}
	}
}
