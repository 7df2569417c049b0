#region Using directives

using System.ComponentModel;
using Infragistics.Web.UI.Framework;

#endregion

namespace Infragistics.Web.UI.EditorControls
{
	#region SliderClientEvents

	/// <summary>
	/// Defines client-side events that can be associated with Slider client-object instance.
	/// </summary>
	/// <seealso cref="T:Infragistics.Web.UI.EditorControls.WebSlider"/>
	public class SliderClientEvents : ClientEventsBase
	{
		#region ID's

		/// <summary>
		/// IDs run without gaps from 3 to 23, one per entry in _namesLocal and in the same order.
		/// Changing, inserting or reordering an ID without doing the same to _namesLocal makes
		/// properties read the wrong handler and sends PostBackAction to the wrong event.
		/// </summary>
		private const int ButtonMouseDownID		= 3;
		private const int ButtonMouseOutID		= 4;
		private const int ButtonMouseOverID		= 5;
		private const int ThumbMouseDownID		= 6;
		private const int ThumbMouseOutID		= 7;
		private const int ThumbMouseOverID		= 8;
		private const int ValueChangingID		= 9;
		private const int ValueChangedID		= 10;
		private const int TrackMouseDownID		= 11;
		private const int TrackDoubleClickID	= 12;
		private const int MarginMouseDownID		= 13;
		private const int MarginDoubleClickID	= 14;
		private const int TickmarkMouseDownID	= 15;
		private const int TickmarkDoubleClickID	= 16;
		private const int TickmarkLabelMouseDownID	= 17;
		private const int TickmarkLabelDoubleClickID= 18;
		/// <summary>
		/// Focus, Blur and KeyDown are numbered 19, 20 and 21, matching their order in _namesLocal.
		/// This is not the order the properties are declared in, so follow the IDs when editing.
		/// </summary>
		private const int FocusID				= 19;
		private const int BlurID				= 20;
		private const int KeyDownID				= 21;
		private const int FormatValueLabelID	= 22;
		private const int LoadedID				= 23;

		/// <summary>
		/// Must equal the number of IDs above and the length of _namesLocal: 23 - 3 + 1 = 21.
		/// </summary>
		private const int NumberOfPropertiesLocal	= 21;

		/// <summary>
		/// One past the highest ID here (23 + 1 = 24), so a derived class can start its own IDs at
		/// this value without clashing.
		/// </summary>
		protected const int NumberOfProperties		= 24;

		#endregion ID's

		#region Properties

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ButtonMouseDown event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseDown")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		public string ButtonMouseDown
		{
			get
			{
				// Returns the stored handler name, or the empty default when none is set.
				return GetProperty(ButtonMouseDownID);
			}
			set
			{
				// Stored by ID. An empty value leaves the event without a handler.
				SetProperty(ButtonMouseDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ButtonMouseOut event occurs.
		/// </summary>
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOut")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		public string ButtonMouseOut
		{
			get
			{
				return GetProperty(ButtonMouseOutID);
			}
			set
			{
				SetProperty(ButtonMouseOutID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ButtonMouseOver event occurs.
		/// </summary>		
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOver")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		public string ButtonMouseOver
		{
			get
			{
				return GetProperty(ButtonMouseOverID);
			}
			set
			{
				SetProperty(ButtonMouseOverID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ThumbMouseDown event occurs.
		/// </summary>
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseDown")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string ThumbMouseDown
		{
			get
			{
				return GetProperty(ThumbMouseDownID);
			}
			set
			{
				SetProperty(ThumbMouseDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ThumbMouseOut event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOut")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
		public string ThumbMouseOut
		{
			get
			{
				return GetProperty(ThumbMouseOutID);
			}
			set
			{
				SetProperty(ThumbMouseOutID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ThumbMouseOver event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOver")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
		public string ThumbMouseOver
		{
			get
			{
				return GetProperty(ThumbMouseOverID);
			}
			set
			{
				SetProperty(ThumbMouseOverID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ValueChanging event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ValueChanging")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderValueChangingEventArgs")]
		public string ValueChanging
		{
			get
			{
				return GetProperty(ValueChangingID);
			}
			set
			{
				SetProperty(ValueChangingID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the ValueChanged event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_ValueChanged")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderValueChangedEventArgs")]
		public string ValueChanged
		{
			// Setting this handler is separate from postback. Whether a change posts back depends
			// only on AutoPostBackFlags.ValueChanged, as PostBackAction shows.
			get
			{
				return GetProperty(ValueChangedID);
			}
			set
			{
				SetProperty(ValueChangedID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the TrackMouseDown event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_TrackMouseDown")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTrackMouseEventArgs")]
		public string TrackMouseDown
		{
			get
			{
				return GetProperty(TrackMouseDownID);
			}
			set
			{
				SetProperty(TrackMouseDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the TrackDoubleClick event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_TrackDoubleClick")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTrackMouseEventArgs")]
		public string TrackDoubleClick
		{
			get
			{
				return GetProperty(TrackDoubleClickID);
			}
			set
			{
				SetProperty(TrackDoubleClickID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the MarginMouseDown event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_MarginMouseDown")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		public string MarginMouseDown
		{
			// The margin events declare SliderButtonMouseEventArgs for the handler's arguments,
			// the same type the button events use.
			get
			{
				return GetProperty(MarginMouseDownID);
			}
			set
			{
				SetProperty(MarginMouseDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the MarginDoubleClick event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_MarginDoubleClick")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
		public string MarginDoubleClick
		{
			get
			{
				return GetProperty(MarginDoubleClickID);
			}
			set
			{
				SetProperty(MarginDoubleClickID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the TickmarkMouseDown event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkMouseDown")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		public string TickmarkMouseDown
		{
			get
			{
				return GetProperty(TickmarkMouseDownID);
			}
			set
			{
				SetProperty(TickmarkMouseDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the TickmarkDoubleClick event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkDoubleClick")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		public string TickmarkDoubleClick
		{
			get
			{
				return GetProperty(TickmarkDoubleClickID);
			}
			set
			{
				SetProperty(TickmarkDoubleClickID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the TickmarkLabelMouseDown event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelMouseDown")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		public string TickmarkLabelMouseDown
		{
			get
			{
				return GetProperty(TickmarkLabelMouseDownID);
			}
			set
			{
				SetProperty(TickmarkLabelMouseDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the TickmarkLabelDoubleClick event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelDoubleClick")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
		public string TickmarkLabelDoubleClick
		{
			get
			{
				return GetProperty(TickmarkLabelDoubleClickID);
			}
			set
			{
				SetProperty(TickmarkLabelDoubleClickID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the KeyDown event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_KeyDown")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string KeyDown
		{
			// KeyDown, Focus, Blur and Loaded declare only the base Infragistics.Web.UI.EventArgs,
			// so handlers get no slider-specific data.
			get
			{
				return GetProperty(KeyDownID);
			}
			set
			{
				SetProperty(KeyDownID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the Focus event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_Focus")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string Focus
		{
			get
			{
				return GetProperty(FocusID);
			}
			set
			{
				SetProperty(FocusID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the Blur event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_Blur")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string Blur
		{
			get
			{
				return GetProperty(BlurID);
			}
			set
			{
				SetProperty(BlurID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the FormatValueLabel event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_FormatValueLabel")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderFormatValueLabelEventArgs")]
		public string FormatValueLabel
		{
			// The handler for FormatValueLabel receives SliderFormatValueLabelEventArgs. This is
			// the one hook that supplies formatting arguments instead of reporting a pointer or
			// value event.
			get
			{
				return GetProperty(FormatValueLabelID);
			}
			set
			{
				SetProperty(FormatValueLabelID, value);
			}
		}

		/// <summary>
		/// Gets or sets a JavaScript function that will be called when the Loaded event occurs.
		/// </summary>
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_SliderClientEvents_P_Loaded")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string Loaded
		{
			get
			{
				return GetProperty(LoadedID);
			}
			set
			{
				SetProperty(LoadedID, value);
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="SliderClientEvents"/> class.
		/// </summary>
		/// <param name="owner">The associated client-side object.</param>
		/// <param name="trackViewState">Set to false if view state is disabled for the associated server control.</param>
		protected internal SliderClientEvents(WebSlider owner, bool trackViewState)
			: base(owner, trackViewState)
		{
			// Adds this class's 21 event names after any names already registered. The position
			// each name ends up in is the index that GetProperty, SetProperty and PostBackAction
			// use, so _namesLocal must keep the ID order.
			AddNames(_namesLocal);
		}

		#endregion Methods

		#region Data

		/// <summary>
		/// Shared by all instances. Element i belongs to the ID 3 + i, for example "ValueChanged"
		/// at element 7 belongs to ID 10. The strings are the event names the client control knows,
		/// so renaming one changes which browser event the handler is attached to.
		/// </summary>
		private static string[] _namesLocal = new string[] { 		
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

		#endregion Data

        /// <summary>
        /// Maps an event's index to its postback behaviour. The index is compared directly with the
        /// ID constants, so a name's position in the combined name list must equal its ID.
        /// </summary>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // Only ValueChanged can cause a postback, and the owner's
            // AutoPostBackFlags.ValueChanged setting decides whether it does. The cast assumes
            // Owner is always a WebSlider, which the constructor's parameter type ensures.
            if (indexOfClientEventName == ValueChangedID)
                return ((WebSlider)Owner).AutoPostBackFlags.ValueChanged;
            // Every other slider event, ValueChanging included, runs only in the browser and never
            // posts back.
            return AutoPostBackFlag.Off;
        }
	} 

	#endregion SliderClientEvents
}
