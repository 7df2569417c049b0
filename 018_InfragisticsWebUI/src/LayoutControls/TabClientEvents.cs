/*
 * Holds the client-side script handler text for 33 browser-side events of a tab control, each
 * stored through the base class under an integer slot from 3 to 35. The constructor registers the
 * event names in slot order. Each property reads and writes its own slot through GetProperty and
 * SetProperty. Design-time attributes tell a property editor which sender and argument types each
 * handler receives. The PostBackAction override maps a slot to a postback flag: four slots read a
 * flag from the owning WebTab, fetched once and cached, and every other slot yields Off.
 */
namespace Infragistics.Web.UI.LayoutControls
{
    using System;
    using System.ComponentModel;
    using Infragistics.Web.UI.Framework;
    using System.Drawing.Design;

    public class TabClientEvents : ClientEventsBase
    {
        /// <summary>
        /// Slot numbers start at 3, and each equals the position of its name in _namesLocal plus 3.
        /// MouseOver is name 0 and slot 3; EndEditing is name 32 and slot 35. A new event therefore
        /// needs its name appended to the array, its constant set to 36, and
        /// NumberOfPropertiesLocal raised to match.
        /// </summary>
        private const int MouseOverID = 3;
        private const int MouseOutID = 4;
        private const int MouseDownID = 5;
        private const int ScrollingID = 6;
        private const int ScrolledID = 7;
        private const int SelectedIndexChangingID = 8;
        /// <summary>
        /// One of the four slots that PostBackAction maps to a flag from the owner's settings.
        /// </summary>
        private const int SelectedIndexChangedID = 9;
        private const int LoadedID = 10;
        private const int TabClosingID = 11;
        /// <summary>
        /// Mapped by PostBackAction to the owner's TabClosed flag.
        /// </summary>
        private const int TabClosedID = 12;
        private const int AjaxSubmittingID = 13;
        private const int AjaxSubmittedID = 14;
        private const int AjaxLoadedID = 15;
        private const int UrlSubmittingID = 16;
        private const int UrlSubmittedID = 17;
        private const int UrlLoadRequestID = 18;
        private const int UrlLoadedID = 19;
        private const int IndicatorShowID = 20;
        private const int IndicatorHideID = 21;
        private const int FocusID = 22;
        private const int BlurID = 23;
        private const int KeyDownID = 24;
        private const int ActiveTabChangeID = 25;
        private const int TabMovingStartID = 26;
        private const int TabMovingID = 27;
        private const int TabMovedID = 28;
        private const int TabMovingEndID = 29;
        /// <summary>
        /// Mapped by PostBackAction to the owner's TabMoved flag, not to a flag named after this
        /// constant.
        /// </summary>
        private const int TabMovedEndID = 30;
        private const int TabAddingID = 31;
        /// <summary>
        /// Mapped by PostBackAction to the owner's TabAdded flag.
        /// </summary>
        private const int TabAddedID = 32;
        private const int TabAddAnimationEndedID = 33;
        private const int StartEditingID = 34;
        private const int EndEditingID = 35;
        /// <summary>
        /// Event names in slot order, passed to AddNames by each new instance. The field is static,
        /// so one array is shared by all instances. Its 33 entries must line up with the constants
        /// above, or a name would be paired with the wrong slot.
        /// </summary>
        private static string[] _namesLocal =
        { "MouseOver", "MouseOut", "MouseDown", "Scrolling", "Scrolled", "SelectedIndexChanging", "SelectedIndexChanged", "Loaded", "TabClosing", "TabClosed", "AjaxSubmitting", "AjaxSubmitted", "AjaxLoaded", "UrlSubmitting", "UrlSubmitted", "UrlLoadRequest", "UrlLoaded", "IndicatorShow", "IndicatorHide", "Focus", "Blur", "KeyDown", "ActiveTabChange", "TabMovingStart", "TabMoving", "TabMoved", "TabMovingEnd", "TabMovedEnd", "TabAdding", "TabAdded", "TabAddAnimationEnded", "StartEditing", "EndEditing"
        };

        /// <summary>
        /// Equals both the length of _namesLocal and the number of slot constants (35 - 3 + 1 =
        /// 33). It has to change together with them.
        /// </summary>
        private const int NumberOfPropertiesLocal = 33;

        /// <summary>
        /// 36 = 33 local events + 3, the three slot numbers below MouseOverID. The field is
        /// protected, so a subclass can read the total that this class accounts for.
        /// </summary>
        protected const int NumberOfProperties = TabClientEvents.NumberOfPropertiesLocal + 3;

        /// <summary>
        /// Accepts only a WebTab as owner, which the cast in AutoPostBackFlags depends on. The
        /// owner and trackViewState go straight to the base constructor.
        /// </summary>
        protected internal TabClientEvents(WebTab owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Adds all 33 local names in one call. The array order is what ties each name to its
            // slot constant.
            this.AddNames(_namesLocal);
            
        }

        /// <summary>
        /// Handler text for slot 3. DefaultValue("") marks the empty string as the default, so a
        /// designer treats only non-empty text as changed. The handler gets the WebTab as sender
        /// and TabMouseEventArgs, a type this class also gives MouseOut and MouseDown.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_TabClientEvents_P_MouseOver"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs")]

        public string MouseOver
        {
            // Reads the stored text for slot 3. This getter and the setter below follow the
            // pattern that every other property here repeats with its own constant.
            get
            {
                return GetProperty(MouseOverID);
            }
            // Writes slot 3. Putting a different constant here would make this property overwrite
            // another event's handler.
            set
            {
                SetProperty(MouseOverID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 4. NotifyParentProperty(true) makes a property grid edit here also
        /// refresh the parent property that holds this events object.
        /// </summary>
        [NotifyParentProperty(true), DefaultValue(""), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_TabClientEvents_P_MouseOut"), ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs")]
        public string MouseOut
        {
            get
            {
                return GetProperty(MouseOutID);
            }
            set
            {
                SetProperty(MouseOutID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 5, the last of the three mouse events. PostBackAction has no case
        /// for 5, so this event never maps to a postback flag.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true), LocalizedDescription("LD_TabClientEvents_P_MouseDown"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs")]

        public string MouseDown
        {
            get
            {
                return GetProperty(MouseDownID);
            }
            set
            {
                SetProperty(MouseDownID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 6. It uses TabScrollingEventArgs, a different argument type from
        /// the one Scrolled declares at slot 7.
        /// </summary>
        [NotifyParentProperty(true), LocalizedDescription("LD_TabClientEvents_P_Scrolling"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabScrollingEventArgs")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string Scrolling
        {
            get
            {
                return GetProperty(ScrollingID);
            }
            set
            {
                SetProperty(ScrollingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 7, the partner of Scrolling. It declares TabScrolledEventArgs.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_TabClientEvents_P_Scrolled"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabScrolledEventArgs")]

        public string Scrolled
        {
            get
            {
                return GetProperty(ScrolledID);
            }
            set
            {
                SetProperty(ScrolledID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 8. PostBackAction returns Off for 8, unlike its partner
        /// SelectedIndexChanged at slot 9, which can map to a flag.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabSelectedIndexChangingEventArgs"), NotifyParentProperty(true), DefaultValue(""), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_TabClientEvents_P_SelectedIndexChanging")]
        public string SelectedIndexChanging
        {
            get
            {
                return GetProperty(SelectedIndexChangingID);
            }
            set
            {
                SetProperty(SelectedIndexChangingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 9. PostBackAction returns AutoPostBackFlags.SelectedIndexChanged
        /// for 9. Its TabItemPostBackEventArgs argument type is declared by exactly the four events
        /// that PostBackAction maps: this one, TabClosed, TabMovedEnd and TabAdded.
        /// </summary>
        [NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_SelectedIndexChanged"), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]

        public string SelectedIndexChanged
        {
            get
            {
                return GetProperty(SelectedIndexChangedID);
            }
            set
            {
                SetProperty(SelectedIndexChangedID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 10. It declares the plain EventArgs type, like Focus and Blur at
        /// slots 22 and 23.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_TabClientEvents_P_Loaded"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs"), NotifyParentProperty(true)]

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

        /// <summary>
        /// Handler text for slot 11. TabItemCancelEventArgs is declared by nine events here:
        /// TabClosing, AjaxSubmitting, UrlSubmitting, IndicatorShow, IndicatorHide, KeyDown,
        /// ActiveTabChange, TabAdding and StartEditing.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_TabClientEvents_P_TabClosing"), DefaultValue(""), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]

        public string TabClosing
        {
            get
            {
                return GetProperty(TabClosingID);
            }
            set
            {
                SetProperty(TabClosingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 12. For 12, PostBackAction reads the owner's TabClosed flag, while
        /// TabClosing at slot 11 always gets Off.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_TabClosed"), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]
        public string TabClosed
        {
            get
            {
                return GetProperty(TabClosedID);
            }
            set
            {
                SetProperty(TabClosedID, value);
            }
        }
        /// <summary>
        /// Handler text for slot 13. It declares TabItemCancelEventArgs, like UrlSubmitting at slot
        /// 16.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs"), SwitchToDesignView(true), NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_AjaxSubmitting")]
        public string AjaxSubmitting
        {
            get
            {
                return GetProperty(AjaxSubmittingID);
            }
            set
            {
                SetProperty(AjaxSubmittingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 14. TabItemEventArgs is declared by six events: AjaxSubmitted,
        /// AjaxLoaded, UrlSubmitted, UrlLoadRequest, UrlLoaded and TabAddAnimationEnded.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_TabClientEvents_P_AjaxSubmitted"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs"), NotifyParentProperty(true)]
        public string AjaxSubmitted
        {
            get
            {
                return GetProperty(AjaxSubmittedID);
            }
            set
            {
                SetProperty(AjaxSubmittedID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 15. It declares TabItemEventArgs and has no postback mapping.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true), NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_AjaxLoaded")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        public string AjaxLoaded
        {
            get
            {
                return GetProperty(AjaxLoadedID);
            }
            set
            {
                SetProperty(AjaxLoadedID, value);
            }
        }


        /// <summary>
        /// Handler text for slot 16. It is the cancel-args partner of UrlSubmitted at slot 17.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs"), LocalizedDescription("LD_TabClientEvents_P_UrlSubmitting"), DefaultValue(""), SwitchToDesignView(true), NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string UrlSubmitting
        {
            get
            {
                return GetProperty(UrlSubmittingID);
            }
            set
            {
                SetProperty(UrlSubmittingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 17. It declares TabItemEventArgs.
        /// </summary>
        [LocalizedDescription("LD_TabClientEvents_P_UrlSubmitted"), DefaultValue(""), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [NotifyParentProperty(true)]
        public string UrlSubmitted
        {
            get
            {
                return GetProperty(UrlSubmittedID);
            }
            set
            {
                SetProperty(UrlSubmittedID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 18. It declares TabItemEventArgs, like UrlLoaded at slot 19.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true), LocalizedDescription("LD_TabClientEvents_P_UrlLoadRequest"), DefaultValue(""), NotifyParentProperty(true)]
        public string UrlLoadRequest
        {
            get
            {
                return GetProperty(UrlLoadRequestID);
            }
            set
            {
                SetProperty(UrlLoadRequestID, value);
            }
        }


        /// <summary>
        /// Handler text for slot 19, the last of the four Url-prefixed slots, 16 to 19.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true), LocalizedDescription("LD_TabClientEvents_P_UrlLoaded"), DefaultValue(""), NotifyParentProperty(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        public string UrlLoaded
        {
            get
            {
                return GetProperty(UrlLoadedID);
            }
            set
            {
                SetProperty(UrlLoadedID, value);
            }
        }


        /// <summary>
        /// Handler text for slot 20. Both indicator events, slots 20 and 21, declare
        /// TabItemCancelEventArgs.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_TabClientEvents_P_IndicatorShow")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]

        public string IndicatorShow
        {
            get
            {
                return GetProperty(IndicatorShowID);
            }
            set
            {
                SetProperty(IndicatorShowID, value);
            }
        }


        /// <summary>
        /// Handler text for slot 21. PostBackAction returns Off for it.
        /// </summary>
        [DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_IndicatorHide"), SwitchToDesignView(true), NotifyParentProperty(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]

        public string IndicatorHide
        {
            get
            {
                return GetProperty(IndicatorHideID);
            }
            set
            {
                SetProperty(IndicatorHideID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 22. It declares plain EventArgs, as Loaded and Blur do.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_TabClientEvents_P_Focus"), DefaultValue(""), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs")]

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
        /// Handler text for slot 23, the partner of Focus at slot 22.
        /// </summary>
        [NotifyParentProperty(true), ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_TabClientEvents_P_Blur"), DefaultValue(""), SwitchToDesignView(true)]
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
        /// Handler text for slot 24. It declares TabItemCancelEventArgs rather than a key-specific
        /// argument type.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [SwitchToDesignView(true), NotifyParentProperty(true), LocalizedDescription("LD_TabClientEvents_P_KeyDown"), DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string KeyDown
        {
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
        /// Handler text for slot 25. It declares TabItemCancelEventArgs.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs"), NotifyParentProperty(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_ActiveTabChange"), SwitchToDesignView(true)]
        public string ActiveTabChange
        {
            get
            {
                return GetProperty(ActiveTabChangeID);
            }
            set
            {
                SetProperty(ActiveTabChangeID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 26. TabMovingEventArgs is declared by slots 26, 27 and 29;
        /// TabMoved at slot 28 declares TabMovedEventArgs.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs"), LocalizedDescription("LD_TabClientEvents_P_TabMovingStart")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true), SwitchToDesignView(true), DefaultValue("")]
        public string TabMovingStart
        {
            get
            {
                return GetProperty(TabMovingStartID);
            }
            set
            {
                SetProperty(TabMovingStartID, value);
            }
        }


        /// <summary>
        /// Handler text for slot 27. It shares TabMovingEventArgs with TabMovingStart and
        /// TabMovingEnd.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs"), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_TabMoving")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true), SwitchToDesignView(true)]
        public string TabMoving
        {
            get
            {
                return GetProperty(TabMovingID);
            }
            set
            {
                SetProperty(TabMovingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 28, the only event that declares TabMovedEventArgs. Although it
        /// shares its name with the owner's TabMoved flag, PostBackAction has no case for 28 and
        /// returns Off; that flag belongs to slot 30.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovedEventArgs"), SwitchToDesignView(true), NotifyParentProperty(true), LocalizedDescription("LD_TabClientEvents_P_TabMoved"), DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string TabMoved
        {
            get
            {
                return GetProperty(TabMovedID);
            }
            set
            {
                SetProperty(TabMovedID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 29. It declares TabMovingEventArgs and has no postback mapping.
        /// </summary>
        [NotifyParentProperty(true), Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs")]
        [SwitchToDesignView(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_TabMovingEnd")]
        public string TabMovingEnd
        {
            get
            {
                return GetProperty(TabMovingEndID);
            }
            set
            {
                SetProperty(TabMovingEndID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 30. PostBackAction maps 30 to AutoPostBackFlags.TabMoved, so
        /// postback for the move sequence is tied to this event.
        /// </summary>
        [NotifyParentProperty(true), Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true), ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs"), LocalizedDescription("LD_TabClientEvents_P_TabMovedEnd"), DefaultValue("")]
        public string TabMovedEnd
        {
            get
            {
                return GetProperty(TabMovedEndID);
            }
            set
            {
                SetProperty(TabMovedEndID, value);
            }
        }

        

        /// <summary>
        /// Handler text for slot 31. It declares TabItemCancelEventArgs, and PostBackAction returns
        /// Off for 31.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true), LocalizedDescription("LD_TabClientEvents_P_TabAdding"), DefaultValue(""), NotifyParentProperty(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        public string TabAdding
        {
            get
            {
                return GetProperty(TabAddingID);
            }
            set
            {
                SetProperty(TabAddingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 32. PostBackAction maps 32 to AutoPostBackFlags.TabAdded.
        /// </summary>
        [NotifyParentProperty(true), SwitchToDesignView(true), DefaultValue(""), LocalizedDescription("LD_TabClientEvents_P_TabAdded"), Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]
        public string TabAdded
        {
            get
            {
                return GetProperty(TabAddedID);
            }
            set
            {
                SetProperty(TabAddedID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 33. It declares TabItemEventArgs and has no postback mapping.
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true), LocalizedDescription("LD_TabClientEvents_P_TabAddAnimationEnded"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        public string TabAddAnimationEnded
        {
            get
            {
                return GetProperty(TabAddAnimationEndedID);
            }
            set
            {
                SetProperty(TabAddAnimationEndedID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 34. It declares TabItemCancelEventArgs, while its partner
        /// EndEditing at slot 35 declares its own type.
        /// </summary>
        [NotifyParentProperty(true), SwitchToDesignView(true), LocalizedDescription("LD_TabClientEvents_P_StartEditing"), DefaultValue(""), Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        public string StartEditing
        {
            get
            {
                return GetProperty(StartEditingID);
            }
            set
            {
                SetProperty(StartEditingID, value);
            }
        }

        /// <summary>
        /// Handler text for slot 35, the highest slot. Its TabItemEndEditingEventArgs type is
        /// declared by no other event here.
        /// </summary>
        [NotifyParentProperty(true), Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_TabClientEvents_P_EndEditing"), DefaultValue(""), SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEndEditingEventArgs")]
        public string EndEditing
        {
            get
            {
                return GetProperty(EndEditingID);
            }
            set
            {
                SetProperty(EndEditingID, value);
            }
        }

        #region Private Members

        /// <summary>
        /// Cached reference to the owner's postback settings. It stays null until AutoPostBackFlags
        /// is first read.
        /// </summary>
        private TabAutoPostBackFlags _autoPostBack;
        /// <summary>
        /// Fetches the settings lazily. Only PostBackAction reads it, and only for the four mapped
        /// slots.
        /// </summary>
        private TabAutoPostBackFlags AutoPostBackFlags
        {
            get
            {
                // The owner is read only while the cache is null. After the first call, the same
                // reference is returned without asking the owner again.
                if (_autoPostBack == null)
                {
                    // The cast throws InvalidCastException if Owner is not a WebTab; the
                    // constructor takes only a WebTab owner.
                    _autoPostBack = ((WebTab)this.Owner).AutoPostBackFlags;
                }

                return _autoPostBack;
            }
        }

        #endregion //Private Members

        /// <summary>
        /// Maps a slot number to an AutoPostBackFlag. Slots 9, 32, 30 and 12 return a flag from the
        /// owner's settings. Every other value, including slots below 3 and the -ing partners such
        /// as 8 or 11, returns Off without touching the cache. For example, 9 gives
        /// AutoPostBackFlags.SelectedIndexChanged and 8 gives AutoPostBackFlag.Off.
        /// </summary>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // The case labels are the slot constants, so the argument is compared against numbers
            // 3 to 35, not against positions 0 to 32 in _namesLocal.
            switch (indexOfClientEventName)
            {
                case SelectedIndexChangedID:
                    return AutoPostBackFlags.SelectedIndexChanged;
                case TabAddedID:
                    return AutoPostBackFlags.TabAdded;
                // Slot 30, TabMovedEnd, reads the flag named TabMoved. Slot 28, the event named
                // TabMoved, falls through to the default.
                case TabMovedEndID:
                    return AutoPostBackFlags.TabMoved;
                case TabClosedID:
                    return AutoPostBackFlags.TabClosed;
                // Reached by the other 29 local slots and by any number outside 3 to 35. None of
                // these read the owner's flags.
                default:
                    return AutoPostBackFlag.Off;
            }
        }
    }
}
