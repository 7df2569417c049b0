using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// A bar of buttons that move through pages or rows; its client-side events are kept in its own
	/// view state bag.
	/// </summary>
	[Designer(AssemblyRef.Designer)]
	public partial class WebNavBar : WebControl
	{
		private ClientSideEvents clientSideEvents;

		/// <summary>
		/// The ID of the grid on the page the bar moves through.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.WebNavBar.Design.NavBarControlIDEditor, " + AssemblyRef.DesignerAssembly, typeof(UITypeEditor))]
		public string GridID
		{
			get { return this.ViewState["GridID"] as string ?? string.Empty; }
			set { this.ViewState["GridID"] = value; }
		}

		/// <summary>
		/// Where the bar is put beside its grid.
		/// </summary>
		[DefaultValue(NavBarPosition.Bottom)]
		public NavBarPosition Position
		{
			get { return this.ViewState["Position"] is NavBarPosition ? (NavBarPosition)this.ViewState["Position"] : NavBarPosition.Bottom; }
			set { this.ViewState["Position"] = value; }
		}

		/// <summary>
		/// The look of the bar's buttons: a theme whose images are files of the site, or one embedded in this assembly.
		/// </summary>
		[DefaultValue(NavBarTheme.Blue_Embedded)]
		[Editor("Infragistics.WebUI.WebNavBar.Design.ThemeUIEditor, " + AssemblyRef.DesignerAssembly, typeof(UITypeEditor))]
		public NavBarTheme Theme
		{
			get { return this.ViewState["Theme"] is NavBarTheme ? (NavBarTheme)this.ViewState["Theme"] : NavBarTheme.Blue_Embedded; }
			set { this.ViewState["Theme"] = value; }
		}

		/// <summary>
		/// The handlers of the navigation bar's client-side events.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public ClientSideEvents ClientSideEvents
		{
			get
			{
				if (this.clientSideEvents == null)
					this.clientSideEvents = new ClientSideEvents(this);
				return this.clientSideEvents;
			}
		}

		/// <summary>
		/// The navigation bar's view state bag, where its client-side events keep their handlers.
		/// </summary>
		internal StateBag GetVS()
		{
			return this.ViewState;
		}
	}
}
