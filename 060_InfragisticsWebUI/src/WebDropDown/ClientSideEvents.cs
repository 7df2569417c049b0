using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Infragistics.WebUI.Design;
using System.ComponentModel.Design.Serialization;
using Infragistics.WebUI.WebSchedule;

namespace Infragistics.WebUI.WebDropDown
{
    /// <summary>
    /// Client side events of a <see cref="WebDateChooser"/> class.
    /// </summary>
    /// <seealso cref="WebDateChooser.ClientSideEvents"/>
    public class ClientSideEvents : IStateManager
    {
        /// <summary>
        /// Every event property's Editor points at this name. It is resolved by name at design
        /// time, so it must match the design assembly's full name exactly, or the designer cannot
        /// load the editor.
        /// </summary>
        private const string ClientSideEventEditor =
            "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        /// <summary>
        /// Kept apart from the bag because the bag is created lazily. The ViewState getter reads
        /// this flag so that a bag created after TrackViewState also tracks.
        /// </summary>
        private bool _isTrackingViewState;
        /// <summary>
        /// Stays null until some property is read or written. Reset, SaveViewState and
        /// IsDataPossible all treat null as "nothing set".
        /// </summary>
        private StateBag _viewState;

        /// <summary>
        /// Initializes a new instance of ClientSideEvents class
        /// </summary>
        public ClientSideEvents()
        {
        }

        /// <summary>
        /// Reset all propertyes to their default values.
        /// </summary>
        public void Reset()
        {
            // Does not create a bag. After clearing, every getter falls back to the empty string.
            if (_viewState != null)
            {
                _viewState.Clear();
            }
        }

        /// <summary>
        /// True as soon as any handler key is stored, even one set to the empty string. Null evts
        /// or a missing bag yields false.
        /// </summary>
        internal static bool IsDataPossible(ClientSideEvents evts)
        {
            return evts != null && evts._viewState != null && evts._viewState.Count > 0;
        }

        /// <summary>
        /// Gets or sets the client event that fires after the value of the WebDateChooser has been changed.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_ClientSideEvents_P_ValueChanged")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArguments("oDateChooser, newValue, oEvent")]
        public string ValueChanged
        {
            get
            {
                // A missing key reads as the empty string, matching DefaultValue(""). So a handler
                // that was never set is not persisted by the designer.
                object o = ViewState["ValueChanged"];
                if (null == o)
                    return "";
                // Any non-string value stored under this key throws InvalidCastException here.
                return (string)o;
            }
            // The property name doubles as the saved-state key. Renaming it leaves handlers
            // restored under the old key unreadable.
            set { ViewState["ValueChanged"] = value; }
        }

        /// <summary>
        /// Gets or sets the client event that fires after the text of the WebDateChooser has been changed.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_ClientSideEvents_P_TextChanged")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArguments("oDateChooser, newText, oEvent")]
        [DefaultValue("")]
		public string TextChanged
		{
			get
			{
                object o = ViewState["TextChanged"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["TextChanged"] = value; }
		}

        /// <summary>
        /// Fires before the calendar drop-down portion of the WebDateChooser control is displayed.
        /// </summary>
        [LocalizedDescription("LD_ClientSideEvents_P_BeforeDropDown")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArguments("oDateChooser, dropDownPanel, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
		public string BeforeDropDown
		{
			get
			{
                object o = ViewState["BeforeDropDown"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["BeforeDropDown"] = value; }
		}

        /// <summary>
        /// Fires after the calendar drop-down portion of the WebDateChooser control is displayed.
        /// </summary>
        [ClientSideEventArguments("oDateChooser, dropDownPanel, oEvent")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [LocalizedDescription("LD_ClientSideEvents_P_AfterDropDown")]
        public string AfterDropDown
        {
            get
            {
                object o = ViewState["AfterDropDown"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["AfterDropDown"] = value; }
        }

        /// <summary>
        /// Fires when a key is pressed in the textbox of the WebDateChooser control.
        /// </summary>
        [LocalizedDescription("LD_ClientSideEvents_P_EditKeyDown")]
        [ClientSideEventArguments("oDateChooser, keyCode, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        public string EditKeyDown
        {
            get
            {
                object o = ViewState["EditKeyDown"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["EditKeyDown"] = value; }
        }

        /// <summary>
        /// Fires when a key on the textbox is up.
        /// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [ClientSideEventArguments("oDateChooser, keyCode, oEvent")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [LocalizedDescription("LD_ClientSideEvents_P_EditKeyUp")]
        public string EditKeyUp
        {
            get
            {
                object o = ViewState["EditKeyUp"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["EditKeyUp"] = value; }
        }

        /// <summary>
        /// Fires before the calendar drop-down portion of the WebDateChooser control is hidden.
        /// </summary>
        [DefaultValue("")]
        [ClientSideEventArguments("oDateChooser, dropDownPanel, oEvent")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_ClientSideEvents_P_BeforeCloseUp")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        public string BeforeCloseUp
        {
            get
            {
                object o = ViewState["BeforeCloseUp"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["BeforeCloseUp"] = value; }
        }

        /// <summary>
        /// Fires after the calendar drop-down portion of the WebDateChooser control is hidden.
        /// </summary>
        [ClientSideEventArguments("oDateChooser, dropDownPanel, oEvent")]
        [DefaultValue("")]
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_ClientSideEvents_P_AfterCloseUp")]
        public string AfterCloseUp
        {
            get
            {
                object o = ViewState["AfterCloseUp"];
                if (null == o)
                    return "";
                return (string)o;
            }
            set { ViewState["AfterCloseUp"] = value; }
        }


        #region IStateManager Members

		/// <summary>
		/// Gets the state bag that holds the client event handlers. Used internally.
		/// </summary>
		/// <seealso cref="DropButton.TrackViewState"/>
		/// <seealso cref="DropButton.SaveViewState"/>
		/// <seealso cref="DropButton.LoadViewState"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		protected StateBag ViewState
        {
            get
            {
                if (this._viewState == null)
                {
                    // Passing false makes keys case-sensitive, so "ValueChanged" and
                    // "valuechanged" are separate entries.
                    this._viewState = new StateBag(false);
                    // If tracking is already on, a new bag must track at once. Otherwise values
                    // set after TrackViewState are not marked dirty and are left out of
                    // SaveViewState.
                    if (this._isTrackingViewState)
                    {
                        ((IStateManager)this._viewState).TrackViewState();
                    }
                }
                return this._viewState;
            }
        }

        bool IStateManager.IsTrackingViewState
        {
            get
            {
                return this._isTrackingViewState;
            }
        }

        /// <summary>
        /// Restores the previously saved view-state into this instance. This method is normally called after the ViewState has been restored, or after SaveViewState to restore the previously saved state, and is used internally on the browser.
        /// </summary>
        /// <param name="savedState">Saved from previous <see cref="SaveViewState"/>; state</param>
        /// <seealso cref="WebDateChooser.LoadViewState"/>
        /// <seealso cref="DropButton.TrackViewState"/>
        /// <seealso cref="DropButton.SaveViewState"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void LoadViewState(object savedState)
        {
            // Null means nothing was saved, and the bag is left untouched. Otherwise the bag is
            // created through the ViewState property so it picks up the tracking state.
            if (savedState != null)
            {
                ((IStateManager)this.ViewState).LoadViewState(savedState);
            }
        }

        /// <summary>
        /// Returns the current view state as an object. Used internally on the server.
        /// </summary>
        /// <returns>Saved state object</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object SaveViewState()
        {
            // Returns null when no property was ever touched. LoadViewState treats that null as
            // nothing to restore, so the round trip is consistent.
            if (this._viewState != null)
            {
                return ((IStateManager)this._viewState).SaveViewState();
            }
            return null;
        }

        /// <summary>
        /// Instructs the instance to track changes made to its view state so that it can 
        /// be persisted in the page's hidden view state field. Use internally in the server.
        /// </summary>
        /// <seealso cref="DropButton.LoadViewState"/>
        /// <seealso cref="DropButton.SaveViewState"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void TrackViewState()
        {
            // The flag is set even without a bag, so a bag created later starts tracking in the
            // ViewState getter.
            this._isTrackingViewState = true;
            if (this._viewState != null)
            {
                ((IStateManager)this._viewState).TrackViewState();
            }
        }

        #endregion
    }
}
