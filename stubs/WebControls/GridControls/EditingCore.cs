// Stands in for the grid's editing behavior: batch updating and the editing client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class EditingCore : GridBehavior, IEditingBehavior
	{
		public override string Name
		{
			get { return "EditingCore"; }
		}

		[DefaultValue(false)]
		public bool BatchUpdating
		{
			get { return this.GetValue("BatchUpdating", false); }
			set { this.SetValue("BatchUpdating", value); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new EditingClientEvents(this.Grid, true);
		}
	}
}
