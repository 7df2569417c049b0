namespace Infragistics.Web.UI.LayoutControls
{ 
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Globalization;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Drawing;
	using System.Text;
	using Infragistics.Web.UI.Framework;
	using Infragistics.Web.UI.Framework.Resources;
	using Infragistics.Web.UI.Layout;
	using Infragistics.Web.Framework;

    /// <exclude/>
	public class SplitterClientEvents : ClientEventsBase
	{
		#region Constants
		/// <summary>
		/// Client event IDs run 3 to 16 with no gaps and sit right after the 3 properties the base
		/// class holds. Each ID is also the position of the event's name once _namesLocal is
		/// appended, so IDs and names must stay in the same order.
		/// </summary>
		private const int SplitterBarMouseDownID						= 3;
		private const int SplitterBarMouseUpID							= 4;
		private const int SplitterBarMouseOverID						= 5;
		private const int SplitterBarMouseOutID							= 6;
		private const int SplitterBarMovingID							= 7;
		private const int SplitterBarPositionChangingID					= 8;
		private const int SplitterBarPositionChangedID					= 9;
		private const int CollapseButtonMouseOverID						= 10;
		private const int CollapseButtonMouseOutID						= 11;
		private const int CollapsingID									= 12;
		private const int CollapsedID									= 13;
		private const int ExpandingID									= 14;
		private const int ExpandedID									= 15;
		private const int LoadedID										= 16;

		/// <summary>
		/// This must equal the number of entries in _namesLocal and the number of IDs above. That
		/// is 14, for IDs 3 through 16.
		/// </summary>
		private const int NumberOfPropertiesLocal		= 14;

		/// <summary>
		/// Gives the base count of 3 plus the 14 local events, which is 17. That is one more than
		/// the highest ID, LoadedID = 16. A subclass adding events would start its IDs at this
		/// value.
		/// </summary>
		protected const int NumberOfProperties			= 3 + NumberOfPropertiesLocal; // This constant should be the last one in the sequence !!!

		#endregion // Constants

		#region Private Members
		private SplitterAutoPostBackFlags _autoPostBack;
		#endregion // Private Members

		#region Constructor
		protected internal SplitterClientEvents( WebSplitter owner, bool trackViewState )
			: base( owner, trackViewState )
		{
			// Appends the local event names after the base names. The position of each name must
			// match its ID constant, so "SplitterBarMouseDown" has to land at index 3.
			AddNames( _namesLocal );
		}
		#endregion // Constructor

		#region Client Events
		#region SplitterBarMouseDown

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarMouseDown event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseDown")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string SplitterBarMouseDown
		{
			get
			{
				return GetProperty( SplitterBarMouseDownID );
			}
			set
			{
				SetProperty( SplitterBarMouseDownID, value );
			}
		}

		#endregion // SplitterBarMouseDown

		#region SplitterBarMouseUp

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarMouseUp event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseUp")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string SplitterBarMouseUp
		{
			get
			{
				return GetProperty( SplitterBarMouseUpID );
			}
			set
			{
				SetProperty( SplitterBarMouseUpID, value );
			}
		}

		#endregion // SplitterBarMouseUp

		#region SplitterBarMouseOver

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarMouseOver event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseOver")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string SplitterBarMouseOver
		{
			get
			{
				return GetProperty( SplitterBarMouseOverID );
			}
			set
			{
				SetProperty( SplitterBarMouseOverID, value );
			}
		}

		#endregion // SplitterBarMouseOver

		#region SplitterBarMouseOut

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarMouseOut event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseOut")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string SplitterBarMouseOut
		{
			get
			{
				return GetProperty( SplitterBarMouseOutID );
			}
			set
			{
				SetProperty( SplitterBarMouseOutID, value );
			}
		}

		#endregion // SplitterBarMouseOut

		#region SplitterBarMoving

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarMoving event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterBarPositionCancelEventArgs.
		/// <para>
		/// The following properties are included in the eventArgs object:<br />
		/// position - gets the suggested position of the splitter bar.<br/>
		/// cancel - gets or sets a value indicating whether the position change should be canceled.<br/>
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMoving")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterBarPositionCancelEventArgs")]
		public string SplitterBarMoving
		{
			get
			{
				return GetProperty( SplitterBarMovingID );
			}
			set
			{
				SetProperty( SplitterBarMovingID, value );
			}
		}

		#endregion // SplitterBarMoving

		#region SplitterBarPositionChanging

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarPositionChanging event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterBarPositionCancelEventArgs.
		/// <para>
		/// The following properties are included in the eventArgs object:<br />
		/// position - gets the suggested position of the splitter bar.<br/>
		/// cancel - gets or sets a value indicating whether the position change should be canceled.<br/>
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarPositionChanging")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterBarPositionCancelEventArgs")]
		public string SplitterBarPositionChanging
		{
			get
			{
				return GetProperty( SplitterBarPositionChangingID );
			}
			set
			{
				SetProperty( SplitterBarPositionChangingID, value );
			}
		}

		#endregion // SplitterBarPositionChanging

		#region SplitterBarPositionChanged

		/// <summary>
		/// Gets or sets the client-side script that executes when the SplitterBarPositionChanged event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterBarPositionEventArgs.
		/// <para>
		/// The following properties are included in the eventArgs object:<br />
		/// position - gets the new position of the splitter bar.<br/>
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarPositionChanged")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterBarPositionEventArgs")]
		public string SplitterBarPositionChanged
		{
			get
			{
				return GetProperty( SplitterBarPositionChangedID );
			}
			set
			{
				SetProperty( SplitterBarPositionChangedID, value );
			}
		}

		#endregion // SplitterBarPositionChanged
        
		#region CollapseButtonMouseOver

		/// <summary>
		/// Gets or sets the client-side script that executes when the CollapseButtonMouseOver event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_CollapseButtonMouseOver")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string CollapseButtonMouseOver
		{
			get
			{
				return GetProperty( CollapseButtonMouseOverID );
			}
			set
			{
				SetProperty( CollapseButtonMouseOverID, value );
			}
		}

		#endregion // CollapseButtonMouseOver

		#region CollapseButtonMouseOut

		/// <summary>
		/// Gets or sets the client-side script that executes when the CollapseButtonMouseOut event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_CollapseButtonMouseOut")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string CollapseButtonMouseOut
		{
			get
			{
				return GetProperty( CollapseButtonMouseOutID );
			}
			set
			{
				SetProperty( CollapseButtonMouseOutID, value );
			}
		}

		#endregion // CollapseButtonMouseOut

		#region Collapsing

		/// <summary>
		/// Gets or sets the client-side script that executes when the Collapsing event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs.
		/// <para>
		/// The eventArgs has the following properties:<br />
		/// pane - gets the pane that is going to be collapsed.<br />
		/// cancel - gets or sets a value indicating whether the collapse should be canceled.
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_Collapsing")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs")]
		public string Collapsing
		{
			get
			{
				return GetProperty( CollapsingID );
			}
			set
			{
				SetProperty( CollapsingID, value );
			}
		}

		#endregion // Collapsing

		#region Collapsed

		/// <summary>
		/// Gets or sets the client-side script that executes when the Collapsed event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterCollapsedStateEventArgs.
		/// <para>
		/// The eventArgs has the following property:<br />
		/// pane - gets the pane that has been collapsed.
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_Collapsed")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateEventArgs")]
		public string Collapsed
		{
			get
			{
				return GetProperty( CollapsedID );
			}
			set
			{
				SetProperty( CollapsedID, value );
			}
		}

		#endregion // Collapsed

		#region Expanding

		/// <summary>
		/// Gets or sets the client-side script that executes when the Expanding event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs.
		/// <para>
		/// The eventArgs has the following properties:<br />
		/// pane - gets the pane that is going to expand.<br />
		/// cancel - gets or sets a value indicating whether the expand should be canceled.
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_Expanding")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs")]
		public string Expanding
		{
			get
			{
				return GetProperty( ExpandingID );
			}
			set
			{
				SetProperty( ExpandingID, value );
			}
		}

		#endregion // Expanding

		#region Expanded

		/// <summary>
		/// Gets or sets the client-side script that executes when the Expanded event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.SplitterCollapsedStateEventArgs.
		/// <para>
		/// The eventArgs has the following property:<br />
		/// pane - gets the pane that is expanded.
		/// </para>
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_Expanded")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateEventArgs")]
		public string Expanded
		{
			get
			{
				return GetProperty( ExpandedID );
			}
			set
			{
				SetProperty( ExpandedID, value );
			}
		}

		#endregion // Expanded
        
		#region Loaded

		/// <summary>
		/// Gets or sets the client-side script that executes when the Document Loaded event occurs.
		/// </summary>
		/// <remarks>
		/// Class: The function will receive two arguments: sender of type Infragistics.Web.UI.WebSplitter and eventArgs of type Infragistics.Web.UI.EventArgs.
		/// <para>
		/// The eventArgs object is empty.
		/// </para>		
		/// </remarks>
		/// <seealso cref="WebSplitter"/>
		[LocalizedDescription("LD_SplitterClientEvents_P_Loaded")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebSplitter",
								   "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string Loaded
		{
			get
			{
				return GetProperty( LoadedID );
			}
			set
			{
				SetProperty( LoadedID, value );
			}
		}

		#endregion // Loaded

		#region AutoPostBackFlags

		/// <summary>
		/// Reads the owner's flags once and keeps them for later calls. This assumes Owner is
		/// always a WebSplitter, since the cast throws for any other owner.
		/// </summary>
		private SplitterAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if ( _autoPostBack == null )
				{
					_autoPostBack = ((WebSplitter)Owner).AutoPostBackFlags;
				}
				return _autoPostBack;
			}
		}

		#endregion // AutoPostBackFlags

		#endregion // Client Events

		#region PostBackAction

		/// <summary>
		/// Only Collapsed, Expanded and SplitterBarPositionChanged can post back, each according to
		/// its own flag on the owner. Every other event, including the cancelable "-ing" events and
		/// the mouse events, stays client-only.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction( int indexOfClientEventName )
		{
			switch ( indexOfClientEventName )
			{
				case CollapsedID:
					return AutoPostBackFlags.Collapsed;

				case ExpandedID:
					return AutoPostBackFlags.Expanded;

				case SplitterBarPositionChangedID:
					return AutoPostBackFlags.SplitterBarPositionChanged;
			}

			return AutoPostBackFlag.Off;
		}

		#endregion // PostBackAction

		#region Names Array
		/// <summary>
		/// The order here must match the ID constants. The name at local index i belongs to ID 3 +
		/// i, for example "Loaded" at local index 13 belongs to LoadedID = 16.
		/// </summary>
		private static string[] _namesLocal = {"SplitterBarMouseDown",
								"SplitterBarMouseUp",
								"SplitterBarMouseOver",
								"SplitterBarMouseOut",
								"SplitterBarMoving",
								"SplitterBarPositionChanging",
								"SplitterBarPositionChanged",
								"CollapseButtonMouseOver",
								"CollapseButtonMouseOut",
								"Collapsing",
								"Collapsed",
								"Expanding",
								"Expanded",
                                "Loaded"};
		#endregion // Names Array
	} //SplitterClientEvents

	/// <exclude/>
	public class SplitterPane : ContentPane
	{
		#region Constants
		/// <summary>
		/// Pane property IDs 5 to 10 follow the slots used by ContentPane, which are assumed to be
		/// 0 to 4. They index the same value store, so they must not overlap the base IDs.
		/// </summary>
		private const int CollapsedID					= 5;
		private const int CollapsedDirectionID			= 6;
		private const int LockedID						= 7;
		private const int MaxSizeID						= 8;
		private const int MinSizeID						= 9;
		private const int SizeID						= 10;

		/// <summary>
		/// One more than the highest ID, SizeID = 10. PropCount returns this value, so a new pane
		/// property needs a new ID of 11 and this value raised to 12.
		/// </summary>
		private const int NumberOfProperties			= 11;
		#endregion // Constants

		#region Public Members
		#region Visible

		/// <exclude/>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}

		#endregion // Visible

		#region CssClass

		/// <summary>
		/// Returns/Sets the CSS class used by the pane
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_SplitterPane_P_CssClass")]
		public string CssClass
		{
			get
			{
				return base.CssClass;
			}
			set
			{
				base.CssClass = value;
			}
		}

		#endregion

		#region Collapsed

		/// <summary>
		/// Returns or sets if the pane is collapsed or expanded
		/// </summary>
		[DefaultValue( false )]
		[NotifyParentProperty( true )]
		[LocalizedDescription( "LD_SplitterPane_P_Collapsed" )]
		public bool Collapsed
		{
			get
			{
				return GetValue( CollapsedID, false );
			}
			set
			{
				SetValue( CollapsedID, value );
			}
		}
		#endregion // Collapsed

		#region CollapsedDirection

		/// <summary>
		/// Gets or sets the direction of the collapse
		/// </summary>
		[DefaultValue( CollapseDirection.None )]
		[LocalizedDescription( "LD_SplitterPane_P_CollapsedDirection" )]
		[NotifyParentProperty( true )]
		public CollapseDirection CollapsedDirection
		{
			get
			{
				// The default is passed as an int, and the result is cast back to the enum. An
				// unset pane therefore reads as CollapseDirection.None.
				return (CollapseDirection)GetValue( CollapsedDirectionID, (int)CollapseDirection.None );
			}
			set
			{
				SetValue( CollapsedDirectionID, value );
			}
		}

		#endregion // CollapsedDirection

		#region Locked

		/// <summary>
		/// Gets or sets if the pane is locked
		/// </summary>
		[NotifyParentProperty( true )]
		[DefaultValue( false )]
		[LocalizedDescription( "LD_SplitterPane_P_Locked" )]
		public bool Locked
		{
			get
			{
				return GetValue( LockedID, false );
			}
			set
			{
				SetValue( LockedID, value );
			}
		}

		#endregion // Locked

		#region MaxSize

		/// <summary>
		/// Gets or sets the maximum size (in "pixels" or in "percentages") of the pane. The maximum size can not be less than the minimum size set.
		/// </summary>
		[LocalizedDescription("LD_SplitterPane_P_MaxSize")]
		[NotifyParentProperty(true)]
        [DefaultValue(typeof(Unit), "")]
		public Unit MaxSize
		{
			get
			{
				// An unset MaxSize reads as Unit.Empty, which means no upper limit is given.
				return GetValue(MaxSizeID, Unit.Empty, false);
			}
			set
			{
				// Checks for valid MaxSize if a value is specified.
				if ( !value.IsEmpty )
				{
                    // Check if value consists of a negative number.
					if (value.Value < 0)
					{
						// The localized text is used when the resource exists. The English
						// fallback covers a resource lookup that returns null or an empty string.
						string exceptionMessage = SR.GetString( "LS_SplitterPane_MaxSizeNegativeException" );
						if ( exceptionMessage == null || exceptionMessage.Length == 0 )
							exceptionMessage = "SplitterPane.MaxSize property can not be set to negative value"; 
						throw new ArgumentException(exceptionMessage); 
					}
					// Check if unit type is neither Pixel nor Percentage.
					else if (!((object)value.Type).Equals(UnitType.Pixel) && !((object)value.Type).Equals(UnitType.Percentage))
				    {
					    string exceptionMessage = SR.GetString( "LS_SplitterPane_MaxSizeUnitException" );
						if ( exceptionMessage == null || exceptionMessage.Length == 0 )
							exceptionMessage = "SplitterPane.MaxSize property can be set only to UnitType Pixel or Percentage"; 
						throw new ArgumentException(exceptionMessage); 
				    }
				}
				
				// The value is stored as text. Empty becomes string.Empty, and anything else is
				// formatted with the invariant culture. For example, 12.5 percent is stored as
				// "12.5%" and not "12,5%" under a comma-decimal culture, so it reads back the same
				// on every server culture.
				SetValue(MaxSizeID, value.IsEmpty ? string.Empty: value.ToString(CultureInfo.InvariantCulture) );
			}
		}

		#endregion // MaxSize

		#region MinSize

		/// <summary>
		/// Gets or sets the minimum size (in "pixels" or in "percentages") of the pane. The minimum size can not be greater than the max size set.
		/// </summary>
		[LocalizedDescription("LD_SplitterPane_P_MinSize")]
		[NotifyParentProperty(true)]
        [DefaultValue(typeof(Unit), "10px")]
		public Unit MinSize
		{
			get
			{
				// An unset MinSize reads as 10 pixels, which matches the DefaultValue attribute
				// "10px". If one of these changes, the other must change too, or the designer will
				// persist or drop the wrong value.
				return GetValue(MinSizeID, Unit.Pixel(10), false);
			}
			set
			{
				// Checks for valid MinSize if a value is specified.
				if ( !value.IsEmpty )
				{
					// Check if value consists of a negative number.
					if (value.Value < 0)
					{
						// Zero passes this check. Only values below zero are rejected, and an
						// empty Unit skips validation entirely.
						string exceptionMessage = SR.GetString( "LS_SplitterPane_MinSizeNegativeException" );
						if ( exceptionMessage == null || exceptionMessage.Length == 0 )
							exceptionMessage = "SplitterPane.MinSize property can not be set to negative value"; 
						throw new ArgumentException(exceptionMessage); 
					}
					// Check if unit type is neither Pixel nor Percentage.
					else if (!((object)value.Type).Equals(UnitType.Pixel) && !((object)value.Type).Equals(UnitType.Percentage))
				    {
					    string exceptionMessage = SR.GetString( "LS_SplitterPane_MinSizeUnitException" );
						if ( exceptionMessage == null || exceptionMessage.Length == 0 )
							exceptionMessage = "SplitterPane.MinSize property can be set only to UnitType Pixel or Percentage"; 
						throw new ArgumentException(exceptionMessage); 
				    }
				}

				// Empty clears the stored text, and the getter then falls back to 10px. Assigning
				// Unit.Empty therefore does not remove the minimum; it restores the 10px default.
				SetValue(MinSizeID, value.IsEmpty ? string.Empty: value.ToString(CultureInfo.InvariantCulture) );
			}
		}

		#endregion // MinSize

		#region Size

		/// <summary>
		/// Gets or sets the size (in "pixels" or in "percentages") of the pane.
		/// </summary>
		/// <remarks>
		/// If no value is specified for this property, the pane size will be set automatically.
		/// </remarks>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_SplitterPane_P_Size")]
		[DefaultValue(typeof(Unit), "")]
		public Unit Size
		{
			get
			{
				// An empty Size means the pane is sized automatically, as the remarks state.
				return GetValue(SizeID, Unit.Empty, false);
			}
			set
			{
				// Checks for valid Size if a value is specified.
				if ( !value.IsEmpty )
				{
					// Check if value consists of a negative number.
					if (value.Value < 0)
					{
						// The rules match MaxSize and MinSize. Negative values and unit types
						// other than Pixel or Percentage throw ArgumentException before anything
						// is stored, so a rejected value leaves the old one in place.
						string exceptionMessage = SR.GetString( "LS_SplitterPane_SizeNegativeException" );
						if ( exceptionMessage == null || exceptionMessage.Length == 0 )
							exceptionMessage = "SplitterPane.Size property can not be set to negative value"; 
						throw new ArgumentException(exceptionMessage); 
					}
					// Check if unit type is neither Pixel nor Percentage.
					else if (!((object)value.Type).Equals(UnitType.Pixel) && !((object)value.Type).Equals(UnitType.Percentage))
				    {
					    string exceptionMessage = SR.GetString( "LS_SplitterPane_SizeUnitException" );
						if ( exceptionMessage == null || exceptionMessage.Length == 0 )
							exceptionMessage = "SplitterPane.Size property can be set only to UnitType Pixel or Percentage"; 
						throw new ArgumentException(exceptionMessage); 
				    }
				}

				// Stored in invariant form, so Unit.Pixel(200) becomes "200px" and
				// Unit.Percentage(30) becomes "30%".
				SetValue(SizeID, value.IsEmpty ? string.Empty: value.ToString(CultureInfo.InvariantCulture) );
			}
		}

		#endregion // Size

		#endregion // Public Members

		#region Internal and Private Members

		#region InitialSize

		/// <summary>
		/// A size held only for the client and written as "size" in SaveClientProperties. It is
		/// separate from the Size property, and an empty string means nothing is written.
		/// </summary>
		internal string InitialSize = string.Empty;

		#endregion // InitialSize

		#region PropCount

		protected override int PropCount
		{
			get
			{
				return NumberOfProperties;
			}
		}

		#endregion // PropCount

		#region SaveClientProperties
		protected override void SaveClientProperties()
		{
			// The "size" entry is sent only when InitialSize has text. "margin" is sent only when
			// MarginFlag is positive, so zero or negative values leave the client default in
			// place. Both are written before the base properties.
			if ( InitialSize.Length > 0 )
				this.WriteClientOnlyProperty( "size", InitialSize );

			if ( MarginFlag > 0 )
				this.WriteClientOnlyProperty( "margin", MarginFlag );

			base.SaveClientProperties();
		}
		#endregion SaveClientProperties

		#region MarginFlag

		/// <summary>
		/// Only values greater than zero reach the client.
		/// </summary>
		internal int MarginFlag;

		#endregion // MarginFlag

		#endregion // Internal and Private Members

	} //SplitterPane

	/// <summary>
	/// A collection of <see cref="SplitterPane"/> objects.
	/// </summary>
	public class SplitterPaneCollection : LayoutPaneCollection
	{
		#region WebSplitter

		internal WebSplitter WebSplitter
		{
			get
			{
				// Returns null when the owning control is not a WebSplitter, so callers must allow
				// for null.
				return ControlMain as WebSplitter;
			}
		} //WebSplitter

		#endregion // WebSplitter

		#region Add()
		/// <summary>
		/// Creates and adds a new <see cref="SplitterPane"/> object in the collection.
		/// </summary>
		/// <returns>Created <see cref="SplitterPane"/></returns>
		public SplitterPane Add()
		{
			// The cast assumes CreateLayoutPane produces a SplitterPane for this collection. Any
			// other pane type throws InvalidCastException here.
			SplitterPane newPane = (SplitterPane)CreateLayoutPane();
			// The pane is added before it is returned, so callers get a pane that is already part
			// of the collection.
			Add( newPane );
			return newPane;
		}

		#endregion // Add

		#region Add(SplitterPane pane)

		/// <summary>
		/// Adds a <see cref="SplitterPane"/> object in the collection.
		/// </summary>
		/// <param name="pane"><see cref="SplitterPane"/> object to be added to the collection</param>
		public void Add( SplitterPane pane )
		{
			this.InternalAdd( pane );
		}
		#endregion // Add

		#region Insert

		/// <summary>
		/// Inserts a <see cref="SplitterPane"/> at the collection a specified index.
		/// </summary>
		/// <param name="index">Index where the object is inserted.</param>
		/// <param name="pane"><see cref="SplitterPane"/> object to be inserted in the collection</param>
		public void Insert( int index, SplitterPane pane )
		{
			base.InternalInsert( index, pane );
		}
		#endregion // Insert

		#region Remove

		/// <summary>
		/// Removes the specified <see cref="SplitterPane"/> from the collection.
		/// </summary>
		/// <param name="pane"><see cref="SplitterPane"/> to be removed from the collection.</param>
		public void Remove( SplitterPane pane )
		{
			base.Remove( pane );
		}
		#endregion // Remove

		#region IndexOf

		/// <summary>
		/// Returns the index of a specified <see cref="SplitterPane"/> in the collection.
		/// Returns -1 is the object is not present in the collection.
		/// </summary>
		/// <param name="pane">The <see cref="SplitterPane"/> to test for.</param>
		/// <returns>Integer.</returns>
		public int IndexOf( SplitterPane pane )
		{
			return base.IndexOf( pane );
		}
		#endregion // IndexOf

		#region Contains

		/// <summary>
		/// Checks whether collection contains a <see cref="SplitterPane"/> item.
		/// </summary>
		/// <param name="pane">The <see cref="SplitterPane"/> to check for.</param>
		/// <returns>Boolean.</returns>
		public bool Contains( SplitterPane pane )
		{
			return base.Contains( pane );
		}
		#endregion // Contains
        
		#region Indexer

		/// <summary>
		/// Returns the <see cref="SplitterPane"/> object at the specified index.
		/// </summary>
		/// <exception cref="System.ArgumentOutOfRangeException">If index is less than zero or greater than the Count</exception>
		public new SplitterPane this[ int index ]
		{
			get
			{
				// The cast throws InvalidCastException if the slot holds a pane that is not a
				// SplitterPane. The index range is checked by the base indexer.
				return (SplitterPane)base[ index ];
			}
			set
			{
				base[ index ] = value;
			}
		}

		#endregion

    } // SplitterPaneCollection
} // Namespace
