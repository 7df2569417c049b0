using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Defines the client-side event handler names for the <see cref="WebSplitter"/> control.  
	/// </summary>
	public class SplitterClientEvents : ClientEventsBase
	{

		#region Member Variables

			#region Consts
				/// <summary>
				/// The IDs are indexes into the owner's combined name list and run 3 through 16
				/// with no gaps, in the same order as the names in _namesLocal; IDs 0 to 2 are left
				/// to the base class.
				/// </summary>
				private const int SplitterBarMouseDownID					=  3;
				private const int SplitterBarMouseUpID						=  4;
				private const int SplitterBarMouseOverID					=  5;
				private const int SplitterBarMouseOutID						=  6;
				private const int SplitterBarMovingID						=  7;
				private const int SplitterBarPositionChangingID				=  8;
				private const int SplitterBarPositionChangedID				=  9;
				private const int CollapseButtonMouseOverID					= 10;
				private const int CollapseButtonMouseOutID					= 11;
				private const int CollapsingID								= 12;
				private const int CollapsedID								= 13;
				private const int ExpandingID								= 14;
				private const int ExpandedID								= 15;
				private const int LoadedID									= 16;

				/// <summary>
				/// This must equal the length of _namesLocal, which is 14 (IDs 3 to 16).
				/// </summary>
				private const int NumberOfPropertiesLocal					= 14;
				/// <summary>
				/// This is the base count of 3 plus the 14 local events, so 17. A derived class
				/// that adds events would start its own IDs at this value.
				/// </summary>
				protected const int NumberOfProperties						= 17;
			#endregion

			/// <summary>
			/// This is filled lazily from the owner on first use. It stays null until
			/// PostBackAction asks for a flag.
			/// </summary>
			private SplitterAutoPostBackFlags _autoPostBack;
			/// <summary>
			/// The order of this list must match the ID constants above. Inserting or reordering a
			/// name here shifts which handler each property reads and writes.
			/// </summary>
			private static string[] _namesLocal = new string[] 
			{
				"SplitterBarMouseDown",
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
				"Loaded"
			};
		#endregion //Member Variables

		#region Constructor
		/// <summary>
		/// Constructor that defines the <see cref="WebSplitter"/> control names.
		/// </summary>
		/// <param name="owner">The <see cref="WebSplitter"/> owner component.</param>
		/// <param name="trackViewState">Whether to track view state for the events.</param>
		protected internal SplitterClientEvents( WebSplitter owner, bool trackViewState )
			: base( owner, trackViewState )
		{
			// The names are appended after the base class's names, so each name's position lines
			// up with its ID constant.
			AddNames( _namesLocal );
		}

		#endregion //Constructor

		#region Properties
			#region Public Properties

				#region SplitterBarMouseDown

/// <summary>
/// Gets or sets the client side event handler to call when the mouse is pressed down on the splitter bar.
/// </summary>
/// <remarks>
/// <p><b>SplitterBarMouseDown Event Handler Signature</b></p>
/// <p class="body">Function splitterBarMouseDown( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseDown")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string SplitterBarMouseDown
				{
					// An empty default means no handler is wired for this event.
					get
					{ 
						// The value comes from the slot reserved for this event by its ID
						// constant.
						return GetProperty( SplitterBarMouseDownID ); 
					}
					set
					{ 
						// The value is stored under the same ID the getter reads, so both
						// accessors must use the same constant.
						SetProperty( SplitterBarMouseDownID, value );
					}
				}
				#endregion //SplitterBarMouseDown
			
				#region SplitterBarMouseUp

/// <summary>
/// Gets or sets the client side event handler to call when the mouse is released (up) on the splitter bar.
/// </summary>
/// <remarks>
/// <p><b>SplitterBarMouseUp Event Handler Signature</b></p>
/// <p class="body">Function splitterBarMouseUp( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[DefaultValue( "" )]
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseUp")]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
				#endregion //SplitterBarMouseUp
			
				#region SplitterBarMouseOver

/// <summary>
/// Gets or sets the client side event handler to call when the mouse is over the splitter bar.
/// </summary>
/// <remarks>
/// <p><b>SplitterBarMouseOver Event Handler Signature</b></p>
/// <p class="body">Function splitterBarMouseOver( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseOver")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
				#endregion //SplitterBarMouseOver
			
				#region SplitterBarMouseOut

/// <summary>
/// Gets or sets the client side event handler to call when the mouse rolls off the splitter bar.
/// </summary>
/// <remarks>
/// <p><b>SplitterBarMouseOut Event Handler Signature</b></p>
/// <p class="body">Function splitterBarMouseOut( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMouseOut")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
				#endregion //SplitterBarMouseOut
			
				#region SplitterBarMoving

/// <summary>
/// Gets or sets the client side event handler to call when the splitter bar is being moved (i.e., while "dragging" it with the mouse).
/// </summary>
/// <remarks>
/// <p><b>SplitterBarMoving Event Handler Signature</b></p>
/// <p class="body">
/// Function splitterBarMoving(sender, eventArgs){}
/// <br />where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterBarPositionCancelEventArgs</b>.
/// </p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterBarPositionCancelEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarMoving")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string SplitterBarMoving
				{
					// This fires repeatedly during a drag. Its arguments can be cancelled, and it
					// never posts back.
					get
					{ 
						return GetProperty( SplitterBarMovingID ); 
					}
					set
					{ 
						SetProperty( SplitterBarMovingID, value );
					}
				}
				#endregion //SplitterBarMoving

				#region SplitterBarPositionChanging

/// <summary>
/// Gets or sets the client side event handler to call when the splitter bar position is about to change; i.e., when it is about to be moved a certain distance with a keyboard key, or when the mouse is released while resizing.
/// </summary>
/// <remarks>
/// <p><b>SplitterBarPositionChanging Event Handler Signature</b></p>
/// <p class="body">
/// Function splitterBarPositionChanging(sender, eventArgs){}
/// <br />where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterBarPositionCancelEventArgs</b>.
/// </p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterBarPositionCancelEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarPositionChanging")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string SplitterBarPositionChanging
				{
					// This fires before the move is committed. Its arguments can be cancelled, and
					// it never posts back; only the Changed event is mapped to a postback flag.
					get
					{ 
						return GetProperty( SplitterBarPositionChangingID ); 
					}
					set
					{ 
						SetProperty( SplitterBarPositionChangingID, value );
					}
				}
				#endregion //SplitterBarPositionChanging

				#region SplitterBarPositionChanged

/// <summary>
/// Gets or sets the client side event handler to call when the splitter bar position has changed; i.e., when it has been moved a certain distance with a keyboard key, or when the mouse has been released while resizing.
/// </summary>
/// <remarks>
/// <p><b>SplitterBarPositionChanged Event Handler Signature</b></p>
/// <p class="body">
/// Function splitterBarPositionChanged(sender, eventArgs){}
/// <br />where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterBarPositionEventArgs</b>.
/// </p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterBarPositionEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_SplitterBarPositionChanged")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string SplitterBarPositionChanged
				{
					// This is one of the three events that can trigger a postback, through
					// AutoPostBackFlags.SplitterBarPositionChanged.
					get
					{ 
						return GetProperty( SplitterBarPositionChangedID ); 
					}
					set
					{ 
						SetProperty( SplitterBarPositionChangedID, value );
					}
				}
				#endregion //SplitterBarPositionChanged

				#region CollapseButtonMouseOver

/// <summary>
/// Gets or sets the client side event handler to call when the mouse is over the collapse/expand button.
/// </summary>
/// <remarks>
/// <p><b>CollapseButtonMouseOver Event Handler Signature</b></p>
/// <p class="body">Function collapseButtonMouseOver( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_CollapseButtonMouseOver")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
				#endregion //CollapseButtonMouseOver
			
				#region CollapseButtonMouseOut

/// <summary>
/// Gets or sets the client side event handler to call when the mouse rolls off the collapse/expand button.
/// </summary>
/// <remarks>
/// <p><b>CollapseButtonMouseOut Event Handler Signature</b></p>
/// <p class="body">Function collapseButtonMouseOut( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_CollapseButtonMouseOut")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
				#endregion //CollapseButtonMouseOut

				#region Collapsing

/// <summary>
/// Gets or sets the client side event handler to call when one of the splitter panes is about to be collapsed.
/// </summary>
/// <remarks>
/// <p><b>Collapsing Event Handler Signature</b></p>
/// <p class="body">Function splitterPaneCollapsing( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterCollapsedStateCancelEventArgs</b>.  The <b>CollapsedState</b> object contains the <b>SplitterPane</b> object and its <b>CollapsedDirection</b>.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_Collapsing")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string Collapsing
				{
					// This event is cancellable and has no postback mapping; a postback can only
					// follow through Collapsed.
					get
					{ 
						return GetProperty( CollapsingID ); 
					}
					set
					{ 
						SetProperty( CollapsingID, value );
					}
				}
				#endregion //Collapsing
			
				#region Collapsed

/// <summary>
/// Gets or sets the client side event handler to call when one of the splitter panes has collapsed.
/// </summary>
/// <remarks>
/// <p><b>Collapsed Event Handler Signature</b></p>
/// <p class="body">Function splitterPaneCollapsed( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterCollapsedStateEventArgs</b>.  You can get the <b>SplitterPane</b> object that was collapsed through the <b>SplitterPane</b> property.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_Collapsed")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string Collapsed
				{
					// This maps to AutoPostBackFlags.Collapsed in PostBackAction.
					get
					{ 
						return GetProperty( CollapsedID ); 
					}
					set
					{ 
						SetProperty( CollapsedID, value );
					}
				}
				#endregion //Collapsed
			
				#region Expanding

/// <summary>
/// Gets or sets the client side event handler to call when one of the splitter panes is about to be expanded.
/// </summary>
/// <remarks>
/// <p><b>Expanding Event Handler Signature</b></p>
/// <p class="body">Function splitterPaneExpanding( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterCollapsedStateCancelEventArgs</b>.  The <b>CollapsedState</b> object contains the <b>SplitterPane</b> object and its <b>CollapsedDirection</b>.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateCancelEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_Expanding")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string Expanding
				{
					// This event is cancellable and has no postback mapping; a postback can only
					// follow through Expanded.
					get
					{ 
						return GetProperty( ExpandingID ); 
					}
					set
					{ 
						SetProperty( ExpandingID, value );
					}
				}
				#endregion //Expanding
			
				#region Expanded

/// <summary>
/// Gets or sets the client side event handler to call when one of the splitter panes has expanded.
/// </summary>
/// <remarks>
/// <p><b>Expanded Event Handler Signature</b></p>
/// <p class="body">Function splitterPaneExpanded( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is an instance of <b>SplitterCollapsedStateEventArgs</b>.  You can get the <b>SplitterPane</b> object that was collapsed through the <b>SplitterPane</b> property.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.SplitterCollapsedStateEventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_Expanded")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
				public string Expanded
				{
					// This maps to AutoPostBackFlags.Expanded in PostBackAction.
					get
					{ 
						return GetProperty( ExpandedID ); 
					}
					set
					{ 
						SetProperty( ExpandedID, value );
					}
				}
				#endregion //Expanded

				#region Loaded

/// <summary>
/// Gets or sets the client side event handler to call when the WebSplitter control is loaded on the client.
/// </summary>
/// <remarks>
/// <p><b>Loaded Event Handler Signature</b></p>
/// <p class="body">Function splitterLoaded( sender, eventArgs){}</p>
/// <p></p>
/// <p class="body">where the sender argument is the instance of the <b>WebSplitter</b> and the <b>eventArgs</b> argument is null.</p>
/// </remarks>
[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebSplitter", "eventArgs", "Infragistics.Web.UI.EventArgs" ), SwitchToDesignView(true)]
[LocalizedDescription("LD_SplitterClientEvents_P_Loaded")]
[DefaultValue( "" )]
[NotifyParentProperty(true)]
[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
				#endregion //Loaded
			#endregion //Public Properties			

			#region Private Properties
				/// <summary>
				/// The flags are read from the owning WebSplitter once and cached. The cast assumes
				/// the owner is always a WebSplitter, which the constructor's parameter type
				/// ensures.
				/// </summary>
				private SplitterAutoPostBackFlags AutoPostBackFlags
				{
					get
					{
						// The cache is filled on the first read, so later reads reuse the same
						// flags object.
						if ( _autoPostBack == null )
						{
							_autoPostBack = ((WebSplitter)Owner).AutoPostBackFlags;
						}

						return _autoPostBack;
					}
				}
			#endregion Private Properties
		#endregion Properties		

		#region Methods	
			#region Private Methods
				#region PostBackAction
				/// <summary>
				/// Determines the behavior of the postback based on properties currently set.
				/// </summary>
				/// <param name="indexOfClientEventName">The index of the client-side event name on PostBackOptions object.</param>
				protected override AutoPostBackFlag PostBackAction( int indexOfClientEventName )
				{
					// Only the three "after the fact" events can post back. Mouse events, the
					// cancellable "-ing" events and Loaded all fall through to Off.
					switch ( indexOfClientEventName )
					{
						case CollapsedID:
							return AutoPostBackFlags.Collapsed;
							
						case ExpandedID:
							return AutoPostBackFlags.Expanded;

						case SplitterBarPositionChangedID:
							return AutoPostBackFlags.SplitterBarPositionChanged;
							
						default:
							// Any index without a mapping, including the base class's own IDs,
							// never triggers a postback from this class.
							return AutoPostBackFlag.Off;
					}
				}
				#endregion //PostBackAction
				#endregion //Private Methods
			#endregion //Methods									
	}
}
