using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;

using Infragistics.Web.UI.DisplayControls;
using System.ComponentModel;
using Infragistics.Web.UI;
using System.Drawing;
using System.Drawing.Design;
using System.Web.UI.Design;


namespace Infragistics.Web.UI.Framework
{
    /// <summary>
    /// Base for server-side objects whose settings live in a lazily created StateBag and which
    /// render themselves as a script option.
    /// </summary>
    public class ClientObjectBase : IStateManager, IJQueryOption
    {
        #region Members
        private StateBag _viewState;

        /// <summary>
        /// Set by the owning collection on add and cleared on remove.
        /// </summary>
        internal ClientControlMain _control;
        internal ClientObjectCollection _owner;
        #endregion Members

        #region Constructor
        /// <summary>
        /// Creates an instance of a ClientObjectBase class.
        /// </summary>
        public ClientObjectBase()
            : base()
        {
            // no code
        }

        /// <summary>
        /// Creates an instance based on whether view state should be tracked.
        /// </summary>
        /// <param name="trackViewState">Pass in true to track view state for this instance; otherwise keep in default untracked state. Calls TrackViewState if parameter is true.</param>
        public ClientObjectBase(bool trackViewState)
            : base()
        {
            if (trackViewState)
                TrackViewState();
        }

        #endregion Constructor

        #region Properties
        #region ViewState

        /// <summary>
        /// ViewState for the control
        /// </summary>
        protected StateBag ViewState
        {
            get
            {
                if (_viewState == null)
                {
                    // The bag is created on first access, so reading a property on a fresh object
                    // allocates it even though nothing has been stored yet.
                    _viewState = new StateBag();
                }

                return _viewState;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the object has any viewstate (stateBag non-zero)
        /// </summary>
        protected bool HasViewState
        {
            get
            {
                // True once any property has been read or written, even when the bag holds
                // nothing.
                return _viewState != null;
            }
        }
        #endregion ViewState

        #region IStateManager interface


        bool IStateManager.IsTrackingViewState
        {
            get
            {
                // Reading this creates the bag if it does not exist yet.
                return ((IStateManager)this.ViewState).IsTrackingViewState;
            }
        }
        #endregion IStateManager interface

        internal ClientObjectCollection OwnerCollection { get { return _owner; } set { _owner = value; } }
        internal ClientControlMain Control { get { return _control; } set { _control = value; } }
        #endregion Properties

        #region IStateManager interface implementation


        /// <summary>
        /// Protected entry point for LoadViewState.  Derived classes must 
        /// call base first.
        /// </summary>
        protected virtual void LoadViewState(object savedState)
        {
            ((IStateManager)this.ViewState).LoadViewState(savedState);
        }

        void IStateManager.LoadViewState(object savedState)
        {
            this.LoadViewState(savedState);
        }

        /// <summary>
        /// Protected entry point for SaveViewState.  Derived classes must 
        /// call base first.
        /// </summary>
        protected virtual object SaveViewState()
        {
            return ((IStateManager)this.ViewState).SaveViewState();
        }

        object IStateManager.SaveViewState()
        {
            return this.SaveViewState();
        }

        /// <summary>
        /// Protected entry point for TrackViewState.  Derived classes must 
        /// call base first.
        /// </summary>
        protected virtual void TrackViewState()
        {
            ((IStateManager)this.ViewState).TrackViewState();
        }

        void IStateManager.TrackViewState()
        {
            this.TrackViewState();
        }

        #endregion IStateManager Implementation

        #region internal value accessors

        /// <summary>
        /// Returns true if the specified object is in view state collection.
        /// </summary>
        /// <param name="id">The identifier for the object in the collection.</param>
        /// <returns>True if the object exists in the view state collection; otherwise false.</returns>
        protected internal virtual bool HasValue(string id)
        {
            // A key that was explicitly set to null counts as having no value.
            return (this.ViewState[id] != null);
        }


        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual object GetValue(string id, object def)
        {
            object returnValue = this.ViewState[id];
            return returnValue ?? def;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual string GetValue(string id, string def)
        {
            object val = ViewState[id];
            // A stored value of another type falls back to the default instead of throwing.
            return (val is string) ? (string)val : def;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual int GetValue(string id, int def)
        {
            // An int getter catches the bad cast; a value of another type, such as a long, returns
            // the default.
            object value = def;

            try
            {
                object viewStateValue = ViewState[id];
                if (viewStateValue != null)
                {
                    value = (int)viewStateValue;
                }
            }
            catch (InvalidCastException)
            {
                // no viewstate
            }

            return (int)value;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual double GetValue(string id, double def)
        {
            object val = ViewState[id];
            return (val is double) ? (double)val : def;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual bool GetValue(string id, bool def)
        {
            object val = ViewState[id];
            return (val is bool) ? (bool)val : def;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual DateTime GetValue(string id, DateTime def)
        {
            object val = ViewState[id];
            return (val is DateTime) ? (DateTime)val : def;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual TimeSpan GetValue(string id, TimeSpan def)
        {
            object val = ViewState[id];
            return (val is TimeSpan) ? (TimeSpan)val : def;
        }

        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual System.Drawing.Color GetValue(string id, System.Drawing.Color def)
        {
            object val = ViewState[id];
            return (val is System.Drawing.Color) ? (Color)val : def;
        }


        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual Guid GetValue(string id, Guid def)
        {
            object val = ViewState[id];
            return (val is Guid) ? (Guid)val : def;
        }


        /// <summary>
        /// Returns the value from view state if it exists; otherwise returns the default value passed
        /// </summary>
        /// <param name="id">The key by which to retrieve the setting.</param>
        /// <param name="def">The value to return in case viewstate is not set</param>
        /// <returns>The value in the appropriate type</returns>
        protected internal virtual System.Web.UI.WebControls.Unit GetValue(string id, System.Web.UI.WebControls.Unit def)
        {
            object val = ViewState[id];
            return (val is System.Web.UI.WebControls.Unit) ? (System.Web.UI.WebControls.Unit)val : def;
        }

        

        /// <summary>
        /// Sets a value in view state without requiring a default value
        /// </summary>
        /// <param name="id">The key by which to set the view state</param>
        /// <param name="value">The value of the property to set</param>
        protected virtual void SetValue(string id, object value)
        {
            // The change hook runs whether or not the value actually differs.
            ViewState[id] = value;
            OnPropertyChange(id, value);
        }

        /// <summary>
        /// Sets a value in view state with a default value
        /// </summary>
        /// <param name="id">The key by which to set the view state</param>
        /// <param name="value">The value of the property to set</param>
        /// <param name="defaultValue">The default value for this type. ViewState is 
        /// cleared if the value and def match.</param>
        protected virtual void SetValue(string id, object value, object defaultValue)
        {
            // The new value is always stored, even when it equals the default, so the bag never
            // shrinks back on its own.
            object oldValue = ViewState[id];
            ViewState[id] = value;

            // The hook fires only on a real change: against the old value when one exists,
            // otherwise against the default. Setting 10 on an unset property whose default is 10
            // raises nothing.
            if (oldValue != null)
            {
                if (!oldValue.Equals(value))
                {
                    this.OnPropertyChange(id, value);
                }
            }
            else
            {
                if (defaultValue == null ? value != null : !defaultValue.Equals(value))
                {
                    this.OnPropertyChange(id, value);
                }
            }
        }


        /// <summary>
        /// Called internally when a property changes. Overridable by derived classes.
        /// </summary>
        /// <param name="id">The ViewState identifier for the property, or null empty string if the 
        /// ViewState has been reset and setting/resetting properties will not raise dirty.</param>
        /// <param name="value">The updated value for the property</param>
        protected virtual void OnPropertyChange(string id, object value)
        {
            // Overridable
        }

        /// <summary>
        /// Called internally when a property changes. Overridable by derived classes.
        /// </summary>
        /// <param name="index">The index for the collection or property, or negative if the 
        /// ViewState has been reset and setting/resetting properties will not raise dirty.</param>
        /// <param name="value">The updated value for the property</param>
        protected virtual void OnPropertyChange(int index, object value)
        {
            // Overridable
        }

        #endregion internal value accessors

        #region Public functional methods

        internal bool IsDataPossible
        {
            get
            {
                // True only when the bag exists and holds at least one entry.
                return this.HasViewState && this.ViewState.Count > 0;
            }
        }

        /// <summary>
        /// Indicates whether the object will produce any output
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsEmpty
        {
            get
            {
                return !this.IsDataPossible;
            }
        }

        internal virtual void Reset()
        {
            if (IsDataPossible)
            {
                // Clearing the bag is followed by a change call with a null id, which tells
                // overrides that the state was reset.
                _viewState.Clear();

                this.OnPropertyChange(null, null);
            }
        }

        internal void SetDirty()
        {
            if (this.HasViewState)
            {
                ICollection keys = _viewState.Keys;
                foreach (string key in keys)
                {
                    // Every stored key is marked dirty so a full save writes all of it, not just
                    // what changed while tracking.
                    _viewState.SetItemDirty(key, true);
                }
            }
        }

        #endregion public functional methods

        protected virtual string ToOption()
        {
            // Returns an empty string unless a derived type overrides it; the collection still
            // places that empty entry between commas.
            return String.Empty;
        }

        string IJQueryOption.ToOption()
        {
            return ToOption();
        }
    }
}
