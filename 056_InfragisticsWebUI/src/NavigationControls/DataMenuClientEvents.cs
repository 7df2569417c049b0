using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
    /// <summary>
    /// Defines the collection of client events for the <see cref="WebDataMenu"/> control.
    /// </summary>
    public class DataMenuClientEvents : ClientEventsBase
    {
        #region Members
        /// <summary>
        /// Each ID is the key under which that event's script text is stored and read back. The IDs
        /// must stay unique and match the order of _namesLocal, or two properties end up sharing
        /// one stored value.
        /// </summary>
        private const int KeyDownID = 1;
        private const int ItemClickID = 2;
        private const int ItemCollapsedID = 3;
        private const int ItemCollapsingID = 4;
        private const int ItemExpandedID = 5;
        private const int ItemExpandingID = 6;
        private const int ItemHoveredID = 7;
        private const int ItemUnhoveredID = 8;
        private const int ItemSelectedID = 9;
        private const int ItemSelectingID = 10;
        /// <summary>
        /// This equals the number of entries in _namesLocal and the highest ID above. Keep all
        /// three in step when an event is added.
        /// </summary>
        private const int NumberOfPropertiesLocal = 10;

        /// <summary>
        /// The number of client events
        /// </summary>
        protected const int NumberOfProperties = 11;
        #endregion //Members

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DataMenuClientEvents"/> class.
        /// </summary>
        /// <param name="owner">The control that owns this instance of the client Events collection </param>
        /// <param name="trackViewState">indicates whether to track ViewState</param> 
        protected internal DataMenuClientEvents( WebDataMenu owner, bool trackViewState )
            : base( owner, trackViewState )
		{
			// This registers the ten event names with the base collection. The static array is
			// always initialized before any instance constructor runs, so it is never null here.
			AddNames( DataMenuClientEvents._namesLocal );
		}
        #endregion //Constructor

        #region Properties

        #region Public Properties
        #region KeyDown

        /// <summary>
        /// <p class="body">The keydown event fires when the control has focus and a key has been pressed.</p>
        /// </summary>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.In order to do this the event must return true. <br />
        /// Important to Note: This event does not fire if no control in the page has focus. 
        /// </p>
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_KeyPress" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string KeyDown
        {
            // The stored value is script text for the browser handler. The DefaultValue attribute
            // declares an empty string as the default, so the designer treats an empty value as
            // unset and does not persist it.
            get
            {
                return this.GetProperty( KeyDownID );
            }
            set
            {
                // The value is stored under KeyDownID. The ClientSideEventArguments attribute
                // names the handler's parameters as sender and eventArgs, so script written by the
                // page author should use those names.
                this.SetProperty( KeyDownID, value );
            }
        }

        #endregion //KeyDown

        #region ItemClick

        /// <summary>
        /// The itemClick event is fired item is clicked.
        /// </summary>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>. In order to do this the event must return true. <br />
        /// Cancelling this event prevents other events such as ItemSelecting. 
        /// If the user clicks a disabled item, the click event will do not be required.<br />
        /// Item click event does not fire if an item is expandable.</p>
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemClick" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemClick
        {
            get
            {
                // This reads through ItemClickID. That is also the ID PostBackAction checks, so
                // this handler's name and its postback rule share one key.
                return this.GetProperty( ItemClickID );
            }
            set
            {
                // The value is written under ItemClickID. Changing this ID also changes which
                // event PostBackAction treats as a click.
                this.SetProperty( ItemClickID, value );
            }
        }

        #endregion //ItemClick

        #region ItemCollapsed
        /// <summary>
        /// <p class="body">The itemCollapsed event fires when an item has finished its animation for collapsing.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_MD_CE_ItemCollapsed" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemCollapsed
        {
            get
            {
                // This reads through ItemCollapsedID. The event has no postback rule of its own
                // and defers to the base class.
                return this.GetProperty( ItemCollapsedID );
            }
            set
            {
                // The value is written under ItemCollapsedID, which must stay distinct from
                // ItemCollapsingID.
                this.SetProperty( ItemCollapsedID, value );
            }
        }

        #endregion //ItemCollapsed

        #region ItemCollapsing

        /// <summary>
        /// <p class="body">The itemCollapsing fires when an item is about to collapse. return true to cancel the event.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_MD_CE_ItemCollapsing" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemCollapsing
        {
            get
            {
                // This reads through ItemCollapsingID. It is separate from the ItemCollapsed slot,
                // so each collapse phase keeps its own script.
                return this.GetProperty( ItemCollapsingID );
            }
            set
            {
                // The value is written under ItemCollapsingID.
                this.SetProperty( ItemCollapsingID, value );
            }
        }

        #endregion //ItemCollapsing

        #region ItemExpanded
        /// <summary>
        /// <p class="body">The itemExpanded event fires when an item finished its animation of expanding.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemExpanded" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemExpanded
        {
            get
            {
                // This reads through ItemExpandedID. It is separate from the ItemExpanding slot.
                return this.GetProperty( ItemExpandedID );
            }
            set
            {
                // The value is written under ItemExpandedID.
                this.SetProperty( ItemExpandedID, value );
            }
        }
        #endregion //ItemExpanded

        #region ItemExpanding

        /// <summary>
        /// <p class="body">The itemExpanding event fires when an item is about to expand.return true to cancel the event.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemExpanding" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemExpanding
        {
            get
            {
                // This reads through ItemExpandingID.
                return this.GetProperty( ItemExpandingID );
            }
            set
            {
                // The value is written under ItemExpandingID.
                this.SetProperty( ItemExpandingID, value );
            }
        }
        #endregion //ItemExanding

        #region ItemHovered

        /// <summary>
        /// <p class="body">The itemHovered event fires when an item is hovered.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemHovered" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemHovered
        {
            get
            {
                // This reads through ItemHoveredID. It is paired with ItemUnhovered, which uses
                // its own slot.
                return this.GetProperty( ItemHoveredID );
            }
            set
            {
                // The value is written under ItemHoveredID.
                this.SetProperty( ItemHoveredID, value );
            }
        }
        #endregion //ItemHovered

        #region ItemUnhovered

        /// <summary>
        /// <p class="body">The itemUnhover event fires when the mouse moves away from an item.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemUnHovered" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemUnhovered
        {
            get
            {
                // This reads through ItemUnhoveredID.
                return this.GetProperty( ItemUnhoveredID );
            }
            set
            {
                // The value is written under ItemUnhoveredID.
                this.SetProperty( ItemUnhoveredID, value );
            }
        }
        #endregion //ItemUnhovered

        #region ItemSelected

        /// <summary>
        /// <p class="body">The itemSelected event fires when an item is selected.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.<br /></p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemSelected" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemSelected
        {
            get
            {
                // This reads through ItemSelectedID. That is the ID PostBackAction maps to the
                // menu's ItemSelected postback flag.
                return this.GetProperty( ItemSelectedID );
            }
            set
            {
                // The value is written under ItemSelectedID. Changing this ID also changes which
                // event PostBackAction treats as a selection.
                this.SetProperty( ItemSelectedID, value );
            }
        }
        #endregion //ItemSelected

        #region ItemSelecting

        /// <summary>Occurs when the item is selecting.
        /// <p class="body">The itemSelecting event fires when an item is about to be selected.</p>
        /// </summary>
        /// <value>A javascript function as text. </value>
        /// <remarks>
        /// <p class="body">The arguments for this event a <see cref="DataMenuItemCancelEventArgs"/>.<br />
        /// The event can be cancelled and then the functionality to select an item from menu is cancelled.</p>
        /// 
        /// </remarks>
        /// <seealso cref="DataMenuItemCancelEventArgs"/><seealso cref="DataMenuItemCancelEventArgs.DomEvent"/>
        /// 
        [NotifyParentProperty( true )]
        [DefaultValue( "" )]
        [LocalizedDescription( "LD_DM_CE_ItemSelecting" )]
        [SwitchToDesignView( true )]
        [ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataMenu", "eventArgs", "Infragistics.Web.UI.DataMenuItemCancelEventArgs" )]
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
        public string ItemSelecting
        {
            get
            {
                // This reads through ItemSelectingID. Unlike ItemSelected, it has no postback rule
                // in this class.
                return this.GetProperty( ItemSelectingID );
            }
            set
            {
                // The value is written under ItemSelectingID.
                this.SetProperty( ItemSelectingID, value );
            }
        }
        #endregion //ItemSelecting

        #endregion //Public Properties
        #endregion //Properties

        #region Methods

        #region Protected
        /// <summary>
        /// Returns a value that whether or not the client event should post back to the server.
        /// </summary>
        /// <param name="indexOfClientEventName">the index of the client event name to check.</param>
        /// <returns></returns>
        protected override AutoPostBackFlag PostBackAction( int indexOfClientEventName )
        {
            // The owner is cast with "as", so an owner that is not a WebDataMenu gets no
            // menu-specific postback rule and falls through to the base decision below.
            WebDataMenu control = this.Owner as WebDataMenu;
            if ( control != null )
            {
                // An item click uses the menu's ItemClick postback flag only when the control
                // reports HasItemClick. Otherwise the click is decided by the base class, exactly
                // like an event with no special rule.
                if ( indexOfClientEventName == ItemClickID && control.HasItemClick )
                    return control.AutoPostBackFlags.ItemClick;

                // Unlike ItemClick, ItemSelected has no extra condition. Whenever the owner is a
                // WebDataMenu, its ItemSelected flag alone decides whether selection posts back.
                if ( indexOfClientEventName == ItemSelectedID )
                    return control.AutoPostBackFlags.ItemSelected;
            }
            // Every other event goes here: key down, collapse, expand, hover, unhover and
            // ItemSelecting. So does ItemClick without HasItemClick, and any event whose owner is
            // not a WebDataMenu.
            return base.PostBackAction( indexOfClientEventName );
        }
        #endregion

        #endregion //Methods

        #region AddNames

        /// <summary>
        /// The position of each name here must line up with the ID constants above: KeyDown is
        /// first and KeyDownID is 1, ItemSelecting is tenth and ItemSelectingID is 10, so a name's
        /// ID is its index plus one. Inserting, removing or reordering an entry without renumbering
        /// the constants makes a property read or write the handler stored under another event's
        /// name.
        /// </summary>
        private static string[] _namesLocal = new string[] 
			{
				"KeyDown",
                                "ItemClick",
                                "ItemCollapsed",
                                "ItemCollapsing",
                                "ItemExpanded",
                                "ItemExpanding",
                                "ItemHovered",
                                "ItemUnhovered",
                                "ItemSelected",
                                "ItemSelecting"
			};
        #endregion //AddNames
    }
}
