using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Client-side event handler names for the grid's editing behavior. Each property stores a
	/// script function name under a fixed slot id, and the slots sit after those used by the base
	/// class.
	/// </summary>
	public class EditingClientEvents : BehaviorClientEventsBase
	{
		/// <summary>
		/// Ids 3 to 10 must stay in step with the order of _namesLocal, because AddNames registers
		/// the names after the base names and the id indexes that combined list.
		/// </summary>
		private const int RowUpdatingID = 3;
		private const int RowUpdatedID = 4;
		private const int RowsDeletingID = 5;
		private const int RowDeletedID = 6;
		private const int RowAddingID = 7;
		private const int RowAddedID = 8;
		private const int CellValueChangingID = 9;
		private const int CellValueChangedID = 10;

		/// <summary>
		/// Must equal the length of _namesLocal. A derived class that adds its own events offsets
		/// from NumberOfProperties, so changing this count shifts every slot above it.
		/// </summary>
		private const int NumberOfPropertiesLocal = 8;
		protected const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;
		/// <summary>
		/// The order is significant: "RowUpdating" is id 3 and "CellValueChanged" is id 10. The
		/// fourth name reads "RowsDeleted" while its property is RowDeleted; the client sees only
		/// the name string.
		/// </summary>
		private static string[] _namesLocal = new string [NumberOfPropertiesLocal] 
		{
			"RowUpdating", "RowUpdated", "RowsDeleting", "RowsDeleted", "RowAdding", "RowAdded", "CellValueChanging", "CellValueChanged" 
		};
		

		public EditingClientEvents(WebDataGrid owner, bool trackViewState)
			:base(owner, trackViewState)
		{
			// Appends these names to the base list, so the base names must already be registered
			// when the constructor runs.
			AddNames(_namesLocal);
		}

		internal WebDataGrid Grid
		{
			get
			{
				return this.Owner as WebDataGrid;
			}
			set
			{
				this.Owner = value;
			}
		}
		/// <summary>
		/// Null when there is no owner. Callers in PostBackAction dereference it without a check,
		/// so an owner is assumed whenever postback flags are computed.
		/// </summary>
		private IEditingBehavior Editing
		{
			get
			{
				if (this.Owner == null)
					return null;
				// The cast throws if Owner is set to something other than a WebDataGrid, whereas
				// Grid returns null in that case.
				return ((WebDataGrid)Owner).Behaviors.GetBehaviorByInterface<IEditingBehavior>();
			}
		}

		
		/// <summary>
		/// **BEGIN**Row Updating and Updated Events** BEGIN**
		/// </summary>
        /// 
		/// <summary>
        /// RowUpdating grid event.
	    /// The grid event is fired after the row passes client validation and before the update is sent to the server/client
	    /// </summary>
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelUpdateRowEventArgs"})]
		[SwitchToDesignView(true)]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_RowUpdating")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RowUpdating
		{
			get
			{
				return this.GetProperty( RowUpdatingID );
			}
			set
			{
				this.SetProperty( RowUpdatingID, value );
			}
		}
		 
		/// <summary>
        /// RowUpdated grid event.
        /// The grid event is fired after the server response on Update action is completed and the Update manager is updated.
        /// </summary>
		[SwitchToDesignView(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowUpdatedEventArgs"})]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_RowUpdated")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RowUpdated
		{
			get
			{
				return this.GetProperty( RowUpdatedID );
			}
			set
			{
				this.SetProperty( RowUpdatedID, value );
			}
		}
		/// <summary>
		/// **END**Row Updating and Updated Events** END**
		/// </summary>
		 
		/// <summary>
        /// **BEGIN**Rows Deleting/Deleted event** BEGIN**
		/// </summary>
		 
		/// <summary>
        /// RowsDeleting grid event.
	    /// The grid event is fired after the rows pass client validation and before they are sent to be deleted on the client
	    /// </summary>
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelRowsDeletingEventArgs"})]
		[SwitchToDesignView(true)]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_RowsDeleting")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RowsDeleting
		{
			get
			{
				return this.GetProperty( RowsDeletingID );
			}
			set
			{
				this.SetProperty( RowsDeletingID, value );
			}
		}
		 
		/// <summary>
        /// RowsDeleted grid event.
	    /// The grid event is fired after the server has deleted the rows
	    /// </summary>
		[SwitchToDesignView(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowsDeletedEventArgs"})]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_RowDeleted")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RowDeleted
		{
			get
			{
				return this.GetProperty( RowDeletedID );
			}
			set
			{
				this.SetProperty( RowDeletedID, value );
			}
		}
		/// <summary>
        /// **END**Rows Deleting/Deleted event** END**
		/// </summary>
		 
		/// <summary>
        /// **BEGIN**Row Adding grid event** BEGIN**
		/// </summary>
        /// 
		/// <summary>
        /// RowAdding grid event.
	    /// The grid event is fired after the row passes client validation and before the comes to be added on the server
	    /// </summary>
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelAddRowEventArgs"})]
		[SwitchToDesignView(true)]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_RowAdding")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RowAdding
		{
			get
			{
				return this.GetProperty( RowAddingID );
			}
			set
			{
				this.SetProperty( RowAddingID, value );
			}
		}
		 
		/// <summary>
        /// RowAdded grid event.
	    /// The grid event is fired after the server has added the row and the Update Manager has been updated
	    /// </summary>
		[SwitchToDesignView(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowAddedEventArgs"})]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_RowAdded")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string RowAdded
		{
			get
			{
				return this.GetProperty( RowAddedID );
			}
			set
			{
				this.SetProperty( RowAddedID, value );
			}
		}
		/// <summary>
		/// **END**Row Adding grid event** END**
		/// </summary>
		 
		/// <summary>
		/// **BEGIN**Cell Value Changing and Changed grid event** BEGIN**
		/// </summary>
		 
		/// <summary>
        /// CellValueChanging grid event.
	    /// The grid event is fired after the user has entered a value for a cell which was changed from it's original value and before the cell value change is registered with the UpdateManager
	    /// </summary>
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelCellValueChangeEventArgs"})]
		[SwitchToDesignView(true)]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_CellValueChanging")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CellValueChanging
		{
			get
			{
				return this.GetProperty( CellValueChangingID );
			}
			set
			{
				this.SetProperty( CellValueChangingID, value );
			}
		}
		 
		/// <summary>
        /// CellValueChanged grid event.
	    /// The grid event is fired after the cell value has been registered with the UpdateManager
	    /// </summary>
		[SwitchToDesignView(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CellValueChangedEventArgs"})]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_CellValueChanged")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CellValueChanged
		{
			get
			{
				return this.GetProperty( CellValueChangedID );
			}
			set
			{
				this.SetProperty( CellValueChangedID, value );
			}
		}
		/// <summary>
		/// **END**Cell Value Changing and Changed grid event** END**
		/// </summary>
		 
		protected override AutoPostBackFlag PostBackAction( int indexOfClientEventName )
		{
			if ( indexOfClientEventName == RowUpdatingID )
			{
				// With no server handler for updating or updated, this branch falls through to the
				// base rule and does not force a postback.
				if ( ( this.Editing.HasRowUpdatingHandled || this.Editing.HasRowUpdatedHandled ) && this.Grid.EnableAjax )
					return AutoPostBackFlag.Async;
				else if ( this.Editing.HasRowUpdatingHandled || this.Editing.HasRowUpdatedHandled )
					return AutoPostBackFlag.On;
			}
			else if ( indexOfClientEventName == RowsDeletingID )
			{
				if ( this.Grid.EnableAjax )
					return AutoPostBackFlag.Async;
				else
					return AutoPostBackFlag.On;
			}
			else if ( indexOfClientEventName == RowAddingID )
			{
				if ( this.Grid.EnableAjax )
					return AutoPostBackFlag.Async;
				else
					return AutoPostBackFlag.On;
			}

			return base.PostBackAction( indexOfClientEventName );
		}
	}
}
