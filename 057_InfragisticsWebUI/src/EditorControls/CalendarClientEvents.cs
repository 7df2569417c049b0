/*
 * Exposes the month calendar's client-side event handlers as string properties, each stored under
 * a fixed integer ID in the property store inherited from ClientEventsBase. The constructor hands
 * the base class the event names in the same order as IDs 3 through 18. Every property getter and
 * setter goes straight to GetProperty or SetProperty with its own ID. PostBackAction is given an
 * event's ID and returns the auto-postback setting: for SelectionChanged and VisibleMonthChanged
 * it reads the owning WebMonthCalendar's AutoPostBackFlags, and for all other events it returns
 * Off.
 */
using System;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Represents the MonthCalendar's client-side events.
    /// </summary>
    public class CalendarClientEvents : ClientEventsBase
    {
        /// <summary>
        /// Each ID is the key passed to GetProperty and SetProperty, so no two events may share a
        /// number. The IDs run from 3 to 18 in the same order as the entries of _namesLocal, so an
        /// ID minus 3 gives its position there. For example, RenderDayID 7 maps to index 4,
        /// "RenderDay".
        /// </summary>
        private const int VisibleMonthChangingID = 3;
        /// <summary>
        /// VisibleMonthChangedID is one of the two IDs that PostBackAction checks, so renumbering
        /// it changes which event follows the owner's VisibleMonthChanged postback flag.
        /// </summary>
        private const int VisibleMonthChangedID = 4;
        private const int SelectionChangingID = 5;
        /// <summary>
        /// SelectionChangedID is the other ID that PostBackAction checks; it is paired with the
        /// owner's SelectionChanged postback flag.
        /// </summary>
        private const int SelectionChangedID = 6;
        private const int RenderDayID = 7;
        private const int MouseDownID = 8;
        private const int MouseOverID = 9;
        private const int MouseOutID = 10;
        private const int KeyDownID = 11;
        private const int FocusID = 12;
        private const int BlurID = 13;
        private const int ListOpeningID = 14;
        private const int ListOpenedID = 15;
        private const int ListClosingID = 16;
        private const int ListClosedID = 17;
        /// <summary>
        /// This is the highest ID, 18, so it is the last slot covered by NumberOfProperties (19
        /// slots, 0 through 18).
        /// </summary>
        private const int ListAnimationStoppedID = 18;
        /// <summary>
        /// 16 is the number of entries in _namesLocal and the number of IDs from 3 to 18. A new
        /// event needs this count, the array and NumberOfProperties raised together.
        /// </summary>
        private const int NumberOfPropertiesLocal = 16;

        /// <summary>
        /// The number of client-side events for the calendar.
        /// </summary>
        protected const int NumberOfProperties = 19;

        /// <summary>
        /// The array is static, so every CalendarClientEvents instance passes the same array to
        /// AddNames. Its order has to follow the ID constants: a new event name goes at the
        /// position that matches its ID, not just anywhere in the list.
        /// </summary>
        private static string[] _namesLocal = new string[] { 
            "VisibleMonthChanging",
            "VisibleMonthChanged",
            "SelectionChanging",
            "SelectionChanged",
            "RenderDay",
            "MouseDown",
            "MouseOver",
            "MouseOut",
            "KeyDown",
            "Focus",
            "Blur",
            "ListOpening",
            "ListOpened",
            "ListClosing",
            "ListClosed",
            "ListAnimationStopped"
        };


        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarClientEvents"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="trackViewState"></param>
        protected internal CalendarClientEvents(WebMonthCalendar owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Runs after the base constructor has taken the owner and the trackViewState flag. It
            // registers the sixteen calendar event names with the base class.
            AddNames(_namesLocal);
        }

        /// <summary>
        /// Event that is fired prior to changing the visible month. (Can be cancelled.)
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.VisibleMonthChangingEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_VisibleMonthChanging")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string VisibleMonthChanging
        {
            // Returns the stored handler text for ID 3. This is the cancellable event raised
            // before the visible month changes; PostBackAction does not consult it, so it never
            // triggers an automatic postback.
            get { return GetProperty(VisibleMonthChangingID); }
            // Stores the handler text under ID 3. No validation is done here, so any string,
            // including empty, goes to SetProperty unchanged.
            set { SetProperty(VisibleMonthChangingID, value); }
        }
        /// <summary>
        /// Event that is fired after the visible month changes.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.VisibleMonthChangedEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_VisibleMonthChanged")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string VisibleMonthChanged
        {
            get
            {
                // ID 4 is read here. This event's postback behaviour comes from
                // WebMonthCalendar.AutoPostBackFlags.VisibleMonthChanged through PostBackAction.
                return GetProperty(VisibleMonthChangedID);
            }
            set
            {
                SetProperty(VisibleMonthChangedID, value);
            }
        }
        /// <summary>
        /// Event fired prior to the selection changing. (Can be cancelled.)
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarSelectionChangingEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_SelectionChanging")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string SelectionChanging
        {
            get
            {
                // ID 5 is the cancellable event that comes before SelectionChanged; like the other
                // "changing" events, it gets AutoPostBackFlag.Off from PostBackAction.
                return GetProperty(SelectionChangingID);
            }
            set
            {
                SetProperty(SelectionChangingID, value);
            }
        }
        /// <summary>
        /// Event fired after the calendar's selection changes.
        /// </summary>
        [Framework.SwitchToDesignView( true ), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarSelectionChangedEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_SelectionChanged")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string SelectionChanged
        {
            get
            {
                // ID 6 is read here. Of the selection pair, only this event can cause an automatic
                // postback, through the owner's SelectionChanged flag.
                return GetProperty(SelectionChangedID);
            }
            set
            {
                SetProperty(SelectionChangedID, value);
            }
        }
        /// <summary>
        /// Event fired for each day before it is rendered.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarRenderDayEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_RenderDay")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string RenderDay
        {
            get
            {
                // Per the summary, this handler runs once for each day cell. Its declared argument
                // type is CalendarRenderDayEventArgs rather than one of the generic argument
                // types.
                return GetProperty(RenderDayID);
            }
            set
            {
                SetProperty(RenderDayID, value);
            }
        }
        /// <summary>
        /// Event fired when the calendar receives a mouse down action.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CancelEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_MouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseDown
        {
            get
            {
                // The declared arguments for MouseDown are CancelEventArgs, which are cancellable,
                // while MouseOver and MouseOut below declare plain EventArgs.
                return GetProperty(MouseDownID);
            }
            set
            {
                SetProperty(MouseDownID, value);
            }
        }
        /// <summary>
        /// Event fired when the calendar receives a mouse over action.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_MouseOver")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseOver
        {
            get
            {
                // MouseOver stores its handler under ID 9 and, like every ID other than 4 and 6,
                // maps to AutoPostBackFlag.Off.
                return GetProperty(MouseOverID);
            }
            set
            {
                SetProperty(MouseOverID, value);
            }
        }
        /// <summary>
        /// Event fired when the calendar receives a mouse out action.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_MouseOut")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseOut
        {
            get
            {
                // MouseOut uses ID 10. Its declared argument type matches MouseOver, so a single
                // client function can be assigned to both.
                return GetProperty(MouseOutID);
            }
            set
            {
                SetProperty(MouseOutID, value);
            }
        }
        /// <summary>
        /// Event fired when the calendar receives a key down action.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CancelEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_KeyDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string KeyDown
        {
            get
            {
                // KeyDown, ID 11, declares CancelEventArgs, the same argument type as MouseDown.
                return GetProperty(KeyDownID);
            }
            set
            {
                SetProperty(KeyDownID, value);
            }
        }
        /// <summary>
        /// Event fired when the calendar gets the focus.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_Focus")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string Focus
        {
            get
            {
                // This property is named Focus but only holds handler text for ID 12; it does not
                // move focus itself.
                return GetProperty(FocusID);
            }
            set
            {
                SetProperty(FocusID, value);
            }
        }
        /// <summary>
        /// Event fired when the calendar loses its focus.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_Blur")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string Blur
        {
            get
            {
                // Blur, ID 13, is the counterpart of Focus and uses the same EventArgs argument
                // type.
                return GetProperty(BlurID);
            }
            set
            {
                SetProperty(BlurID, value);
            }
        }
        /// <summary>
        /// Event fired prior to the month/year selection dropdowns starting to open. (Can be cancelled.)
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarListOpeningEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_ListOpening")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string ListOpening
        {
            get
            {
                // ListOpening, ID 14, is the cancellable event for the month/year dropdowns
                // starting to open.
                return GetProperty(ListOpeningID);
            }
            set
            {
                SetProperty(ListOpeningID, value);
            }
        }
        /// <summary>
        /// Event fired after the month/year selection dropdowns start opening.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarListOpenedEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_ListOpened")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string ListOpened
        {
            get
            {
                // ListOpened, ID 15, follows ListOpening. Its arguments are
                // CalendarListOpenedEventArgs.
                return GetProperty(ListOpenedID);
            }
            set
            {
                SetProperty(ListOpenedID, value);
            }
        }
        /// <summary>
        /// Event fired prior to the month/year selection dropdowns starting to close. (Can be cancelled.)
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarListCloseEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_ListClosing")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string ListClosing
        {
            get
            {
                // ListClosing, ID 16, declares the same CalendarListCloseEventArgs type as
                // ListClosed, so one handler signature fits both.
                return GetProperty(ListClosingID);
            }
            set
            {
                SetProperty(ListClosingID, value);
            }
        }
        /// <summary>
        /// Event fired after the month/year selection dropdowns start closing.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarListCloseEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_ListClosed")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string ListClosed
        {
            get
            {
                // ListClosed, ID 17, is stored separately from ListClosing even though the two
                // share an argument type.
                return GetProperty(ListClosedID);
            }
            set
            {
                SetProperty(ListClosedID, value);
            }
        }
        /// <summary>
        /// Event fired after the open/close dropdown animation finishes.
        /// </summary>
        [Framework.SwitchToDesignView(true), Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebMonthCalendar", "eventArgs", "Infragistics.Web.UI.CalendarListAnimationStoppedEventArgs" })]
        [LocalizedDescription("LD_CalendarClientEvents_ListAnimationStopped")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string ListAnimationStopped
        {
            get
            {
                // ListAnimationStopped uses the highest ID, 18; any event added after it needs ID
                // 19 and a larger NumberOfProperties.
                return GetProperty(ListAnimationStoppedID);
            }
            set
            {
                SetProperty(ListAnimationStoppedID, value);
            }
        }

        /// <inheritdoc />
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // The incoming index is compared with the ID constants, not with positions in
            // _namesLocal. For example, 6 returns the owner's SelectionChanged flag. The cast
            // relies on Owner being a WebMonthCalendar, which is the only owner type the
            // constructor accepts; any other type would make the cast throw InvalidCastException.
            if (indexOfClientEventName == SelectionChangedID)
            {
                return ((WebMonthCalendar)this.Owner).AutoPostBackFlags.SelectionChanged;
            } 
            // For example, 4 returns the owner's VisibleMonthChanged flag. The value is read on
            // every call, so a change to the owner's flags takes effect without rebuilding this
            // object.
            if (indexOfClientEventName == VisibleMonthChangedID)
            {
                return ((WebMonthCalendar)this.Owner).AutoPostBackFlags.VisibleMonthChanged;
            }
            // Every other ID, including the cancellable "changing" events 3 and 5, returns Off, so
            // the other fourteen events never request a postback through this method.
            return AutoPostBackFlag.Off;
        }
    }
}
