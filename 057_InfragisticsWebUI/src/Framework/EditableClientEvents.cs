using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// The client events of a behavior whose cells are edited: entering and leaving edit mode come
	/// after the base events, before each class's own.
	/// </summary>
	public abstract class EditableClientEvents : BehaviorClientEventsBase
	{
		private static readonly string[] _namesEditable = { "EnteringEditMode", "EnteredEditMode", "ExitingEditMode", "ExitedEditMode" };

		/// <summary>
		/// The number of events of an editable behavior.
		/// </summary>
		protected new const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + 4;

		protected EditableClientEvents(WebControl owner, bool trackViewState)
			: base(owner, trackViewState)
		{
			this.AddNames(_namesEditable);
		}

		/// <summary>
		/// The script run as a cell is about to enter edit mode.
		/// </summary>
		[DefaultValue("")]
		public string EnteringEditMode
		{
			get { return this.GetProperty(BehaviorClientEventsBase.NumberOfProperties); }
			set { this.SetProperty(BehaviorClientEventsBase.NumberOfProperties, value); }
		}

		/// <summary>
		/// The script run after a cell left edit mode.
		/// </summary>
		[DefaultValue("")]
		public string ExitedEditMode
		{
			get { return this.GetProperty(BehaviorClientEventsBase.NumberOfProperties + 3); }
			set { this.SetProperty(BehaviorClientEventsBase.NumberOfProperties + 3, value); }
		}
	}
}
