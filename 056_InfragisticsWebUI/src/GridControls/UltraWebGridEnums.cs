/*
 * Declares the client-side event names for grid row editing and the server-side argument types
 * passed when rows are updated, deleted or added. EditingClientEvents registers six client event
 * names, exposes each as a string property stored by numeric ID through its base class, and
 * decides per event whether firing it on the client posts back to the server, asynchronously when
 * the grid has Ajax enabled. The argument classes fall into cancellable "before" types
 * (EditingEventArgs subclasses and RowDeletingEventArgs) and "after" types derived from
 * EditedEventArgs, which carry an exception and let a handler mark it handled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.GridControls
{
    #region EditingClientEvents class
	/// <summary>
	/// Defines the client side events of the WebDataGrid editing behavior.
	/// </summary>
	public class EditingClientEvents : ClientEventsBase
	{
		/// <summary>
		/// The six client event names, listed in the same order as the ID constants 1 to 6 below
		/// and handed to the base class by the constructor.
		/// </summary>
		private static string[] _namesLocal = {
			"RowUpdating",
			"RowUpdated",
			"RowsDeleting",
			"RowsDeleted",
			"RowAdding",
			"RowAdded"
		};
		
		
		#region Constants
		/// <summary>
		/// These IDs key GetProperty and SetProperty for each event property and are the case
		/// values in PostBackAction; they start at 1, not 0.
		/// </summary>
		private const int RowUpdatingID = 1;
		private const int RowUpdatedID = 2;
		private const int RowsDeletingID = 3;
		private const int RowDeletedID = 4;
		private const int RowAddingID = 5;
		private const int RowAddedID = 6;

		private const int NumberOfPropertiesLocal = 6;
		/// <summary>
		/// Seven is one more than NumberOfPropertiesLocal; the new modifier hides the inherited
		/// constant of the same name.
		/// </summary>
		protected new const int NumberOfProperties = 7;
		#endregion //Constants

		private RowAdding _addNewRow;


		#region Constructors
		/// <summary>
		/// The owner and view-state flag go straight to the base class; AddNames then appends this
		/// class's event names to those the base already knows.
		/// </summary>
		public EditingClientEvents(WebDataGrid owner, bool trackViewState) : base(owner, trackViewState)
		{
            AddNames(_namesLocal);
		} 
		#endregion //Constructors


		#region Methods
		#region Grid
		/// <summary>
		/// The as-cast yields null when Owner is set but is not a WebDataGrid; the setter writes
		/// the shared Owner directly.
		/// </summary>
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
		#endregion //Grid

		/// <summary>
		/// Returns null when there is no owner; otherwise asks the grid's behavior collection for
		/// the behavior implementing IEditingBehavior, which PostBackAction uses to check for
		/// server handlers.
		/// </summary>
		private IEditingBehavior Editing
		{ 
			get
			{ 
				if ( this.Owner == null ) return null;
				return this.Grid.Behaviors.GetBehaviorByInterface<IEditingBehavior>();
			}
		}
		#endregion //Methods


		#region Properties
		#region RowUpdating
        /// <summary>
        /// Holds the client handler for RowUpdating, stored under RowUpdatingID; the attributes
        /// give a designer description key, an empty default, the client handler's sender and
        /// cancellable argument types, and the editor used at design time.
        /// </summary>
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_RowUpdating")]
		[System.ComponentModel.DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelUpdateRowEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowUpdating
		{
			get
			{
				return this.GetProperty(RowUpdatingID);
			}
			set
			{
				this.SetProperty(RowUpdatingID, value);
			}
		} 
		#endregion //RowUpdating

		#region RowUpdated
        /// <summary>
        /// Client handler for RowUpdated, stored under RowUpdatedID; the arguments type named here
        /// is the client-side one, not the server class of the same name in this file.
        /// </summary>
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_RowUpdated")]
		[System.ComponentModel.DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowUpdatedEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowUpdated
		{
			get
			{
				return this.GetProperty(RowUpdatedID);
			}
			set
			{
				this.SetProperty(RowUpdatedID, value);
			}
		} 
		#endregion //RowUpdated

		#region RowsDeleting
        /// <summary>
        /// Client handler for RowsDeleting, stored under RowsDeletingID, with cancellable client
        /// arguments.
        /// </summary>
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_RowsDeleting")]
		[System.ComponentModel.DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelRowsDeletingEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowsDeleting
		{
			get
			{
				return this.GetProperty(RowsDeletingID);
			}
			set
			{
				this.SetProperty(RowsDeletingID, value);
			}
		} 
		#endregion //RowsDeleting

		#region RowDeleted
        /// <summary>
        /// Client handler for the deleted event, stored under RowDeletedID; the property is named
        /// RowDeleted while its client argument type is RowsDeletedEventArgs.
        /// </summary>
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_RowDeleted")]
		[System.ComponentModel.DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowsDeletedEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowDeleted
		{
			get
			{
				return this.GetProperty(RowDeletedID);
			}
			set
			{
				this.SetProperty(RowDeletedID, value);
			}
		} 
		#endregion //RowDeleted

		#region RowAdding
        /// <summary>
        /// Client handler for RowAdding, stored under RowAddingID, with cancellable client
        /// arguments.
        /// </summary>
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_RowAdding")]
		[System.ComponentModel.DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelAddRowEventArgs")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowAdding
		{
			get
			{
				return this.GetProperty(RowAddingID);
			}
			set
			{
				this.SetProperty(RowAddingID, value);
			}
		} 
		#endregion //RowAdding

		#region RowAdded
		/// <summary>
		/// Client handler for RowAdded, stored under RowAddedID.
		/// </summary>
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_CV_RowAdded")]
		[System.ComponentModel.DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowAddedEventArgs")]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string RowAdded
		{
			get
			{
				return this.GetProperty(RowAddedID);
			}
			set
			{
				this.SetProperty(RowAddedID, value);
			}
		}
		#endregion //RowAdded		
			
		#endregion //Properties


		/// <summary>
		/// Chooses how the client reacts when the event with the given ID fires: Async when the
		/// grid's EnableAjax is true, On for a full postback otherwise, or whatever the base class
		/// decides for cases not matched here.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			switch (indexOfClientEventName)
			{
				case RowUpdatingID:
					// A postback only helps if the server listens, so an update posts back only
					// when the editing behavior reports a RowUpdating or RowUpdated handler; with
					// neither, the update stays on the client.
					if (Editing.HasRowUpdatingHandled || Editing.HasRowUpdatedHandled)
					{
						if(this.Grid.EnableAjax)
						{
							return AutoPostBackFlag.Async;
						}
						else
							return  AutoPostBackFlag.On;
					}
					// With no server handler the switch falls through to the base class rather
					// than returning a fixed flag.
					break;
				// Deleting and adding post back whether or not a server handler exists, so the
				// server always receives these changes.
				case RowsDeletingID:
					if(this.Grid.EnableAjax)
					{
						return AutoPostBackFlag.Async;
					}
					else
						return  AutoPostBackFlag.On;
				case RowAddingID:
					if(this.Grid.EnableAjax)
					{
						return AutoPostBackFlag.Async;
					}
					else
						return  AutoPostBackFlag.On;
			}
			// Reached for RowUpdated, RowDeleted, RowAdded, any other ID, and RowUpdating without
			// server handlers.
			return base.PostBackAction(indexOfClientEventName);
		}
	}
	#endregion //EditingClientEvents class
    #region EditingEventArgs class
    /// <summary>
    /// Base for cancellable "before" arguments: the row ID is fixed at construction and a handler
    /// sets Cancel to stop the operation.
    /// </summary>
    public class EditingEventArgs : EventArgs
    {
        #region Members

        private IDPair _rowID;
        /// <summary>
        /// Defaults to false, so the operation goes ahead unless a handler sets it.
        /// </summary>
        private bool _cancel;

        #endregion //Members

        #region Constructor

        public EditingEventArgs(IDPair rowID)
        {
            _rowID = rowID;
        }

        #endregion //Constructor

        #region Properties

        // RowID
        public IDPair RowID
        {
            get { return _rowID; }
        }

        // Cancel
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        #endregion //Properties
    }
    #endregion
    #region EditedEventArgs
    /// <summary>
    /// Base for "after" arguments: the row ID and exception are fixed at construction, and a
    /// handler sets ExceptionHandled to report that it has dealt with the exception.
    /// </summary>
    public class EditedEventArgs : EventArgs
    {
        #region Members

        private IDPair _rowID;
        private Exception _exception;
        /// <summary>
        /// Defaults to false until a handler sets it.
        /// </summary>
        private bool _exceptionHandled;

        #endregion //Members

        #region Constructor

        public EditedEventArgs(IDPair rowID, Exception exception)
        {
            _rowID = rowID;
            _exception = exception;
        }

        #endregion //Constructor

        #region Properties

        // RowID
        public IDPair RowID
        {
            get { return _rowID; }
        }

        // Exception
        public Exception Exception
        {
            get { return _exception; }
        }

        // ExceptionHandled
        public bool ExceptionHandled
        {
            get { return _exceptionHandled; } 
            set { _exceptionHandled = value; }
        }

        #endregion //Properties
        
    }
    #endregion
    #region RowUpdatingEventArgs
    public class RowUpdatingEventArgs : EditingEventArgs
    {      
        #region Members

        private GridRecord _row;
        private Hashtable _values;
        private Hashtable _oldValues;

        #endregion //Members
        #region Constructor

        /// <summary>
        /// The row must not be null, since its IDPair is read for the base constructor before the
        /// body runs; both hashtables are kept by reference, so changes a handler makes to them are
        /// visible to the caller.
        /// </summary>
        public RowUpdatingEventArgs(GridRecord row, Hashtable values, Hashtable oldValues)
            : base(row.IDPair)
        {
            _row = row;
            _values = values;
            _oldValues = oldValues;
        }

        #endregion //Constructor

        #region Properties

        // Row
        public GridRecord Row
        {
            get { return _row; }
        }

        // Values
        public Hashtable Values
        {
            get { return _values; }
        }

        // OldValues
        public Hashtable OldValues
        {
            get { return _oldValues; }
        }

        #endregion //Properties
    }

    #endregion //RowUpdatingEventArgs
    #region RowUpdatedEventArgs
    public class RowUpdatedEventArgs : EditedEventArgs
    {	
        public RowUpdatedEventArgs(IDPair rowID, Exception exception)
            : base(rowID, exception)
        {
        }
    }
    #endregion //RowUpdatedEventArgs
    #region RowDeletingEventArgs

    /// <summary>
    /// Derives from EventArgs rather than EditingEventArgs, so it carries the row itself and its
    /// own Cancel flag but no RowID property.
    /// </summary>
    public class RowDeletingEventArgs : EventArgs
    {
        #region Members
        private GridRecord _row;
        private bool _cancel;
        #endregion //Members

        #region Constructor
        public RowDeletingEventArgs(GridRecord row)
        {
            _row = row;
        }
        #endregion //Constructor

        #region Properties
        
        // Row
        public GridRecord Row
        {
            get { return _row; }
        }

        // Cancel
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        #endregion //Properties
    }
    #endregion
    #region RowDeletedEventArgs
    public class RowDeletedEventArgs : EditedEventArgs
    {
        public RowDeletedEventArgs(IDPair rowID, Exception exception)
            : base(rowID, exception)
        {
        }
    }
    #endregion //RowDeletedEventArgs
    #region RowAddingEventArgs
    public class RowAddingEventArgs : EditingEventArgs
    {
        #region Members
        private Hashtable _values;
        #endregion //Members

        #region Constructor

        /// <summary>
        /// Passes null as the row ID, so RowID is always null for an add; the new row's data is
        /// reached only through Values.
        /// </summary>
        public RowAddingEventArgs(Hashtable values) : base(null)
        {           
            _values = values;
        }

        #endregion //Constructor

        #region Properties
            
        // Values
        public Hashtable Values
        {
            get { return _values; }
        }

        #endregion //Properties
    }
    #endregion //RowAddingEventArgs
    #region RowAddedEventArgs
    /// <summary>
    /// Like RowUpdatedEventArgs and RowDeletedEventArgs, adds nothing to EditedEventArgs beyond a
    /// distinct type for the added event.
    /// </summary>
    public class RowAddedEventArgs : EditedEventArgs
    {
        public RowAddedEventArgs(IDPair rowID, Exception exception)
            : base(rowID, exception)
        {
        }
    }
    #endregion //RowAddedEventArgs
}
