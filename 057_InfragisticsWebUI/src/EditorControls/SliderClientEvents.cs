#region Using directives

using System;
using System.ComponentModel;

using Infragistics.Web.UI;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Internal;
using Infragistics.Web.UI.EditorControls;
using System.Drawing.Design;
#endregion // Using directives

namespace Infragistics.Web.UI.EditorControls
{
	#region SliderClientEvents

	/// <summary>
	/// Provides a collection of client-side (usually JavaScript function names) event handling callbacks for the <see cref="Infragistics.Web.UI.EditorControls.WebSlider"/> control.
	/// </summary>
	public class SliderClientEvents : ClientEventsBase
	{
        #region Private members

        /// <summary>
        /// The local IDs start at 3 and run without gaps to 23. Each ID is the slot that
        /// GetProperty and SetProperty use, and it must match where AddNames places the matching
        /// entry of _namesLocal after the names the base class registers. A new event needs the
        /// next free ID, here 24, appended at the end of the array in the same position.
        /// </summary>
        private const int ButtonMouseDownID = 3;
        private const int ButtonMouseOutID = 4;
        private const int ButtonMouseOverID = 5;
        private const int ThumbMouseDownID = 6;
        private const int ThumbMouseOutID = 7;
        private const int ThumbMouseOverID = 8;
        private const int ValueChangingID = 9;
        private const int ValueChangedID = 10;
        private const int TrackMouseDownID = 11;
        private const int TrackDoubleClickID = 12;
        private const int MarginMouseDownID = 13;
        private const int MarginDoubleClickID = 14;
        private const int TickmarkMouseDownID = 15;
        private const int TickmarkDoubleClickID = 16;
        private const int TickmarkLabelMouseDownID = 17;
        private const int TickmarkLabelDoubleClickID = 18;
        private const int FocusID = 19;
        private const int BlurID = 20;
        private const int KeyDownID = 21;
        private const int FormatValueLabelID = 22;
        private const int LoadedID = 23;

        /// <summary>
        /// The order of these names is what ties each property to its slot. Entry k of this array
        /// belongs to the property whose ID is k plus 3, so "ButtonMouseDown" at index 0 pairs with
        /// ButtonMouseDownID = 3, and "Loaded" at index 20 pairs with LoadedID = 23. Inserting,
        /// removing or reordering an entry without renumbering the ID constants shifts every later
        /// event onto the wrong script name.
        /// </summary>
        private static string[] _namesLocal = new string[] 
		{
            "ButtonMouseDown",
            "ButtonMouseOut",
            "ButtonMouseOver",
            "ThumbMouseDown",
            "ThumbMouseOut",
            "ThumbMouseOver",
            "ValueChanging",
            "ValueChanged",
            "TrackMouseDown",
            "TrackDoubleClick",
            "MarginMouseDown",
            "MarginDoubleClick",
            "TickmarkMouseDown",
            "TickmarkDoubleClick",
            "TickmarkLabelMouseDown",
            "TickmarkLabelDoubleClick",
            "Focus",
            "Blur",
            "KeyDown",
            "FormatValueLabel",
            "Loaded",
        };

		/// <summary>
		/// This must equal both the length of _namesLocal and the count of local IDs. All three are
		/// 21 here, covering IDs 3 through 23. NumberOfProperties adds this to the base count, so a
		/// mismatch would make the total disagree with the slots actually in use.
		/// </summary>
		private const int NumberOfPropertiesLocal = 21;
        #endregion // Private members

        /// <summary>
        /// Number of properties of this <see cref="Infragistics.Web.UI.EditorControls.SliderClientEvents"/> object.
        /// </summary>
        protected const int NumberOfProperties = ClientEventsBase.NumberOfPropertiesBase + NumberOfPropertiesLocal;

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		protected internal SliderClientEvents(WebSlider owner, bool trackViewState) : base(owner, trackViewState)
		{
            // Registers the local event names after those of the base class. This is why the local
            // IDs begin past the base slots and follow the array order exactly. Calling it more
            // than once, or with a reordered array, would break the pairing of IDs to names.
            this.AddNames(_namesLocal);
        } 
		#endregion Constructor

		#region Public properties

        #region ButtonMouseDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the mouse button is pressed while the mouse cursor is inside a button.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderButtonMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ButtonMouseDown
		{
			get
			{
				// All getters and setters go through the slot ID, not the property name. The
				// declaration order of the properties below does not matter; KeyDown, for example,
				// is declared before Focus but uses ID 21. Only the constant passed here decides
				// which stored name is read.
				return this.GetProperty( ButtonMouseDownID );
			}
			set
			{
				// Like every setter here, this stores the value in the slot for its ID. With
				// trackViewState passed to the base, the change can be carried in view state
				// across postbacks. The empty default marks that no handler is assigned.
				this.SetProperty( ButtonMouseDownID, value );
			}
		}
        #endregion //ButtonMouseDown

        #region ButtonMouseOut

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user moves the mouse pointer off the button to which it had previously been moved.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderButtonMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOut")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ButtonMouseOut
		{
			get
			{
				// ButtonMouseOutID 4 pairs with index 1.
				return this.GetProperty( ButtonMouseOutID );
			}
			set
			{
				this.SetProperty( ButtonMouseOutID, value );
			}
		}
        #endregion //ButtonMouseOut

        #region ButtonMouseOver

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user moves the mouse pointer over a button.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderButtonMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOver")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ButtonMouseOver
		{
			get
			{
				// ButtonMouseOverID 5 pairs with index 2, the last of the button entries.
				return this.GetProperty( ButtonMouseOverID );
			}
			set
			{
				this.SetProperty( ButtonMouseOverID, value );
			}
		}
        #endregion //ButtonMouseOver

        #region ThumbMouseDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the mouse button is pressed while the mouse cursor is over a thumb.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderThumbMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ThumbMouseDown
		{
			get
			{
				// The thumb events use IDs 6 to 8, which pair with indices 3 to 5 of _namesLocal,
				// directly after the three button events.
				return this.GetProperty( ThumbMouseDownID );
			}
			set
			{
				this.SetProperty( ThumbMouseDownID, value );
			}
		}
        #endregion //ThumbMouseDown

        #region ThumbMouseOut

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user moves the mouse pointer off a thumb.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderThumbMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOut")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ThumbMouseOut
		{
			get
			{
				return this.GetProperty( ThumbMouseOutID );
			}
			set
			{
				this.SetProperty( ThumbMouseOutID, value );
			}
		}
        #endregion //ThumbMouseOut

        #region ThumbMouseOver

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user moves the mouse pointer over a thumb.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderThumbMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOver")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ThumbMouseOver
		{
			get
			{
				return this.GetProperty( ThumbMouseOverID );
			}
			set
			{
				this.SetProperty( ThumbMouseOverID, value );
			}
		}
        #endregion //ThumbMouseOver

        #region ValueChanging

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call right before a value changing to a new value.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderValueChangingEventArgs]</span> 
        /// An object that contains more information about the event.
        /// This object also exposes a "cancel" property that may be set to true to cancel the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ValueChanging")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderValueChangingEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ValueChanging
		{
			get
			{
				// This handler runs before the value is committed, and its event arguments can
				// cancel the change. It never triggers a postback, because PostBackAction returns
				// Off for this ID.
				return this.GetProperty( ValueChangingID );
			}
			set
			{
				// ValueChangingID is 9 and sits just before ValueChangedID, 10. Swapping these two
				// constants would move the postback behaviour onto the cancellable pre-change
				// event.
				this.SetProperty( ValueChangingID, value );
			}
		}
        #endregion //ValueChanging

        #region ValueChanged

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call right after the value has changed to a new value.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderValueChangedEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_ValueChanged")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderValueChangedEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string ValueChanged
		{
			get
			{
				// This is the only handler slot that PostBackAction maps to the owner's
				// AutoPostBackFlags. Assigning a function here does not by itself post back; the
				// owner's ValueChanged flag decides that.
				return this.GetProperty( ValueChangedID );
			}
			set
			{
				// ValueChangedID must stay equal to the ID checked in PostBackAction, or committed
				// changes would stop posting back.
				this.SetProperty( ValueChangedID, value );
			}
		}
        #endregion //ValueChanged

        #region TrackMouseDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the mouse button is pressed while the mouse cursor is over the track area that is not a thumb button.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderTrackMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_TrackMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTrackMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string TrackMouseDown
		{
			get
			{
				// TrackMouseDownID 11 pairs with index 8. Together with TrackDoubleClick (12) it
				// covers the track area outside the thumbs.
				return this.GetProperty( TrackMouseDownID );
			}
			set
			{
				this.SetProperty( TrackMouseDownID, value );
			}
		}
        #endregion //TrackMouseDown

        #region TrackDoubleClick

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user double-clicks on the track area that is not a thumb button.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderTrackMouseEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_TrackDoubleClick")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTrackMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string TrackDoubleClick
		{
			get
			{
				return this.GetProperty( TrackDoubleClickID );
			}
			set
			{
				this.SetProperty( TrackDoubleClickID, value );
			}
		}
        #endregion //TrackDoubleClick

        #region MarginMouseDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user presses the mouse while the cursor is over the margin 
        /// area.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderButtonMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_MarginMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string MarginMouseDown
		{
			get
			{
				// The margin events reuse SliderButtonMouseEventArgs rather than a margin-specific
				// type, as the ClientSideEventArguments attribute states. Client handlers should
				// expect the button event shape.
				return this.GetProperty( MarginMouseDownID );
			}
			set
			{
				this.SetProperty( MarginMouseDownID, value );
			}
		}
        #endregion //MarginMouseDown

        #region MarginDoubleClick

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user double-clicks in the margin area.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderButtonMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_MarginDoubleClick")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string MarginDoubleClick
		{
			get
			{
				// Shares the argument type with MarginMouseDown, so one client function can handle
				// both the press and the double-click on the margin.
				return this.GetProperty( MarginDoubleClickID );
			}
			set
			{
				this.SetProperty( MarginDoubleClickID, value );
			}
		}
        #endregion //MarginDoubleClick

        #region TickmarkMouseDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user presses the mouse over a tickmark area.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderTickmarkMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string TickmarkMouseDown
		{
			get
			{
				// Tick marks and tick mark labels all pass SliderTickmarkMouseEventArgs. The IDs
				// (15 to 18) keep the mark and label events apart even though their argument types
				// are the same.
				return this.GetProperty( TickmarkMouseDownID );
			}
			set
			{
				this.SetProperty( TickmarkMouseDownID, value );
			}
		}
        #endregion //TickmarkMouseDown

        #region TickmarkDoubleClick

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user double-clicks over a tickmark area.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderTickmarkMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkDoubleClick")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string TickmarkDoubleClick
		{
			get
			{
				return this.GetProperty( TickmarkDoubleClickID );
			}
			set
			{
				this.SetProperty( TickmarkDoubleClickID, value );
			}
		}
        #endregion //TickmarkDoubleClick

        #region TickmarkLabelMouseDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user presses the mouse over a tickmark label area.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderTickmarkMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string TickmarkLabelMouseDown
		{
			get
			{
				// TickmarkLabelMouseDownID is 17, matching index 14 of _namesLocal. That index
				// follows the two tick mark entries at 12 and 13.
				return this.GetProperty( TickmarkLabelMouseDownID );
			}
			set
			{
				this.SetProperty( TickmarkLabelMouseDownID, value );
			}
		}
        #endregion //TickmarkLabelMouseDown

        #region TickmarkLabelDoubleClick

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user double-clicks over a tickmark label area.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderTickmarkMouseEventArgs]</span> 
        /// An object that contains more information about the event, like the button that the user clicked on.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelDoubleClick")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string TickmarkLabelDoubleClick
		{
			get
			{
				return this.GetProperty( TickmarkLabelDoubleClickID );
			}
			set
			{
				this.SetProperty( TickmarkLabelDoubleClickID, value );
			}
		}
        #endregion //TickmarkLabelDoubleClick

        #region KeyDown

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the user presses a key while the slider had focus.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_KeyDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string KeyDown
		{
			get
			{
				// KeyDownID is 21, which places it after Focus (19) and Blur (20) in _namesLocal,
				// even though this property is declared earlier in the class.
				return this.GetProperty( KeyDownID );
			}
			set
			{
				this.SetProperty( KeyDownID, value );
			}
		}
        #endregion //KeyDown

        #region Focus

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the slider gets the input focus.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_Focus")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string Focus
		{
			get
			{
				// FocusID 19 pairs with index 16 of _namesLocal. This is the input-focus event of
				// the slider, separate from the thumb and button hover events.
				return this.GetProperty( FocusID );
			}
			set
			{
				this.SetProperty( FocusID, value );
			}
		}
        #endregion //Focus

        #region Blur

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the slider looses the input focus.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_Blur")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string Blur
		{
			get
			{
				// BlurID 20 pairs with index 17 of _namesLocal.
				return this.GetProperty( BlurID );
			}
			set
			{
				this.SetProperty( BlurID, value );
			}
		}
        #endregion //Blur

        #region FormatValueLabel

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the value label next to the slider is about to be updated.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EditorControls.SliderFormatValueLabelEventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_FormatValueLabel")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderFormatValueLabelEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string FormatValueLabel
		{
			get
			{
				// FormatValueLabelID 22 pairs with index 19. It runs before the value label is
				// updated and passes SliderFormatValueLabelEventArgs.
				return this.GetProperty( FormatValueLabelID );
			}
			set
			{
				this.SetProperty( FormatValueLabelID, value );
			}
		}
        #endregion //FormatValueLabel

        #region Loaded

        /// <summary>
        /// Gets/sets the name of the JavaScript function to call when the slider is done creating all custom elements like tick marks and markers.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Arguments that will be passed into that client-side event callback are:
        /// <ul class="props">
        /// <li><b>sender</b> <span class='type'>[Infragistics.Web.UI.EditorControls.WebSlider]</span> 
        /// Instance of WebSlider that fired the event.
        /// </li>
        /// <li><b>eventArgs</b> <span class='type'>[Infragistics.Web.UI.EventArgs]</span> 
        /// An object that contains more information about the event.
        /// </li>
        /// </ul>
        /// </p>
        /// </remarks>
        [DefaultValue("")]
		[LocalizedDescription("LD_SliderClientEvents_P_Loaded")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
        public string Loaded
		{
			get
			{
				// LoadedID 23 is the last slot and pairs with the final array entry, index 20. A
				// new event would take ID 24 and go after "Loaded" in _namesLocal.
				return this.GetProperty( LoadedID );
			}
			set
			{
				this.SetProperty( LoadedID, value );
			}
		}
        #endregion //Loaded

        #endregion // Public properties

        #region Base overrides

        #region PostBackAction

		/// <summary>
		/// Provides possible specification of AutoPostBackFlag based on passed client event index.
		/// Used by the owner to determine if AutoPostBackFlag needs to be set.
		/// </summary>
		/// <param name="indexOfClientEventName">Index of the client event property to get the result for</param>
		/// <returns>Returns the AutoPostBackFlag based on passed client event index</returns>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
            // ValueChanged is the only event whose handler can cause a postback, and only when the
            // owner's AutoPostBackFlags.ValueChanged allows it. ValueChanging fires before the
            // value is committed, so it stays off. This lets a client handler on ValueChanging
            // cancel the change without a server round trip.
            if (indexOfClientEventName == ValueChangedID)
                return ((WebSlider)Owner).AutoPostBackFlags.ValueChanged;
		 
            // Every other index gets Off, including the mouse, focus, key, format and loaded
            // events. Setting one of those handlers never adds a postback, whatever the owner's
            // flags say.
            return AutoPostBackFlag.Off;            
		}

		#endregion // PostBackAction

        #endregion // Base overrides
    }
	#endregion  // SliderClientEvents	
}
