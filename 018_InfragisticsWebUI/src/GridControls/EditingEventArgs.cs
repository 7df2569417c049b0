/*
 * Carries the data of server-side row editing events to handlers, and the handlers' answers back
 * to the caller. The -ing classes expose a Cancel flag that starts false, plus the pending row and
 * values. The -ed classes expose the row's IDPair, the exception passed in and an ExceptionHandled
 * flag that starts false. Update and add arguments hold bound values in Hashtables and
 * unbound-column values in string-keyed dictionaries. RowDeletingEventArgs stands apart: it
 * derives from EventArgs directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;



namespace Infragistics.Web.UI.GridControls
{
    public class EditingEventArgs : EventArgs
    {
        private IDPair _rowID;
        /// <summary>
        /// Starts false, so the operation counts as not cancelled unless a handler sets Cancel to
        /// true.
        /// </summary>
        private bool _cancel = false;

        /// <summary>
        /// rowID is stored as given. RowAddingEventArgs passes null here, so RowID is null for add
        /// events.
        /// </summary>
        public EditingEventArgs(IDPair rowID)
        {
            _rowID = rowID;
        }

        public IDPair RowID
        {
            get 
            { 
                return _rowID; 
            }
        }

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

    public class EditedEventArgs : EventArgs
    {
        private IDPair _rowID;
	    private Exception _exception;
        /// <summary>
        /// Starts false and changes only when someone sets ExceptionHandled.
        /// </summary>
        private bool _exceptionHandled = false;

        /// <summary>
        /// Both values are stored as passed and exposed read-only; nothing here checks exception
        /// for null.
        /// </summary>
        public EditedEventArgs( IDPair rowID, Exception exception )
	    {
            _rowID = rowID;
		    _exception = exception;
	    }

        public IDPair RowID
        {
            get { return _rowID; }
        }

        public Exception Exception
	    {
		    get { return _exception; }
	    }

	    public bool ExceptionHandled
	    {
		    get{ return _exceptionHandled; }
		    set{ _exceptionHandled = value; }
	    }
    }

    #region RowUpdating, RowUpdated, RowDeleting, RowDeleted, RowAdding, RowAdded Events' EventArgs and Event Handlers

	/// <summary>
	/// Adds the record itself and its current and previous values to the row id and Cancel flag
	/// inherited from EditingEventArgs.
	/// </summary>
	public class RowUpdatingEventArgs : EditingEventArgs
    {
        private GridRecord _row;

        private Hashtable _values;
        private Hashtable _oldValues;
        private Dictionary<string, object> _unboundVals;
        private Dictionary<string, object> _oldUnboundVals;
		
        /// <summary>
        /// Reads row.IDPair for the base RowID, so row must not be null. The Hashtables are kept by
        /// reference, so a handler that edits Values edits the caller's own table. The unbound
        /// dictionaries start empty rather than null.
        /// </summary>
        public RowUpdatingEventArgs(GridRecord row, Hashtable values, Hashtable oldValues)
            :base(row.IDPair)
        {
            _row = row;
            _values = values;
            _oldValues = oldValues;
            _unboundVals = new Dictionary<string, object>();
            _oldUnboundVals = new Dictionary<string, object>();
        }

        /// <summary>
        /// Like the three-argument form, but it keeps the caller's unbound dictionaries as they
        /// are. A null argument leaves the matching property null.
        /// </summary>
        public RowUpdatingEventArgs(GridRecord row, Hashtable values, Hashtable oldValues, Dictionary<string, object> unboundValues, Dictionary<string, object> oldUnboundValues)
            :base(row.IDPair)
        {
            _row = row;
            _values = values;
            _oldValues = oldValues;
            _unboundVals = unboundValues;
            _oldUnboundVals = oldUnboundValues;
        }

        public GridRecord Row
        {
            get 
            { 
                return _row; 
            }
        }

        public Hashtable Values
        {
            get 
            { 
                return _values; 
            }
        }

        public Hashtable OldValues
        {
            get 
            { 
                return _oldValues; 
            }
        }

        public Dictionary<string, object> UnboundValues
        {
            get
            {
                return _unboundVals;
            }
        }

        public Dictionary<string, object> OldUnboundValues
        {
            get
            {
                return _oldUnboundVals;
            }
        }
    }

    /// <summary>
    /// Adds nothing to EditedEventArgs; the separate type only tells update results apart from
    /// delete and add results.
    /// </summary>
    public class RowUpdatedEventArgs : EditedEventArgs
    {
        public RowUpdatedEventArgs(IDPair rowID, Exception exception)
            :base(rowID, exception)
        { }
    }

    /// <summary>
    /// Unlike the other -ing arguments, it keeps its own Cancel flag and exposes the GridRecord,
    /// not an IDPair.
    /// </summary>
    public class RowDeletingEventArgs : EventArgs
    {
        private GridRecord _row;

        private bool _cancel = false;

        public RowDeletingEventArgs(GridRecord row)
        {
            _row = row;
        }

        public GridRecord Row
        {
            get 
            { 
                return _row; 
            }
        }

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

    public class RowDeletedEventArgs : EditedEventArgs
    {
        public RowDeletedEventArgs(IDPair rowID, Exception exception)
            :base(rowID, exception)
        { }
    }

    public class RowAddingEventArgs : EditingEventArgs
    {
        private Hashtable _values;
        private Dictionary<string, object> _unboundVals;
        
        /// <summary>
        /// UnboundValues starts as a new empty dictionary, so it is never null after this
        /// constructor.
        /// </summary>
        public RowAddingEventArgs(Hashtable values)
            :base(null)
        {
            _values = values;
            _unboundVals = new Dictionary<string, object>();
        }

        /// <summary>
        /// Uses the passed dictionary itself, so a null argument leaves UnboundValues null.
        /// </summary>
        public RowAddingEventArgs(Hashtable values, Dictionary<string, object> unboundValues)
            : base(null)
        {
            _values = values;
            _unboundVals = unboundValues;
        }

        public Hashtable Values
        {
            get 
            { 
                return _values; 
            }
        }

        public Dictionary<string, object> UnboundValues
        {
            get
            {
                return _unboundVals;
            }
        }
    }

    public class RowAddedEventArgs : EditedEventArgs
    {
        public RowAddedEventArgs(IDPair rowID, Exception exception)
            :base(rowID, exception)	
	    { }
    }

    #endregion //RowUpdating, RowUpdated, RowDeleting, RowDeleted, RowAdding, RowAdded Events' EventArgs and Event Handlers
}
