using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	#region EditingClientEvents

	/// <summary>
	/// This object contains the client events of the <see cref="WebDataGrid"/> object.
	/// </summary>
	public class EditingClientEvents : BehaviorClientEventsBase
	{
		#region Constants and Fields

		/// <summary>
		/// IDs continue after the slots of BehaviorClientEventsBase and must stay consecutive and
		/// in the same order as _namesLocal. AddNames appends the names in array order, so
		/// RowUpdatingID (3) pairs with "RowUpdating" and BatchUpdateUndoneID (12) pairs with
		/// "BatchUpdateUndone". Reordering either list without the other binds a property to the
		/// wrong client event.
		/// </summary>
		private const int RowUpdatingID						= 3;
		private const int RowUpdatedID						= 4;
		private const int RowsDeletingID					= 5;
		private const int RowDeletedID						= 6;
		private const int RowAddingID						= 7;
		private const int RowAddedID						= 8;
		private const int CellValueChangingID				= 9;
		private const int CellValueChangedID				= 10;
		private const int BatchUpdateUndoingID				= 11;
		private const int BatchUpdateUndoneID				= 12;

		/// <summary>
		/// The order must match the ID constants above, one name per ID. The names are what the
		/// client side sees, so renaming one changes the client event it binds to.
		/// </summary>
		private static string[] _namesLocal = new string[]
		{
			"RowUpdating",
			"RowUpdated",
			"RowsDeleting",
			"RowsDeleted",
			"RowAdding",
			"RowAdded",
			"CellValueChanging",
			"CellValueChanged",
			"BatchUpdateUndoing",
			"BatchUpdateUndone"
		};

		/// <summary>
		/// Must equal the length of _namesLocal (10) and the count of ID constants, because
		/// NumberOfProperties is derived from it.
		/// </summary>
		private const int NumberOfPropertiesLocal = 10;

		/// <summary>
		/// This argument sets the value to the inherited BehaviorClientEventsBase's value + 10
		/// </summary>
		protected new const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;

		#endregion

		#region Constructor

		/// <summary>
		/// ClientEvents constructor
		/// </summary>
		public EditingClientEvents(WebDataGrid owner, bool trackViewState) : base(owner, trackViewState)
		{
			// Registers the local names after the base names, so their positions line up with the
			// IDs that start at 3.
			AddNames(_namesLocal);
		}

		#endregion

		#region Properties

		internal WebDataGrid Grid
		{
			// Returns null when the owner is unset or is not a WebDataGrid.
			get { return this.Owner as WebDataGrid; }
			// Writes through to the base Owner; this class keeps no separate grid field.
			set { base.Owner = value; }
		}

		private IEditingBehavior Editing
		{
			get
			{
				// There is no owner to look up behaviors on yet.
				if (this.Owner == null)
				{
					return null;
				}

				// Resolves the editing behavior on every call rather than caching it, so it
				// follows whatever behavior the grid currently holds.
				return ((WebDataGrid)this.Owner).Behaviors.GetBehaviorByInterface<IEditingBehavior>();
			}
		}

		/// <summary>
		/// Event occurs when the user toggles to edit mode and is or was recently editing a row. 
		/// </summary>
		[LocalizedDescription("LD_CV_RowUpdating")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelUpdateRowEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowUpdating 
		{ 
			get { return base.GetProperty(RowUpdatingID); }
			set { base.SetProperty(RowUpdatingID, value); }
		}

		/// <summary>
		/// Event occurs after updates have been sent to the server.
		/// </summary>
		[LocalizedDescription("LD_CV_RowUpdated")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowUpdatedEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowUpdated 
		{ 
			get { return base.GetProperty(RowUpdatedID); }
			set { base.SetProperty(RowUpdatedID, value); }
		}

		/// <summary>
		/// Event occurs when the user deletes a row.
		/// </summary>
		[LocalizedDescription("LD_CV_RowsDeleting")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelRowsDeletingEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowsDeleting 
		{ 
			get { return base.GetProperty(RowsDeletingID); }
			set { base.SetProperty(RowsDeletingID, value); }
		}

		/// <summary>
		/// Event occurs after deletes have been sent to the server, not after they are actually performed.
		/// </summary>
		[LocalizedDescription("LD_CV_RowDeleted")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowsDeletedEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowDeleted 
		{ 
			get { return base.GetProperty(RowDeletedID); }
			set { base.SetProperty(RowDeletedID, value); }
		}

		/// <summary>
		/// Event occurs when the user toggles to edit mode on a row that is to be added.
		/// </summary>
		[LocalizedDescription("LD_CV_RowAdding")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelAddRowEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowAdding 
		{ 
			get { return base.GetProperty(RowAddingID); }
			set { base.SetProperty(RowAddingID, value); }
		}

		/// <summary>
		/// Event occurs when the user toggles to edit mode on a row that has been added.
		/// </summary>
		/// <seealso cref="RowAdding"/>
		[LocalizedDescription("LD_CV_RowAdded")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowAddedEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowAdded 
		{ 
			get { return base.GetProperty(RowAddedID); }
			set { base.SetProperty(RowAddedID, value); }
		}

		/// <summary>
		/// Event occurs when the user changes the value of a cell. 
		/// </summary>
		[LocalizedDescription("LD_CV_CellValueChanging")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelCellValueChangeEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string CellValueChanging 
		{ 
			get { return base.GetProperty(CellValueChangingID); }
			set { base.SetProperty(CellValueChangingID, value); }
		}

		/// <summary>
		/// Event occurs after a cell's value has been changed.
		/// </summary>
		[LocalizedDescription("LD_CV_CellValueChanged")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CellValueChangedEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string CellValueChanged 
		{ 
			get { return base.GetProperty(CellValueChangedID); }
			set { base.SetProperty(CellValueChangedID, value); }
		}

		/// <summary>
		/// Event occurs when a command to undo batch update changes is passed to the Client Object Model
		/// </summary>
		[LocalizedDescription("LD_CV_BatchUpdateUndoing")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BatchUpdateUndoingEventArgsEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string BatchUpdateUndoing
		{
			get { return base.GetProperty(BatchUpdateUndoingID); }
			set { base.SetProperty(BatchUpdateUndoingID, value); }
		}

		/// <summary>
		/// Event occurs after a command to undo batch update changes has been executed and the changes have actually been rolled back client-side.
		/// </summary>
		[LocalizedDescription("LD_CV_BatchUpdateUndone")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BatchUpdateUndoneEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string BatchUpdateUndone
		{
			get { return base.GetProperty(BatchUpdateUndoneID); }
			set { base.SetProperty(BatchUpdateUndoneID, value); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Passes information whether the client event causes a PostBack.
		/// </summary>
		/// <param name="indexOfClientEventName">Index of the client event name.</param>
		/// <returns>Value of the <see cref="Infragistics.Web.UI.AutoPostBackFlag"/> enumeration.</returns>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			// The three "-ing" events (updating, deleting, adding) post back by themselves unless
			// batch updating is on. With batching, changes build up on the client, and these IDs
			// fall through to the base rule. Editing and Grid are dereferenced here, so the owner
			// must be a WebDataGrid with an editing behavior before this runs for these IDs.
			if (indexOfClientEventName == RowUpdatingID && !this.Editing.BatchUpdating)
			{
				// With AJAX enabled the post back is asynchronous; otherwise it is a full post
				// back.
				if (this.Grid.EnableAjax)
				{
					return AutoPostBackFlag.Async;
				}
				else
				{
					return AutoPostBackFlag.On;
				}
			}

			// Same rule as for RowUpdating: a post back per delete, unless batch updating.
			if (indexOfClientEventName == RowsDeletingID && !this.Editing.BatchUpdating)
			{
				if (this.Grid.EnableAjax)
				{
					return AutoPostBackFlag.Async;
				}
				else
				{
					return AutoPostBackFlag.On;
				}
			}

			// Same rule as for RowUpdating: a post back per add, unless batch updating.
			if (indexOfClientEventName == RowAddingID && !this.Editing.BatchUpdating)
			{
				if (this.Grid.EnableAjax)
				{
					return AutoPostBackFlag.Async;
				}
				else
				{
					return AutoPostBackFlag.On;
				}
			}

			// Every other event, and the three above while batching, follows the base class rule.
			return base.PostBackAction(indexOfClientEventName);
		}

		#endregion

	}

	#endregion

	#region EditingEventArgs

	/// <summary>
	/// Base class for editing events.
	/// </summary>
	public class EditingEventArgs : EventArgs
	{
		private IDPair _rowID;
		/// <summary>
		/// Defaults to false, so the operation goes ahead unless a handler sets it.
		/// </summary>
		private bool _cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="EditingEventArgs"/> class.
		/// </summary>
		/// <param name="rowID">The row ID.</param>
		public EditingEventArgs(IDPair rowID)
		{
			// May be null; RowAddingEventArgs passes null because the row has no ID before it is
			// added.
			_rowID = rowID;
		}

		/// <summary>
		/// Gets the ID of the row.
		/// </summary>
		/// <value>The row ID.</value>
		public IDPair RowID
		{
			get
			{
				return _rowID;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to cancel the event.
		/// </summary>
		/// <value><c>true</c> if the event should be cancelled; otherwise, <c>false</c>.</value>
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
			}
		}
	}

	#endregion

	#region EditedEventArgs

	/// <summary>
	/// Base class for edited events.
	/// </summary>
	public class EditedEventArgs : EventArgs
	{
		private IDPair _rowID;
		/// <summary>
		/// Null when the operation succeeded; otherwise holds the exception it raised.
		/// </summary>
		private Exception _exception;
		/// <summary>
		/// Starts false, so a handler must set it to show that it dealt with Exception.
		/// </summary>
		private bool _exceptionHandled;

		/// <summary>
		/// Initializes a new instance of the <see cref="EditedEventArgs"/> class.
		/// </summary>
		/// <param name="rowID">The row ID.</param>
		/// <param name="exception">The exception.</param>
		public EditedEventArgs(IDPair rowID, Exception exception)
		{
			_rowID = rowID;
			_exception = exception;
		}

		/// <summary>
		/// Gets the ID of the row.
		/// </summary>
		/// <value>The row ID.</value>
		public IDPair RowID
		{
			get
			{
				return _rowID;
			}
		}

		/// <summary>
		/// Gets the exception.
		/// </summary>
		/// <value>The exception.</value>
		public Exception Exception
		{
			get
			{
				return _exception;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the exception has been handled.
		/// </summary>
		/// <value><c>true</c> if the exception has been handled; otherwise, <c>false</c>.</value>
		public bool ExceptionHandled
		{
			get
			{
				return _exceptionHandled;
			}
			set
			{
				_exceptionHandled = value;
			}
		}
	}

	#endregion

	#region RowUpdatingEventArgs

	/// <summary>
	/// Event arguments for <see cref="GridControls.WebDataGrid.RowUpdating"/> event.
	/// </summary>
	public class RowUpdatingEventArgs : EditingEventArgs
	{
		/// <summary>
		/// Holds the tables passed in, not copies, so a handler's changes to Values reach the
		/// caller that built these args.
		/// </summary>
		private GridRecord _row;
		private Hashtable _values;
		private Hashtable _oldValues;
		private Dictionary<string, object> _unboundVals;
		private Dictionary<string, object> _oldUnboundVals;

		/// <summary>
		/// Initializes a new instance of the <see cref="RowUpdatingEventArgs"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
		/// <param name="values">The keys are the names of the changed fields, and the values are the post values.</param>
		/// <param name="oldValues">The keys are the names of the changed fields, and the values are the previous values.</param>
		public RowUpdatingEventArgs(GridRecord row, Hashtable values, Hashtable oldValues) : base(row.IDPair)
		{
			// row must not be null: the base constructor call reads row.IDPair before this body
			// runs.
			_row = row;
			_values = values;
			_oldValues = oldValues;
			// This overload has no unbound data, so it creates empty dictionaries. UnboundValues
			// and OldUnboundValues are then never null, and a handler may add entries.
			_unboundVals = new Dictionary<string, object>();
			_oldUnboundVals = new Dictionary<string, object>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RowUpdatingEventArgs"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
		/// <param name="values">The keys are the names of the changed mapped fields, and the values are the post values.</param>
		/// <param name="oldValues">The keys are the names of the changed fields, and the values are the previous values.</param>
		/// <param name="unboundValues">The keys are the keys of the changed unbound fields, and the values are the post values.</param>
		/// <param name="oldUnboundValues">The keys are the keys of the changed unbound fields, and the values are the previous values.</param>
		public RowUpdatingEventArgs(GridRecord row, Hashtable values, Hashtable oldValues, Dictionary<string, object>unboundValues, Dictionary<string, object> oldUnboundValues) : base(row.IDPair)
		{
			// row must not be null, because row.IDPair is read in the base constructor call. The
			// unbound dictionaries are kept as passed and may be null if the caller passes null.
			_row = row;
			_values = values;
			_oldValues = oldValues;
			_unboundVals = unboundValues;
			_oldUnboundVals = oldUnboundValues;
		}

		/// <summary>
		/// Gets the row being updated.
		/// </summary>
		/// <value>The row being updated.</value>
		public GridRecord Row
		{
			get
			{
				return _row;
			}
		}

		/// <summary>
		/// Gets the values to be updated. The keys are the names of the changed fields, and the values are the post values.
		/// When handling this event, these values can be modifed before they are sent to the <see cref="DataSourceID"/> control
		/// or <see cref="DataSource"/> object.
		/// </summary>
		/// <value>The post values.</value>
		public Hashtable Values
		{
			get
			{
				// This is the caller's own table. Edits made here by a handler are what the caller
				// goes on to use.
				return _values;
			}
		}

		/// <summary>
		/// Gets the old values from the before the update. The keys are the names of the changed fields, and the values are the stale values.
		/// </summary>
		/// <value>The per-update values.</value>
		public Hashtable OldValues
		{
			get
			{
				return _oldValues;
			}
		}

		/// <summary>
		/// Gets the unbound values to be updated. The keys are the keys of the changed unbound fields, and the values are the post values.
		/// When handling this event, these values can be modifed before they are sent to the <see cref="DataSourceID"/> control
		/// or <see cref="DataSource"/> object.
		/// </summary>
		/// <value>The post values.</value>
		public Dictionary<string, object> UnboundValues
		{
			get
			{
				// Null only if the five-argument constructor was given null.
				return _unboundVals;
			}
		}

		/// <summary>
		/// Gets the unbound values before the update. The keys are the keys of the changed unbound fields, and the values are the previous values.
		/// </summary>
		public Dictionary<string, object> OldUnboundValues
		{
			get
			{
				return _oldUnboundVals;
			}
		}
	}

	#endregion

	#region RowUpdatedEventArgs

	/// <summary>
	/// Event arguments for <see cref="GridControls.WebDataGrid.RowUpdated"/> event.
	/// </summary>
	public class RowUpdatedEventArgs : EditedEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RowUpdatedEventArgs"/> class.
		/// </summary>
		/// <param name="rowID">The row ID.</param>
		/// <param name="exception">The exception.</param>
		public RowUpdatedEventArgs(IDPair rowID, Exception exception) : base(rowID, exception)
		{ }
	}

	#endregion

	#region RowDeletingEventArgs

	/// <summary>
	/// Event arguments for <see cref="GridControls.WebDataGrid.RowDeleting"/> event.
	/// </summary>
	public class RowDeletingEventArgs : EventArgs
	{
		/// <summary>
		/// Not derived from EditingEventArgs, so it carries the row itself and no separate RowID.
		/// </summary>
		private GridRecord _row;
		/// <summary>
		/// Defaults to false, so the delete goes ahead unless a handler sets it.
		/// </summary>
		private bool _cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="RowDeletingEventArgs"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
		public RowDeletingEventArgs(GridRecord row)
		{
			_row = row;
		}

		/// <summary>
		/// Gets the row being deleted.
		/// </summary>
		/// <value>The row being deleted.</value>
		public GridRecord Row
		{
			get
			{
				return _row;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to cancel the event.
		/// </summary>
		/// <value><c>true</c> if the event should be canceled; otherwise, <c>false</c>.</value>
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
			}
		}
	}

	#endregion

	#region RowDeletedEventArgs

	/// <summary>
	/// Event arguments for <see cref="GridControls.WebDataGrid.RowDeleted"/> event.
	/// </summary>
	public class RowDeletedEventArgs : EditedEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RowDeletedEventArgs"/> class.
		/// </summary>
		/// <param name="rowID">The row ID.</param>
		/// <param name="exception">The exception.</param>
		public RowDeletedEventArgs(IDPair rowID, Exception exception) : base(rowID, exception) { }
	}

	#endregion

	#region RowAddingEventArgs

	/// <summary>
	/// Event arguments for <see cref="GridControls.WebDataGrid.RowAdding"/> event.
	/// </summary>
	public class RowAddingEventArgs : EditingEventArgs
	{
		private Hashtable _values;
		private Dictionary<string, object> _unboundVals;

		/// <summary>
		/// Initializes a new instance of the <see cref="RowAddingEventArgs"/> class.
		/// </summary>
		/// <param name="values">The keys are the names of the fields whose default values of have been user-provided, and the values are the user-provided default values.</param>
		public RowAddingEventArgs(Hashtable values)
			: base(null)
		{
			// The base gets a null row ID because the new row has none yet.
			_values = values;
			// This overload has no unbound data, so it creates an empty dictionary. A handler may
			// add entries and never sees null.
			_unboundVals = new Dictionary<string, object>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RowAddingEventArgs"/> class.
		/// </summary>
		/// <param name="values">The keys are the names of the fields whose default values of have been user-provided, and the values are the user-provided default values.</param>
		/// <param name="unboundValues">The keys are the keys of the changed unbound fields whose default values of have been user-provided, and the values are the post values.</param>
		public RowAddingEventArgs(Hashtable values, Dictionary<string, object> unboundValues)
			: base(null)
		{
			// The unbound dictionary is kept as passed and may be null if the caller passes null.
			_values = values;
			_unboundVals = unboundValues;
		}

		/// <summary>
		/// Gets the values to be added. The keys are the names of the fields whose default values of have been user-provided, and the values are the user-provided default values.
		/// Values can be modified when handling this event.
		/// </summary>
		/// <value>The user-provided default values.</value>
		public Hashtable Values
		{
			get
			{
				// This is the caller's table; handlers may change the values to be added.
				return _values;
			}
		}

		/// <summary>
		/// Gets the unbound values to be updated. The keys are the keys of the changed unbound fields whose default values of have been user-provided, and the values are the user-provided default values.
		/// Values can be modified when handling this event.
		/// </summary>
		/// <value>The user-provided default values.</value>
		public Dictionary<string, object> UnboundValues
		{
			get
			{
				return _unboundVals;
			}
		}
	}

	#endregion

	#region RowAddedEventArgs

	/// <summary>
	/// Event arguments for <see cref="GridControls.WebDataGrid.RowAdded"/> event.
	/// </summary>
	public class RowAddedEventArgs : EditedEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RowAddedEventArgs"/> class.
		/// </summary>
		/// <param name="rowID">The row ID.</param>
		/// <param name="exception">The exception.</param>
		public RowAddedEventArgs(IDPair rowID, Exception exception) : base(rowID, exception) { }
	}

	#endregion

	#region RowEditingClientBinding

	/// <summary>
	/// Binds a column to a control of the edit row template.
	/// </summary>
	public class RowEditingClientBinding : ObjectBase, ICollectionObject
	{
		/// <summary>
		/// Set only while the binding belongs to a RowEditingClientBindingCollection. It is null
		/// before it is added, after it is removed, or when the owning collection is of another
		/// type.
		/// </summary>
		private RowEditingClientBindingCollection _parentCollection;

		/// <summary>
		/// Column key.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WDG_B_ERT_P_ColumnKey")]
		[NotifyParentProperty(true)]
		public string ColumnKey
		{
			// Slots 0 to 3 hold ColumnKey, ControlID, GetValueJavaScript and SetValueJavaScript.
			// They must stay below PropCount (4) and must not be renumbered, or stored state maps
			// to the wrong property.
			get { return GetValue(0, string.Empty); }
			set { SetValue(0, value); }
		}

		/// <summary>
		/// Control ID.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WDG_B_ERT_P_ControlID")]
		[NotifyParentProperty(true)]
		public string ControlID
		{
			get { return GetValue(1, string.Empty); }
			set { SetValue(1, value); }
		}

		/// <summary>
		/// Get value javascript.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WDG_B_ERT_P_GetValueJavaScript")]
		[NotifyParentProperty(true)]
		public string GetValueJavaScript
		{
			get { return GetValue(2, string.Empty); }
			set { SetValue(2, value); }
		}

		/// <summary>
		/// Set value javascript.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WDG_B_ERT_P_SetValueJavaScript")]
		[NotifyParentProperty(true)]
		public string SetValueJavaScript
		{
			get { return GetValue(3, string.Empty); }
			set { SetValue(3, value); }
		}

		#region Base override

		/// <summary>
		/// Returns the Property-Count for this Object.
		/// </summary>
		#region PropCount
		protected override int PropCount
		{
			// Must match the number of stored slots, 0 through 3.
			get { return 4; }
		}
		#endregion PropCount

		/// <summary>
		/// Gets a string representing the full address of this object.
		/// </summary>
		protected internal override string FullAddress
		{
			get
			{
				// The column key identifies this binding within its collection, so two bindings
				// with the same key share one address.
				return ColumnKey;
			}
		}
		#endregion

		#region Base Overrides

		/// <summary>
		/// Saves the client-side properties.
		/// </summary>
		protected override void SaveClientProperties()
		{
			// Requires the binding to be in a collection that has a RowEditingTemplate.
			// _parentCollection and its RowEditing are dereferenced without a check.
			Control c = _parentCollection.RowEditing.FindControlInTemplate(ControlID);
			// When no template control has ControlID, cid and uid are left out and the client gets
			// only the stored properties.
			if (c != null)
			{
				// Both IDs are sent. Most script snippets locate the control by ClientID, while
				// the RadioButtonList snippet looks up its inputs by name, which is the UniqueID.
				WriteClientOnlyProperty("cid", c.ClientID);
				WriteClientOnlyProperty("uid", c.UniqueID);
			}

			base.SaveClientProperties();
		}

		#endregion
		#region ICollectionObject Members

		string ICollectionObject.GetObjectType()
		{
			// Must match the string that CreateCollectionObject checks, or the collection cannot
			// rebuild this object from stored state.
			return "RowEditingClientBinding";
		}

		void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
		{
			_parentCollection = null;
		}

		void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
		{
			// The cast yields null when the owner is some other ObjectCollection, and that leaves
			// the binding detached.
			_parentCollection = owner as RowEditingClientBindingCollection;
		}

		void ICollectionObject.SetDirty()
		{
		}

		int ICollectionObject.Index
		{
			get
			{
				// A detached binding reports -1.
				if (_parentCollection != null)
				{
					return _parentCollection.IndexOf(this);
				}
				else
				{
					return -1;
				}
			}
		}

		

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="RowEditingClientBinding"/> class.
		/// </summary>
		public RowEditingClientBinding()
		{
		}
	}

	#endregion

	#region RowEditingClientBindingCollection

	/// <summary>
	/// A collection of <see cref="RowEditingClientBinding"/> objects.
	/// </summary>
	public class RowEditingClientBindingCollection : ObjectCollection
	{
		#region Static lookup map

		/// <summary>
		/// Each row holds three entries. Index 0 is the full type name matched exactly against
		/// Type.FullName, so subclasses of a listed control get no script. Index 1 is the getter
		/// and index 2 the setter. {ClientID}, {UniqueID} and {value} are placeholders to be
		/// replaced before use.
		/// </summary>
		private static string[][] _supportedControls = new string[][]
		{
			/* 0 Type name at startup */
			/* 1 Javascript value getter */
			/* 2 Javascript value setter */
			new string[] 
			{
				"System.Web.UI.WebControls.TextBox", 
				@"$get({ClientID}).value",
				@"$get({ClientID}).value={value} == null ? '' : {value}"
			},
			new string[]
			{
				"System.Web.UI.WebControls.CheckBox",
				@"$get({ClientID}).checked",
				@"$get({ClientID}).checked={value}"
			},
			new string[]
			{
				"System.Web.UI.WebControls.Calendar",
				@"$get({ClientID}).value",
				@"$get({ClientID}).value={value}"
			},
			new string[]
			{
				"System.Web.UI.WebControls.DropDownList",
				@"$get({ClientID}).value",
				@"$get({ClientID}).value={value}"
			},
			new string[]
			{
				"System.Web.UI.WebControls.ListBox",
				@"$get({ClientID}).value",
				@"$get({ClientID}).value={value}"
			},
			new string[]
			{
				"System.Web.UI.WebControls.RadioButtonList",
				"(function(){\r\n\tvar r_b_elems=document.getElementsByName({UniqueID});\r\n\tfor(var i=0;i<r_b_elems.length;i++)\r\n\t\tif(r_b_elems[i].checked)\r\n\t\t\treturn r_b_elems[i].value;\r\n\treturn null;\r\n})()",
				"{\r\n\tvar $rbl$=document.getElementsByName({UniqueID});\r\n\tfor(var $i$=0;$i$<$rbl$.length;$i$++)\r\n\t\tif($rbl$[$i$].checked=($rbl$[$i$].value=={value} ? true : false))\r\n\t\t\tbreak;\r\n}"
			},
			new string[]
			{
				"Infragistics.WebUI.WebCombo.WebCombo",
				"igcmbo_getComboById({ClientID}).getValue()",
				"igcmbo_getComboById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebDataInput.WebTextEdit",
				"igedit_getById({ClientID}).getValue()",
				"igedit_getById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebDataInput.WebNumericEdit",
				"igedit_getById({ClientID}).getValue()",
				"igedit_getById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebDataInput.WebCurrencyEdit",
				"igedit_getById({ClientID}).getValue()",
				"igedit_getById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebDataInput.WebDateTimeEdit",
				 "igedit_getById({ClientID}).getValue()",
				 "igedit_getById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebDataInput.WebMaskEdit",
				 "igedit_getById({ClientID}).getValue()",
				 "igedit_getById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebDataInput.WebPercentEdit",
				"igedit_getById({ClientID}).getValue()",
				"igedit_getById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.WebUI.WebSchedule.WebDateChooser",
				"igdrp_getComboById({ClientID}).getValue()",
				"igdrp_getComboById({ClientID}).setValue({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebTextEditor",
				 "$find({ClientID}).get_value()",
				 "$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebMaskEditor",
				 "$find({ClientID}).get_value()",
				 "$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebNumericEditor",
				"$find({ClientID}).get_value()",
				"$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebPercentEditor",
				 "$find({ClientID}).get_value()",
				 "$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebCurrencyEditor",
				"$find({ClientID}).get_value()",
				"$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebDateTimeEditor",
				"$find({ClientID}).get_value()",
				"$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebDatePicker",
				 "$find({ClientID}).get_value()",
				 "$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebMonthCalendar",
				"$find({ClientID}).get_value()",
				"$find({ClientID}).set_value({value})"
			},
			new string[]
			{
				"Infragistics.Web.UI.EditorControls.WebRating",
				"$find({ClientID}).get_value()",
				"$find({ClientID}).set_value({value})"
			}
		};

		/// <summary>
		/// Listed full type names never get a getter or setter, even if the supported table also
		/// lists them, and they are skipped when flattening a control tree.
		/// </summary>
		private static string[] _excludedControls = new string[]
		{
			"System.Web.UI.WebControls.Label",
			"System.Web.UI.WebControls.BaseDataList",
			"System.Web.UI.WebControls.Button",
			"System.Web.UI.WebControls.TableRow",
			"System.Web.UI.WebControls.Table",
			"System.Web.UI.WebControls.TableCell",
			"System.Web.UI.WebControls.Image",
			"System.Web.UI.WebControls.LinkButton",
			"System.Web.UI.WebControls.DataListItem",
			"System.Web.UI.WebControls.FileUpload",
			"System.Web.UI.WebControls.HyperLink",
			"System.Web.UI.WebControls.LoginName",
			"System.Web.UI.WebControls.Panel",
			"System.Web.UI.WebControls.SiteMapNodeItem",
			"System.Web.UI.WebControls.ValidationSummary"
		};

		/// <summary>
		/// Built lazily from the arrays above and shared by all instances. Each maps a type name to
		/// its array index; the lookups only test for a non-null entry, except that the supported
		/// map's index picks the script row.
		/// </summary>
		private static Hashtable _supportedControlMap;
		private static Hashtable _excludedControlMap;

		#endregion

		#region Ctor

		/// <summary>
		/// Default constructor to create the collection.
		/// If created this way, you are responsible for initializing the Owner property.
		/// </summary>
		public RowEditingClientBindingCollection() { InitStaticFields(); }

		/// <summary>
		/// Initializes a new instance of the <see cref="RowEditingClientBindingCollection"/> class.
		/// </summary>
		/// <param name="editRow">Owner of the collection.</param>
		public RowEditingClientBindingCollection(RowEditingTemplate editRow)
		{ _editRow = editRow; InitStaticFields();  }
		#endregion //Ctor

		/// <summary>
		/// Gets the row edit template.
		/// </summary>
		/// <value>The row edit template.</value>
		public RowEditingTemplate RowEditing { get { return _editRow; } }

		/// <summary>
		/// Null when the parameterless constructor was used, until the owner is set some other way.
		/// </summary>
		private RowEditingTemplate _editRow;

		#region StaticConstructor

		private static void InitStaticFields()
		{
			// Fills the map only on first use. If a type name appears twice, the later index
			// replaces the earlier one. The capacity of 10 is only a starting size; the table
			// grows as needed.
			if (_supportedControlMap == null)
			{
				_supportedControlMap = new Hashtable(10);
				for (int i = 0; i < _supportedControls.Length; i++)
					_supportedControlMap[_supportedControls[i][0]] = i;
			}

			if (_excludedControlMap == null)
			{
				_excludedControlMap = new Hashtable(10);
				for (int i = 0; i < _excludedControls.Length; i++)
					_excludedControlMap[_excludedControls[i]] = i;
			}
		}

		#endregion

		#region Static lookup methods

		/// <summary>
		/// Returns the JavaScript that reads the value of a control of the given type.
		/// </summary>
		public static string JavaScriptGetter(Type controlType)
		{
			// A null type gives an empty string instead of a lookup.
			return controlType == null ? string.Empty : JavaScriptGetter(controlType.FullName);
		}

		/// <summary>
		/// Returns the JavaScript that reads the value of a control of the given type name.
		/// </summary>
		public static string JavaScriptGetter(string controlTypeName)
		{
			// Exclusion wins over support. An unknown or excluded name gives an empty string,
			// never null. The maps are built here when no collection has built them yet.
			InitStaticFields();
			if (_excludedControlMap[controlTypeName] == null &&
				_supportedControlMap[controlTypeName] != null)
				return _supportedControls[(int)_supportedControlMap[controlTypeName]][1];
			else
				return string.Empty;
		}

		/// <summary>
		/// Returns the JavaScript that writes the value of a control of the given type.
		/// </summary>
		public static string JavaScriptSetter(Type controlType)
		{
			// A null type gives an empty string instead of a lookup.
			return controlType == null ? string.Empty : JavaScriptSetter(controlType.FullName);
		}

		/// <summary>
		/// Returns the JavaScript that writes the value of a control of the given type name.
		/// </summary>
		public static string JavaScriptSetter(string controlTypeName)
		{
			// Same rule as the getter: exclusion wins, and unknown or excluded names give an empty
			// string.
			InitStaticFields();
			if (_excludedControlMap[controlTypeName] == null &&
				_supportedControlMap[controlTypeName] != null)
				return _supportedControls[(int)_supportedControlMap[controlTypeName]][2];
			else
				return string.Empty;
		}

		#endregion


		/// <summary>
		/// Synchronizes the collection with the given controls.
		/// </summary>
		/// <param name="controls">The controls.</param>
		public void SyncWithControls(ControlCollection controls)
		{
		}

		/// <summary>
		/// Flattens the tree depth first, adding a parent before its children. It still descends
		/// into excluded controls and non-WebControls, so web controls nested inside them are
		/// collected.
		/// </summary>
		private void StraightenControlCollection (ControlCollection controls, List<WebControl> list)
		{
			foreach (Control c in controls)
			{
				if (c is WebControl &&
					_excludedControlMap[c.GetType().FullName] == null)
					list.Add(c as WebControl);

				StraightenControlCollection(c.Controls, list);
			}
		}

		/// <summary>
		/// Returns a control's position in the collection.
		/// </summary>
		/// <param name="control">Control to test position of.</param>
		/// <returns>Index of the control or -1</returns>
		protected internal int GetControlPosition(WebControl control)
		{
			// Compares the binding's ControlID with the control's ID (not its ClientID) and
			// returns the first match. control must not be null.
			for (int i = 0; i < Count; i++)
				if (this[i].ControlID == control.ID)
					return i;
			return -1;
		}

		#region Base class overrides

		/// <summary>
		/// Creates a collection object to be used by this collection object.
		/// </summary>
		/// <param name="objectType"></param>
		/// <returns></returns>
		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			// The only type name this collection can rebuild; any other gives null.
			if (objectType == "RowEditingClientBinding")
			{
				return new RowEditingClientBinding();
			}
			return null;
		}

		#endregion

		#region Adding

        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        /// <param name="item">Item to add to collection.</param>
        /// <returns></returns>
		public void Remove(RowEditingClientBinding item)
		{
			this.InternalRemove(item);
		}

		public virtual int Add(RowEditingClientBinding item)
		{
			// Adds the item first so newIndex is its real position. It then starts view state
			// tracking on the item when the collection is already tracking, so later changes to
			// the item are recorded. Only after that is the item attached to this collection.
			int newIndex = InternalAdd(item);
			if (((IStateManager)this).IsTrackingViewState)
				((IStateManager)item).TrackViewState();
		
			((ICollectionObject)item).OnAddedToCollection(this);
			return newIndex;
		}

		#endregion

		#region Accessor Methods

		/// <summary>
		/// Returns the item at the specified index.
		/// </summary>
		public RowEditingClientBinding this[int index]
		{
			get { return (RowEditingClientBinding)List[index]; }
			// Replacing an item here calls OnAddedToCollection, so the new item gets its parent
			// link set.
			set
			{
				List[index] = value;
				if (value != null)
					((ICollectionObject)value).OnAddedToCollection(this);
			}
		}

		/// <summary>
		/// Gets a single binding based on its column key.
		/// </summary>
		/// <value></value>
		public RowEditingClientBinding this[string columnKey]
		{
			get
			{
				// A linear scan with an ordinal, case-sensitive comparison. It returns the first
				// binding with the key, or null when none matches.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ColumnKey == columnKey)
					{
						return this[i];
					}
				}

				return null;
			}
		}

		#endregion
	}

	#endregion

	#region RowEditingClientEvents

	/// <summary>
	/// A class handling client events of the <see cref="RowEditingTemplate"/> class.
	/// </summary>
	public class RowEditingClientEvents : BehaviorClientEventsBase
	{
		#region Constants and Fields

		/// <summary>
		/// Same scheme as EditingClientEvents. The IDs follow the base class slots and must stay in
		/// the order of _namesLocal, so TemplateOpeningID (3) pairs with "TemplateOpening".
		/// </summary>
		private const int TemplateOpeningID						= 3;
		private const int TemplateOpenedID						= 4;
		private const int TemplateClosingID						= 5;
		private const int TemplateClosedID						= 6;

		private string[] _namesLocal = new string[]
		{
			"TemplateOpening",
			"TemplateOpened",
			"TemplateClosing",
			"TemplateClosed"
		};

		/// <summary>
		/// Must equal the length of _namesLocal (4).
		/// </summary>
		private const int NumberOfPropertiesLocal = 4;

		/// <summary>
		/// This argument sets the value to the inherited BehaviorClientEventsBase's value + 4
		/// </summary>
		protected new const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;

		private RowEditingTemplate _editRow;

		#endregion

		#region Constructor

		/// <summary>
		/// RowEditingClientEvents constructor
		/// </summary>
		public RowEditingClientEvents(WebDataGrid owner, RowEditingTemplate editRow, bool trackViewState) : base(owner, trackViewState)
		{
			// Registers the names in order so they line up with IDs 3 to 6.
			AddNames(_namesLocal);
			_editRow = editRow;
		}

		#endregion

		#region Properties

		private RowEditingTemplate EditRow
		{
			get { return _editRow; }
		}
		
		/// <summary>
		/// Event occurs when the edit row template is about to display.
		/// </summary>
		[LocalizedDescription("LE_RowEditTemplate_TemplateOpening")]											
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEditRowEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TemplateOpening 
		{ 
			get { return base.GetProperty(TemplateOpeningID); }
			set { base.SetProperty(TemplateOpeningID, value); }
		}

		/// <summary>
		/// Event occurs after the Edit Row Template is opened
		/// </summary>
		[LocalizedDescription("LE_RowEditTemplate_TemplateOpened")]											
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.EditRowEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TemplateOpened 
		{ 
			get { return base.GetProperty(TemplateOpenedID); }
			set { base.SetProperty(TemplateOpenedID, value); }
		}

		/// <summary>
		/// Event occurs when the Edit Row Template is closed. 
		/// </summary>
		[LocalizedDescription("LE_RowEditTemplate_TemplateClosing")]											
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEditRowEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TemplateClosing 
		{ 
			get { return base.GetProperty(TemplateClosingID); }
			set { base.SetProperty(TemplateClosingID, value); }
		}

		/// <summary>
		/// Event occurs after the Edit Row Template is closed
		/// </summary>
		[LocalizedDescription("LE_RowEditTemplate_TemplateClosed")]											
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Framework.SwitchToDesignView(true)]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.EditRowEventArgs" })]
		[EditorAttribute("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string TemplateClosed 
		{ 
			get { return base.GetProperty(TemplateClosedID); }
			set { base.SetProperty(TemplateClosedID, value); }
		}		
		#endregion

	}

	#endregion
}
