using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// The base of a grid behavior's client events: they belong to the grid, and go to the client
	/// with the behavior.
	/// </summary>
	public abstract class BehaviorClientEventsBase : ClientEventsBase
	{
		/// <summary>
		/// The number of events every behavior has.
		/// </summary>
		protected new const int NumberOfProperties = ClientEventsBase.NumberOfProperties;

		protected BehaviorClientEventsBase(WebControl owner, bool trackViewState)
			: base(owner, trackViewState)
		{
		}
	}
}
