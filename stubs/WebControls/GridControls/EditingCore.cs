// Stands in for the grid's editing behavior: batch updating, the editing behaviors it holds (row deleting) and the editing client events.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	[ChildObjectsProperty("Behaviors")]
	[TypeDescriptionProvider("Infragistics.Web.UI.Design.GridDesigners.BehaviorDesigners.GridBehaviorsTypeDescriptionProvider, " + AssemblyRef.DESIGN)]
	public class EditingCore : GridBehavior, IEditingBehavior, IGridBehaviorContainer
	{
		private GridBehaviorCollection _behaviors;

		/// <summary>
		/// The editing behaviors held by this one.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridBehaviorCollection Behaviors
		{
			get { return _behaviors ?? (_behaviors = new GridBehaviorCollection((object)this)); }
		}

		/// <summary>
		/// The held behaviors join the grid this one joins.
		/// </summary>
		protected override void OnLoad()
		{
			this.Behaviors.ControlMain = this.Grid;
			foreach (GridBehavior behavior in this.Behaviors)
				behavior.Load(this.Grid);
		}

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
