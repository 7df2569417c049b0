/*
 * Holds the names of client-side JavaScript handlers for fourteen splitter events and decides
 * which of those events may post back. Each public string property reads and writes its value
 * through the base GetProperty and SetProperty, keyed by a fixed integer ID. The constructor
 * registers the matching event names with the base class. PostBackAction is the base-class hook
 * that maps an event ID to a postback flag. Only the Collapsed, Expanded and
 * SplitterBarPositionChanged IDs consult the owning WebSplitter's AutoPostBackFlags, which are
 * fetched once and cached on first use; every other ID yields Off.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
    /// <summary>
    /// Describes collection of Dependant JavaScript procedures that should be called on client for particular event raised by Splitter.
    /// </summary>
    public class SplitterClientEvents : ClientEventsBase
    {
        #region Constants
        /// <summary>
        /// Defines maximum quantity of client event names that can be stored in this instance of class.
        /// </summary>
        protected new const int NumberOfProperties = 15;
        /// <summary>
        /// Counts the event names this class adds. There are fourteen, matching both the entries in
        /// _namesLocal and the IDs 1 through 14 below. NumberOfProperties is one larger at 15, so
        /// every local ID is below it.
        /// </summary>
        private const int NumberOfPropertiesLocal = 14;
        /// <summary>
        /// Each ID equals its event name's index in _namesLocal plus one: SplitterBarMouseDownID is
        /// 1 for index 0, and LoadedID is 14 for index 13. PostBackAction switches on these same
        /// constants, so renumbering one changes both which stored handler a property touches and
        /// which postback flag it gets.
        /// </summary>
        private const int SplitterBarMouseDownID = 1, SplitterBarMouseUpID = 2, SplitterBarMouseOverID = 3,
            SplitterBarMouseOutID = 4, SplitterBarMovingID = 5, SplitterBarPositionChangingID = 6, SplitterBarPositionChangedID = 7,
            CollapseButtonMouseOverID = 8, CollapseButtonMouseOutID = 9, CollapsingID = 10, CollapsedID = 11, ExpandingID = 12,
            ExpandedID = 13, LoadedID = 14;
        #endregion //Constants

        #region Fields

        /// <summary>
        /// Static, so every instance shares this one array. Its order is kept in step with the ID
        /// constants above. Adding an event means appending its name here, adding the next ID
        /// there, and raising both counts.
        /// </summary>
        private static string[] _namesLocal = new string[] { "SplitterBarMouseDown", "SplitterBarMouseUp", "SplitterBarMouseOver", "SplitterBarMouseOut", 
            "SplitterBarMoving", "SplitterBarPositionChanging", "SplitterBarPositionChanged",
            "CollapseButtonMouseOver", "CollapseButtonMouseOut", "Collapsing", "Collapsed", "Expanding", "Expanded", "Loaded" };

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// Creates instance of object.
        /// </summary>
        /// <param name="owner">Instance of Splitter which will be owner for this instance of SplitterClientEvents class.</param>
        /// <param name="trackViewState">Passed to the base class.</param>
        protected internal SplitterClientEvents(WebSplitter owner, bool trackViewState)
            :
            base(owner, trackViewState)
        {
            // Runs only after the base constructor has received the owner and trackViewState. It
            // hands the fourteen splitter event names to the base class so the IDs used by the
            // properties below have names to pair with.
            this.AddNames(_namesLocal);
        }
        #endregion //Constructor

        #region Properties

        #region Public Properties

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarMouseDown' event on client.
        /// </summary> 
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [SwitchToDesignView(true)]
        public string SplitterBarMouseDown
        {
            // Every event property in this class follows this same shape and differs only in the
            // ID constant it passes. Storage, defaults and view-state handling of the value are
            // therefore entirely those of the base GetProperty and SetProperty.
            get
            {
                return this.GetProperty(SplitterBarMouseDownID);
            }
            set
            {
                // The handler name is passed through unchanged. No check on its content or
                // emptiness is made at this level.
                this.SetProperty(SplitterBarMouseDownID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarMouseUp' event on client.
        /// </summary>
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseUp")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string SplitterBarMouseUp
        {
            get
            {
                // Uses ID 2. PostBackAction returns Off for it, so this mouse event has no
                // postback flag.
                return this.GetProperty(SplitterBarMouseUpID);
            }
            set
            {
                this.SetProperty(SplitterBarMouseUpID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarMouseOver' event on client.
        /// </summary>        
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseOver")]
        [DefaultValue("")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string SplitterBarMouseOver
        {
            get
            {
                // Uses ID 3. Like the other bar mouse events, its handler is declared with the
                // plain EventArgs type, and it has no postback flag.
                return this.GetProperty(SplitterBarMouseOverID);
            }
            set
            {
                this.SetProperty(SplitterBarMouseOverID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarMouseOut' event on client.
        /// </summary>
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseOut")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string SplitterBarMouseOut
        {
            get
            {
                // Uses ID 4, which falls to the default branch of PostBackAction and so yields
                // Off.
                return this.GetProperty(SplitterBarMouseOutID);
            }
            set
            {
                this.SetProperty(SplitterBarMouseOutID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarMoving' event occured on client.
        /// </summary>
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMoving")]
        [SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterBarPositionCancelEventArgs")]
        public string SplitterBarMoving
        {
            get
            {
                // Uses ID 5. Its handler is declared with a cancelable position event-args type,
                // unlike the mouse events. PostBackAction still returns Off for this ID.
                return this.GetProperty(SplitterBarMovingID);
            }
            set
            {
                this.SetProperty(SplitterBarMovingID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarPositionChanging' event occured on client.
        /// </summary>
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarPositionChanging")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterBarPositionCancelEventArgs")]
        public string SplitterBarPositionChanging
        {
            get
            {
                // Uses ID 6. This is the cancelable counterpart of SplitterBarPositionChanged and,
                // unlike that event, has no postback flag.
                return this.GetProperty(SplitterBarPositionChangingID);
            }
            set
            {
                this.SetProperty(SplitterBarPositionChangingID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'SplitterBarPositionChanged' event.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarPositionChanged")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterBarPositionEventArgs")]
        [SwitchToDesignView(true)]
        public string SplitterBarPositionChanged
        {
            get
            {
                // Uses ID 7. This is one of only three IDs whose postback setting comes from the
                // owner's AutoPostBackFlags, here the SplitterBarPositionChanged member.
                return this.GetProperty(SplitterBarPositionChangedID);
            }
            set
            {
                this.SetProperty(SplitterBarPositionChangedID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'CollapseButtonMouseOver' event on client.
        /// </summary>        
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_CollapseButtonMouseOver")]
        [DefaultValue("")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string CollapseButtonMouseOver
        {
            get
            {
                // Uses ID 8. The collapse-button hover events receive plain EventArgs and always
                // map to Off in PostBackAction.
                return this.GetProperty(CollapseButtonMouseOverID);
            }
            set
            {
                this.SetProperty(CollapseButtonMouseOverID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'CollapseButtonMouseOut' event on client.
        /// </summary>
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_CollapseButtonMouseOut")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string CollapseButtonMouseOut
        {
            get
            {
                // Uses ID 9, which maps to Off like the other mouse events.
                return this.GetProperty(CollapseButtonMouseOutID);
            }
            set
            {
                this.SetProperty(CollapseButtonMouseOutID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'Collapsing' event.
        /// </summary>
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_Collapsing")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs")]
        public string Collapsing
        {
            get
            {
                // Uses ID 10. Its handler is declared with the cancelable collapsed-state args.
                // PostBackAction returns Off for it even when postback is enabled for Collapsed.
                return this.GetProperty(CollapsingID);
            }
            set
            {
                this.SetProperty(CollapsingID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'Collapsed' event.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_Collapsed")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateEventArgs")]
        [SwitchToDesignView(true)]
        public string Collapsed
        {
            get
            {
                // Uses ID 11. PostBackAction answers for this ID with the owner's
                // AutoPostBackFlags.Collapsed.
                return this.GetProperty(CollapsedID);
            }
            set
            {
                this.SetProperty(CollapsedID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'Expanding' event on client.
        /// </summary>
        [LocalizedDescription("LD_SplitterClientEvents_P_Expanding")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs")]
        [SwitchToDesignView(true)]
        public string Expanding
        {
            get
            {
                // Uses ID 12. This is the cancelable counterpart of Expanded and yields Off in
                // PostBackAction.
                return this.GetProperty(ExpandingID);
            }
            set
            {
                this.SetProperty(ExpandingID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'Expanded' event on client.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SplitterClientEvents_P_Expanded")]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateEventArgs")]
        [SwitchToDesignView(true)]
        public string Expanded
        {
            get
            {
                // Uses ID 13. PostBackAction answers for this ID with AutoPostBackFlags.Expanded.
                return this.GetProperty(ExpandedID);
            }
            set
            {
                this.SetProperty(ExpandedID, value);
            }
        }

        /// <summary>
        /// Client-side function which is called upon getting 'Loaded' event on client.
        /// </summary>
        [SwitchToDesignView(true)]
        [NotifyParentProperty(true)]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [DefaultValue("")]
        [LocalizedDescription("LD_SplitterClientEvents_P_Loaded")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string Loaded
        {
            get
            {
                // Uses ID 14, the highest local ID and the last entry in _namesLocal. It has no
                // postback flag.
                return this.GetProperty(LoadedID);
            }
            set
            {
                this.SetProperty(LoadedID, value);
            }
        }

        #endregion //Public Properties

        #region Private Properties
        /// <summary>
        /// Cache for the owner's flags. It stays unset until the AutoPostBackFlags property below
        /// is first read.
        /// </summary>
        private SplitterAutoPostBackFlags _autoPostBack;
        /// <summary>
        /// Read only by PostBackAction, and only for the Collapsed, Expanded and
        /// SplitterBarPositionChanged IDs. Events that never post back therefore never touch the
        /// owner's flags.
        /// </summary>
        private SplitterAutoPostBackFlags AutoPostBackFlags
        {
            get
            {
                // The first read finds the field null and fills it. Later reads skip the owner, so
                // a reassignment of the owner's AutoPostBackFlags after that point is not picked
                // up here.
                if (this._autoPostBack == null)
                {
                    // The direct cast requires Owner to be a WebSplitter, matching the
                    // constructor's parameter type. Any other owner type would make this cast
                    // throw InvalidCastException.
                    this._autoPostBack = ((WebSplitter)this.Owner).AutoPostBackFlags;
                }
                // If the owner itself returned null, the field stays null and the next read asks
                // the owner again.
                return this._autoPostBack;
            }
        }
        #endregion //Private Properties

        #endregion //Properties

        #region Base Class Overrides

        /// <summary>
        /// Returns <see cref="AutoPostBackFlag"/>.<see cref="AutoPostBackFlag.On"/> if AutoPostBack is set ON for given event.
        /// If event is absent in collection, or event name can't be found by index - returns <see cref="AutoPostBackFlag"/>.<see cref="AutoPostBackFlag.Off"/>.
        /// </summary>
        /// <param name="indexOfClientEventName">Identifier of the client event. Only Collapsed, Expanded and SplitterBarPositionChanged can post back.</param>
        /// <returns>One of the <see cref="AutoPostBackFlag"/> values.</returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // The argument is one of the ID constants, not an index into _namesLocal. For example,
            // 11 (CollapsedID) returns the owner's Collapsed flag, while 10 (CollapsingID) reaches
            // the default branch and returns Off.
            switch (indexOfClientEventName)
            {
                // ID 11 defers to the owner's setting for Collapsed.
                case CollapsedID:
                    return this.AutoPostBackFlags.Collapsed;
                // ID 13 defers to the owner's setting for Expanded.
                case ExpandedID:
                    return this.AutoPostBackFlags.Expanded;
                // ID 7 defers to the owner's setting for SplitterBarPositionChanged.
                case SplitterBarPositionChangedID:
                    return this.AutoPostBackFlags.SplitterBarPositionChanged;
                // Covers the remaining eleven local IDs and any value outside 1 through 14, such
                // as 0 or 15. None of these reads the flags object at all.
                default:
                    return (AutoPostBackFlag.Off);
            }
        }
        #endregion //Base Class Overrides
    }
}
