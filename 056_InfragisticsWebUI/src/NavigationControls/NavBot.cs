using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The bot of a navigation control: it finds items by address, and turns an item's posted
	/// positional values into the server events they raise.
	/// </summary>
	public class NavBot : RunBot
	{
		public NavBot(IControlMain iControlMain)
			: base(iControlMain)
		{
		}

		/// <summary>
		/// The item at address; null when there is none.
		/// </summary>
		protected object ResolveItem(string address)
		{
			NavControl control = this.Control as NavControl;
			return control == null ? null : control.ResolveItem(address);
		}

		/// <summary>
		/// A posted positional value of an item that differs from the item's, before it is stored:
		/// queues the event it raises; true when it did.
		/// </summary>
		protected virtual bool FormatCollectionEvent(NavItem item, int propIndex, object value)
		{
			return false;
		}

		internal bool CallFormatCollectionEvent(NavItem item, int propIndex, object value)
		{
			return this.FormatCollectionEvent(item, propIndex, value);
		}

		/// <summary>
		/// Whether the client changed the items themselves (added, removed or moved some).
		/// </summary>
		protected virtual bool IsClientStateDirty
		{
			get { return false; }
		}
	}
}
