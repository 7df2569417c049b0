using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// A bar of buttons that move through pages or rows; its client-side events are kept in its own
	/// view state bag.
	/// </summary>
	public partial class WebNavBar : WebControl
	{
		private ClientSideEvents clientSideEvents;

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
