using System;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// Holds the resource names used to find the client script for the explorer bar, one for the
	/// readable script and one for the release build.
	/// </summary>
	public class ExplorerBarAssemblyRef
	{
		/// <summary>
		/// Name of the script file in resources - debug version
		/// </summary>		
		internal const string ExplorerBar = "igExplorerBar.js";

		/// <summary>
		/// Script file subfolder. 
		/// If the file is unpacked in Scripts\Infragistics\igWebControls.js, assign "igWebControls_js" here
		/// Can contain a subfolder path with dots as delimiters, e.g. "Script.Files\\igWebControls_js"
		/// </summary>		
		internal const string ExplorerBarFolder = "Infragistics.Web.UI.NavigationControls.WebExplorerBar.js";

		/// <summary>
		/// Script file subfolder. 
		/// If the file is unpacked in Scripts\Infragistics\igWebControls.js, assign "igWebControls_js" here
		/// Can contain a subfolder path with dots as delimiters, e.g. "Script.Files\\igWebControls_js"
		/// </summary>		
		internal const string ExplorerBarFolder_release = "Infragistics.Web.UI.NavigationControls.WebExplorerBar.js_obf";
	}


	#region ExplorerBarAutoPostBackFlags

	/// <summary>
	/// A class that enables you to set the server side auto post back of individual client side events.
	/// </summary>
	/// <seealso cref="IBaseAutoPostBackFlags"/>
	public class ExplorerBarAutoPostBackFlags : ObjectBase
	{
		/// <summary>
		/// Single-letter keys keep the stored state small; each flag must keep its own distinct key
		/// or two flags would overwrite each other.
		/// </summary>
		private const string ItemClickID = "A";

		private const string ItemSelectedID = "B";

		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectBase"/> class that has
		/// the ability to track changes to its View State". 
		/// </summary>
		/// <param name="trackViewState"></param>
		public ExplorerBarAutoPostBackFlags(bool trackViewState)
			:
			base(trackViewState)
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectBase"/> class that does
		/// not have the ability to track changes to its View State.
		/// </summary>
		public ExplorerBarAutoPostBackFlags()
		{

		}

		/// <summary>
		/// The state of auto post back for the <see cref="WebExplorerBar.ItemClick"/> client-side event.
		/// </summary>
		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_EB_APF_P_ItemClick")]
		public AutoPostBackFlag ItemClick
		{
			// An unset flag reads as Off, so a new instance posts nothing back until a flag is
			// set.
			get
			{
				return (AutoPostBackFlag)GetValue<int>(ItemClickID, (int)AutoPostBackFlag.Off);
			}
			set
			{
				// The enum is stored as its int value, so the key holds a plain number rather than
				// the enum type.
				SetValue<int>(ItemClickID, (int)value);
			}
		}

		/// <summary>
		/// The state of auto post back for the <see cref="WebExplorerBar.ItemSelected" /> client-side event.
		/// </summary>
		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_EB_APF_P_ItemSelected")]
		public AutoPostBackFlag ItemSelected
		{
			get
			{
				return (AutoPostBackFlag)GetValue<int>(ItemSelectedID, (int)AutoPostBackFlag.Off);
			}
			set
			{
				SetValue<int>(ItemSelectedID, (int)value);
			}
		}

		/// <summary>
		/// True only when both flags are Off, which lets the owner skip saving this object; a new
		/// flag must be added to this test too.
		/// </summary>
		public override bool IsEmpty
		{
			get
			{
				// Comparing with 0 relies on Off having the value 0, as the getter default shows.
				return ItemClick == 0 && ItemSelected == AutoPostBackFlag.Off;
			}
		}
	}

	#endregion // ExplorerBarAutoPostBackFlags Class

	#region ExplorerBarClientEvents

	/// <summary>
	/// This class represents the events that can be hooked up to 
	/// approriately named and appropriately arguemented functions on the client.
	/// </summary>
	public class ExplorerBarClientEvents : ClientEventsBase
	{
		#region Constants

		/// <summary>
		/// Each ID must line up with the position of its name in _namesLocal, counting from 3 (after
		/// the base's three events): ItemClick is 3 and the first name, ItemPopulating is 13 and the last.
		/// </summary>
		private const int ItemClickID = 3;

		private const int ItemCollapsedID = 4;

		private const int ItemCollapsingID = 5;

		private const int ItemExpandedID = 6;

		private const int ItemExpandingID = 7;

		private const int ItemHoveredID = 8;

		private const int ItemUnhoveredID = 9;

		private const int ItemSelectedID = 10;

		private const int ItemSelectingID = 11;

		private const int ItemPopulatedID = 12;

		private const int ItemPopulatingID = 13;

		/// <summary>
		/// Equals the count of local IDs and of names in _namesLocal; adding an event means raising
		/// this, the ID list and the names together.
		/// </summary>
		private const int NumberOfPropertiesLocal = 11;

		#endregion //Constants

		#region Base Overrides

		#region NumberOfProperties

		/// <summary>
		/// Represents the total number of <see cref="ClientEventsBase.GetProperty(int)"/> or <see cref="ClientEventsBase.SetProperty(int, string)"/> required.
		/// </summary>
		protected const int NumberOfProperties = 14;

		#endregion //NumberOfProperties

		#endregion //Base Overrides

		#region Constructor

		/// <summary>
		/// Registers the local event names with the base so each ID resolves to its client-side
		/// name.
		/// </summary>
		protected internal ExplorerBarClientEvents(WebExplorerBar owner, bool trackViewState)
			: base(owner, trackViewState) 
		{
			AddNames(_namesLocal);
		}
 
		#endregion //Constructor

		#region Properties

		#region Public Properties

		#region ItemClick

		/// <summary>
		/// Client side event that is fired when user clicks on item.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemClick")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemClick
		{
			get
			{
				return GetProperty(ItemClickID);
			}
			set
			{
				SetProperty(ItemClickID, value);
			}
		}

		#endregion //ItemClick

		#region ItemCollapsed

		/// <summary>
		/// Client side event that is fired after the item has been collapsed.
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemCollapsed")]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemCollapsed
		{
			get
			{
				return GetProperty(ItemCollapsedID);
			}
			set
			{
				SetProperty(ItemCollapsedID, value);
			}
		}

		#endregion //ItemCollapsed

		#region ItemCollapsing

		/// <summary>
		/// Client side event that is fired before the item is being collapsed. This event is cancellable.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemCollapsing")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarCancelEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemCollapsing
		{
			get
			{
				return GetProperty(ItemCollapsingID);
			}
			set
			{
				SetProperty(ItemCollapsingID, value);
			}
		}

		#endregion //ItemCollapsing

		#region ItemExpanded

		/// <summary>
		/// Client side event that is fired after the item has been expanded.
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("LD_WEB_CE_ItemExpanded")]
		[SwitchToDesignView(true)]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarEventArgs")]
		public string ItemExpanded
		{
			get
			{
				return GetProperty(ItemExpandedID);
			}
			set
			{
				SetProperty(ItemExpandedID, value);
			}
		}

		#endregion //ItemExpanded

		#region ItemExpanding

		/// <summary>
		/// Client side event that is fired before the item is being expanded. This event is cancellable.
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemExpanding")]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarCancelEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemExpanding
		{
			get
			{
				return GetProperty(ItemExpandingID);
			}
			set
			{
				SetProperty(ItemExpandingID, value);
			}
		}
		#endregion // ItemExpanding

		#region ItemHovered
		/// <summary>
		/// Client side event that is fired when user hovers item.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemHovered")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemHovered
		{
			get
			{
				return GetProperty(ItemHoveredID);
			}
			set
			{
				SetProperty(ItemHoveredID, value);
			}
		}
		#endregion //ItemHovered

		#region ItemUnhovered

		/// <summary>
		/// Client side event that is fired when user unhovers item.
		/// </summary>
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemUnHovered")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarEventArgs")]
		public string ItemUnhovered
		{
			get
			{
				return GetProperty(ItemUnhoveredID);
			}
			set
			{
				SetProperty(ItemUnhoveredID, value);
			}
		}

		#endregion //ItemUnhovered

		#region ItemSelected

		/// <summary>
		/// Client side event that is fired when user clicks on leaf item.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemSelected")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarItemSelectedEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemSelected
		{
			get
			{
				return GetProperty(ItemSelectedID);
			}
			set
			{
				SetProperty(ItemSelectedID, value);
			}
		}

		#endregion // ItemSelected

		#region ItemSelecting

		/// <summary>
		/// Client side event that is fired before the item is being selected. This event is cancellable.
		/// </summary>
		[LocalizedDescription("LD_WEB_CE_ItemSelecting")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarItemSelectedEventArgs")]
		[SwitchToDesignView(true)]
		public string ItemSelecting
		{
			get
			{
				return GetProperty(ItemSelectingID);
			}
			set
			{
				SetProperty(ItemSelectingID, value);
			}
		}

		#endregion //ItemSelecting

		#region ItemPopulated

		/// <summary>
		/// Client side event that is fired after the item has been populated.
		/// </summary>
		[LocalizedDescription("LD_WEB_CE_ItemPopulated")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarEventArgs")]
		public string ItemPopulated
		{
			get
			{
				return GetProperty(ItemPopulatedID);
			}
			set
			{
				SetProperty(ItemPopulatedID, value);
			}
		}

		#endregion //ItemPopulated
		
		#region ItemPopulating

		/// <summary>
		/// Client side event that is fired before the item is being populated. This event is cancellable.
		/// </summary>
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_CE_ItemPopulating")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebExplorerBar", "eventArgs", "Infragistics.Web.UI.ExplorerBarCancelEventArgs")]
		public string ItemPopulating
		{
			get
			{
				return GetProperty(ItemPopulatingID);
			}
			set
			{
				SetProperty(ItemPopulatingID, value);
			}
		}

		#endregion //ItemPopulating

		#endregion //Public Properties

		#endregion //Properties

		#region Base Overrides

		#region PostBackAction

		/// <summary>
		/// Determines whether the client event should have its property include its own postback JavaScript.
		/// </summary>
		/// <param name="indexOfClientEventName">The index of the client event.</param>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			// A server-side ItemClick handler forces ItemClick to post back, whatever the auto
			// postback flag says.
			if (indexOfClientEventName == ItemClickID && ((WebExplorerBar)Owner).HasItemClick)
			{
				return AutoPostBackFlag.On;
			}

			// All other events, and ItemClick with no server handler, fall back to the base rule.
			return base.PostBackAction(indexOfClientEventName);
		}

		#endregion // PostBackAction

		#endregion // Base Overrides

		#region Private Members

        /// <summary>
        /// Order matters: entry n-3 is the name for event ID n, so reordering here silently remaps
        /// events.
        /// </summary>
        private static string[] _namesLocal = { "ItemClick", "ItemCollapsed", "ItemCollapsing", "ItemExpanded", "ItemExpanding", "ItemHovered", "ItemUnhovered", "ItemSelected", "ItemSelecting", "ItemPopulated", "ItemPopulating" };

		#endregion // Private Members
	}

	#endregion //ExplorerBarClientEvents

	#region ExplorerBarCollapseButton Class

	/// <summary>
	/// <see cref="ImageButton"/> extension for collapse buttons.
	/// </summary>
	public class ExplorerBarCollapseButton : ImageButton
	{
		#region Constructor

		/// <summary>
		/// Arguments pass straight to ImageButton unchanged.
		/// </summary>
		public ExplorerBarCollapseButton(RunBot runbot, string markerName, string defaultAltText)
			: base(runbot, markerName, defaultAltText) { }

		protected ExplorerBarCollapseButton(bool trackViewState) : base(trackViewState) { }

		#endregion // Constructor

		#region Base Overrides

		#region Public Properties

		#region PressedImageUrl

		/// <summary>
		/// Gets or sets the pressed image URL.
		/// </summary>
		/// <value>The pressed image URL.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_WEB_P_ImageButtonPressedUrl")]
		[Browsable(false)]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		public override string PressedImageUrl
		{
			// A pressed image is never used, so the getter always reports empty.
			get
			{
				return string.Empty;
			}
			set
			{
				// Setting any value throws, even an empty string, so markup or code that sets
				// PressedImageUrl fails.
				throw new NotSupportedException("LD_WEB_E_PressedImageNotSupported");
			}
		}

		#endregion //PressedImageUrl

		#region ImageUrl
		/// <summary>
		/// Gets or sets the URL to the image which is rendered when the user does not hover the button.
		/// </summary>
		/// <value>A string containing the URL of the image.</value>
		[LocalizedDescription("LD_WEB_CLPSB_P_ImageUrl")]
		[Editor(typeof(System.Web.UI.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[LocalizedCategory("LC_Appearance")]
		public override string ImageUrl
		{
			get
			{
				return base.ImageUrl;
			}
			set
			{
				base.ImageUrl = value;
			}
		}
		#endregion //ImageUrl

		#region HoverImageUrl

		/// <summary>
		/// Gets or sets the URL to the image which is rendered when the user hovers the button.
		/// </summary>
		/// <value>A string containing the URL of the image.</value>
		[LocalizedDescription("LD_WEB_CLPSB_P_HoverImageUrl")]
		[Editor(typeof(System.Web.UI.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[LocalizedCategory("LC_Appearance")]
		public override string HoverImageUrl
		{
			get
			{
				return base.HoverImageUrl;
			}
			set
			{
				base.HoverImageUrl = value;
			}
		}

		#endregion //HoverImageUrl

		#region Visible

		/// <summary>
		/// Gets or sets whether the control will be rendered.
		/// </summary>
		[Browsable(false)]
		public override bool Visible
		{
			// Overridden only to hide Visible from the property grid; behaviour is the base one.
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}

		#endregion //Visible

	    #endregion //Public Properties

		#endregion //Base Overrides
	}

	#endregion //ExplorerBarCollapseButton

}
