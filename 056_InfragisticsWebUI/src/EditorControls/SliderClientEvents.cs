/*
 * Holds the names of client-side script handlers for a WebSlider's browser events, with one string
 * property per event so they can be set in markup or in the designer. Each property reads and
 * writes through the base class's GetProperty and SetProperty using a small integer ID, and the
 * constructor registers the matching event names with AddNames in the same order as those IDs. The
 * attributes on each property tell the designer how to edit the value, that an empty string is its
 * default, and which sender and event-argument types the script handler receives. PostBackAction
 * links only the ValueChanged event to the owning slider's AutoPostBackFlags, and every other
 * event reports AutoPostBackFlag.Off.
 */
namespace Infragistics.Web.UI.EditorControls {
    #region Using directives
    using System.ComponentModel;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.Framework;

    #endregion
    /// <summary>
    /// Client-side events.
    /// </summary>
    public class SliderClientEvents : ClientEventsBase {
        /// <summary>
        /// IDs 1 through 21 follow the order of _namesLocal, so ID n pairs with the name at array
        /// index n - 1. For example, ButtonMouseDownID is 1 and "ButtonMouseDown" is element 0. To
        /// add an event, append its name to the array, give it the next ID (22), and raise the
        /// counts below so they still describe the list.
        /// </summary>
        private const int ButtonMouseDownID = 1;
        private const int ButtonMouseOutID = 2;
        private const int ButtonMouseOverID = 3;
        /// <summary>
        /// The three thumb IDs (4 to 6) sit directly after the three button IDs, matching the thumb
        /// names that follow the button names in _namesLocal.
        /// </summary>
        private const int ThumbMouseDownID = 4;
        private const int ThumbMouseOutID = 5;
        private const int ThumbMouseOverID = 6;
        /// <summary>
        /// ValueChangingID (7) and ValueChangedID (8) are separate entries. Only ValueChangedID is
        /// checked by PostBackAction to decide whether the owner's AutoPostBack setting applies.
        /// </summary>
        private const int ValueChangingID = 7;
        private const int ValueChangedID = 8;
        private const int TrackMouseDownID = 9;
        private const int TrackDoubleClickID = 10;
        private const int MarginMouseDownID = 11;
        private const int MarginDoubleClickID = 12;
        private const int TickmarkMouseDownID = 13;
        private const int TickmarkDoubleClickID = 14;
        private const int TickmarkLabelMouseDownID = 15;
        private const int TickmarkLabelDoubleClickID = 16;
        /// <summary>
        /// Focus, Blur and KeyDown take IDs 17 to 19, in the same order as their names near the end
        /// of _namesLocal.
        /// </summary>
        private const int FocusID = 17;
        private const int BlurID = 18;
        private const int KeyDownID = 19;
        /// <summary>
        /// FormatValueLabelID is 20, the second to last ID, matching "FormatValueLabel" at index 19
        /// of the name array.
        /// </summary>
        private const int FormatValueLabelID = 20;
        private const int LoadedID = 21;
        /// <summary>
        /// Equals both the number of entries in _namesLocal and the highest local ID, 21. The
        /// protected NumberOfProperties is one more, 22, because its summary counts the base class
        /// properties together with the local ones.
        /// </summary>
        private const int NumberOfPropertiesLocal = 21;
        /// <summary>
        /// Specifies the number of local and base class properties used
        /// by the <see cref="Infragistics.Web.UI.EditorControls.SliderClientEvents" />.
        /// </summary>
        protected const int NumberOfProperties = 22;

        /// <summary>
        /// Static, so all SliderClientEvents instances share one array of client event names. Its
        /// order is the contract with the ID constants above, and moving an entry without
        /// renumbering the IDs would pair a property with another event's name.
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
                "Loaded"
                };

        /// <summary>
        /// Instantiates a new instance of the <see cref="Infragistics.Web.UI.EditorControls.SliderClientEvents" /> class.
        /// </summary>
        protected internal SliderClientEvents(WebSlider owner, bool trackViewState)
            : base(owner, trackViewState) {
            // Runs once per instance, after the base constructor has received the owner and the
            // view-state tracking flag. The shared static array is passed as is, which keeps the
            // name order identical to the ID order for every instance.
            AddNames(_namesLocal);
        }

        /// <summary>
        /// This event occurs when the mouse button is clicked down above a button.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string ButtonMouseDown {
            get {
                // There is no backing field in this class, so the value lives in the base class
                // storage keyed by ButtonMouseDownID. Because of DefaultValue(""), the designer
                // treats an empty string as the default and does not persist it.
                return GetProperty(SliderClientEvents.ButtonMouseDownID);
            }

            set {
                // Writes go through SetProperty with the same ID the getter uses, so a value set
                // here is what the getter returns. NotifyParentProperty(true) lets the designer
                // treat a change here as a change to the parent property that holds this object.
                SetProperty(SliderClientEvents.ButtonMouseDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client MouseOut event fires on a button.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOut")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string ButtonMouseOut {
            get {
                // Shares SliderButtonMouseEventArgs with ButtonMouseDown and ButtonMouseOver. The
                // Editor attribute names its UITypeEditor by an assembly-qualified string, so that
                // type is only resolved when a designer asks for it.
                return GetProperty(SliderClientEvents.ButtonMouseOutID);
            }

            set {
                // Stored under ID 2. Setting an empty string restores the default value that
                // DefaultValue("") declares.
                SetProperty(SliderClientEvents.ButtonMouseOutID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client MouseOver event fires on a button.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOver")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string ButtonMouseOver {
            get {
                // Reads slot 3, the last of the three button events, each of which hands the
                // handler a WebSlider sender and SliderButtonMouseEventArgs.
                return GetProperty(SliderClientEvents.ButtonMouseOverID);
            }

            set {
                SetProperty(SliderClientEvents.ButtonMouseOverID, value);
            }
        }

        /// <summary>
        /// This event occurs when the mouse button is clicked down above a thumb.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string ThumbMouseDown {
            get {
                // The thumb events use SliderThumbMouseEventArgs rather than the button argument
                // type, although they are stored the same way, here under ID 4.
                return GetProperty(SliderClientEvents.ThumbMouseDownID);
            }

            set {
                // Stored under ThumbMouseDownID. The getter and setter must keep using the same
                // constant, or a value written here would be read back from another event's slot.
                SetProperty(SliderClientEvents.ThumbMouseDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client MouseOut event fires on a thumb.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOut")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string ThumbMouseOut {
            get {
                // Slot 5, declared between the thumb MouseDown and MouseOver slots in both the ID
                // list and the name array.
                return GetProperty(SliderClientEvents.ThumbMouseOutID);
            }

            set {
                SetProperty(SliderClientEvents.ThumbMouseOutID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client MouseOver event fires on a thumb.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOver")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderThumbMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string ThumbMouseOver {
            get {
                // Slot 6, the last thumb event. It has the same handler signature as the other two
                // thumb properties.
                return GetProperty(SliderClientEvents.ThumbMouseOverID);
            }

            set {
                SetProperty(SliderClientEvents.ThumbMouseOverID, value);
            }
        }

        /// <summary>
        /// This event is raised when the value of the widget is about to be changed.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ValueChanging")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderValueChangingEventArgs")]
        [SwitchToDesignView(true)]
        public string ValueChanging {
            get {
                // Raised before the value changes, with SliderValueChangingEventArgs. Its ID, 7,
                // is not checked by PostBackAction, so this event always gets AutoPostBackFlag.Off
                // there.
                return GetProperty(SliderClientEvents.ValueChangingID);
            }

            set {
                SetProperty(SliderClientEvents.ValueChangingID, value);
            }
        }

        /// <summary>
        /// This event is raised after the thumb slides and the value of the widget is changed.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_ValueChanged")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderValueChangedEventArgs")]
        [SwitchToDesignView(true)]
        public string ValueChanged {
            get {
                // ID 8 is the only ID for which PostBackAction consults the owner. A handler set
                // here runs on the client, and whether a postback follows is decided by the
                // slider's AutoPostBackFlags.ValueChanged.
                return GetProperty(SliderClientEvents.ValueChangedID);
            }

            set {
                SetProperty(SliderClientEvents.ValueChangedID, value);
            }
        }

        /// <summary>
        /// This event occurs when the mouse button is clicked down above the slider.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_TrackMouseDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTrackMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string TrackMouseDown {
            get {
                // The track events (IDs 9 and 10) use SliderTrackMouseEventArgs for both MouseDown
                // and DoubleClick.
                return GetProperty(SliderClientEvents.TrackMouseDownID);
            }

            set {
                SetProperty(SliderClientEvents.TrackMouseDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client DoubleClick event fires on the slider.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_TrackDoubleClick")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTrackMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string TrackDoubleClick {
            get {
                // Slot 10. A double click and a mouse-down on the track are separate entries, so a
                // handler set on one is not stored for the other.
                return GetProperty(SliderClientEvents.TrackDoubleClickID);
            }

            set {
                SetProperty(SliderClientEvents.TrackDoubleClickID, value);
            }
        }

        /// <summary>
        /// This event occurs when the mouse button is clicked down above the margin.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_MarginMouseDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string MarginMouseDown {
            get {
                // Declared with SliderButtonMouseEventArgs as its argument type and stored under
                // ID 11.
                return GetProperty(SliderClientEvents.MarginMouseDownID);
            }

            set {
                SetProperty(SliderClientEvents.MarginMouseDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client DoubleClick event fires on the margin.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_MarginDoubleClick")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderButtonMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string MarginDoubleClick {
            get {
                // Slot 12, the DoubleClick counterpart of MarginMouseDown, declared with the same
                // argument type.
                return GetProperty(SliderClientEvents.MarginDoubleClickID);
            }

            set {
                SetProperty(SliderClientEvents.MarginDoubleClickID, value);
            }
        }

        /// <summary>
        /// This event occurs when the mouse button is clicked down above a tickmark.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkMouseDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string TickmarkMouseDown {
            get {
                // The tickmark events and the tickmark label events (IDs 13 to 16) all declare
                // SliderTickmarkMouseEventArgs.
                return GetProperty(SliderClientEvents.TickmarkMouseDownID);
            }

            set {
                SetProperty(SliderClientEvents.TickmarkMouseDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client DoubleClick event fires on a tickmark.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkDoubleClick")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string TickmarkDoubleClick {
            get {
                // Slot 14, which sits between the tickmark MouseDown slot and the tickmark label
                // slots.
                return GetProperty(SliderClientEvents.TickmarkDoubleClickID);
            }

            set {
                SetProperty(SliderClientEvents.TickmarkDoubleClickID, value);
            }
        }

        /// <summary>
        /// This event occurs when the mouse button is clicked down above a tickmark label.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelMouseDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string TickmarkLabelMouseDown {
            get {
                // Slot 15. Label clicks have their own IDs, separate from clicks on the tickmark
                // itself.
                return GetProperty(SliderClientEvents.TickmarkLabelMouseDownID);
            }

            set {
                SetProperty(SliderClientEvents.TickmarkLabelMouseDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client DoubleClick event fires on a tickmark label.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelDoubleClick")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderTickmarkMouseEventArgs")]
        [SwitchToDesignView(true)]
        public string TickmarkLabelDoubleClick {
            get {
                // Slot 16, the last of the mouse-related IDs before the focus and keyboard events.
                return GetProperty(SliderClientEvents.TickmarkLabelDoubleClickID);
            }

            set {
                SetProperty(SliderClientEvents.TickmarkLabelDoubleClickID, value);
            }
        }

        /// <summary>
        /// This event occurs when the element obtains input focus.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_Focus")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [SwitchToDesignView(true)]
        public string Focus {
            get {
                // Focus, Blur, KeyDown and Loaded declare the general EventArgs type, not a
                // slider-specific one.
                return GetProperty(SliderClientEvents.FocusID);
            }

            set {
                SetProperty(SliderClientEvents.FocusID, value);
            }
        }

        /// <summary>
        /// This event occurs when the element loses input focus.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_Blur")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [SwitchToDesignView(true)]
        public string Blur {
            get {
                // Stored under ID 18. Like every event other than ValueChanged, it reports
                // AutoPostBackFlag.Off from PostBackAction.
                return GetProperty(SliderClientEvents.BlurID);
            }

            set {
                SetProperty(SliderClientEvents.BlurID, value);
            }
        }

        /// <summary>
        /// This event occurs when the focus is on the slider and a key is pressed down.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_KeyDown")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [SwitchToDesignView(true)]
        public string KeyDown {
            get {
                // Slot 19. The declared argument type is the general EventArgs, so no
                // slider-specific key data is described for the handler here.
                return GetProperty(SliderClientEvents.KeyDownID);
            }

            set {
                SetProperty(SliderClientEvents.KeyDownID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client FormatValueLabel event fires.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_FormatValueLabel")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.SliderFormatValueLabelEventArgs")]
        [SwitchToDesignView(true)]
        public string FormatValueLabel {
            get {
                // Slot 20. It is the only event declared with SliderFormatValueLabelEventArgs.
                return GetProperty(SliderClientEvents.FormatValueLabelID);
            }

            set {
                // Stored under FormatValueLabelID. Like the other setters, it takes the string
                // unchanged and leaves storage to SetProperty.
                SetProperty(SliderClientEvents.FormatValueLabelID, value);
            }
        }

        /// <summary>
        /// This event occurs when the client Loaded event fires.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SliderClientEvents_P_Loaded")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSlider", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [SwitchToDesignView(true)]
        public string Loaded {
            get {
                // ID 21 is the highest local ID and equals NumberOfPropertiesLocal. The last entry
                // of _namesLocal, "Loaded", pairs with it.
                return GetProperty(SliderClientEvents.LoadedID);
            }

            set {
                // Writes slot 21. A new event added after this one would take ID 22 and be
                // appended after "Loaded" in the name array.
                SetProperty(SliderClientEvents.LoadedID, value);
            }
        }

        /// <summary>
        /// Returns a value specified whether 
        /// AutoPostBack setting should be used to determine postbacks.
        /// </summary>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName) {
            // The parameter is compared with the same ID numbering the properties use. For
            // example, an index of 8 returns the owner's AutoPostBackFlags.ValueChanged value. The
            // cast through object compiles whatever Owner's static type is, and it throws
            // InvalidCastException at run time if the owner is not a WebSlider. The constructor
            // accepts only a WebSlider owner.
            if (indexOfClientEventName == ValueChangedID) {
                return ((WebSlider)(object)this.Owner).AutoPostBackFlags.ValueChanged;
            }

            // Every index other than 8 ends here. For example, ValueChanging (7) and KeyDown (19)
            // both get AutoPostBackFlag.Off, whatever the slider's AutoPostBack flags are set to.
            return AutoPostBackFlag.Off;
        }
    }
}
