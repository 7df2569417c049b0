using System;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Web.UI.LayoutControls
{
	#region DialogWindowClientEvents
	/// <summary>
	/// A class that represents the client events for the <see cref="WebDialogWindow"/> web control.
	/// </summary>
	public class DialogWindowClientEvents : ClientEventsBase
	{
		#region Private Vars


		private const int HeaderMouseDownID = 3;
		private const int HeaderMouseUpID = 4;
		private const int HeaderMouseOverID = 5;
		private const int HeaderMouseOutID = 6;
		private const int MovingID = 7;
		private const int MovedID = 8;
		private const int ResizerMouseOverID = 9;
		private const int ResizerMouseOutID = 10;
		private const int ResizingID = 11;
		private const int ResizedID = 12;
		private const int WindowStateChangingID = 13;
		private const int WindowStateChangedID = 14;
		private const int LoadedID = 15;
		private const int NumberOfPropertiesLocal = 13;
		/// <summary>
		/// Defines the total number of properties in this object. Subclasses should use this value if they also want to add new properties.
		/// </summary>
		protected const int NumberOfProperties = 16;

		// names of the client events, in the order of their IDs
		private static string[] _namesLocal = new string[]
		{
			"HeaderMouseDown",
			"HeaderMouseUp",
			"HeaderMouseOver",
			"HeaderMouseOut",
			"Moving",
			"Moved",
			"ResizerMouseOver",
			"ResizerMouseOut",
			"Resizing",
			"Resized",
			"WindowStateChanging",
			"WindowStateChanged",
			"Loaded"
		};

		// cache for referencing autoPostBackFlags class on the owner control
		private DialogWindowAutoPostBackFlags _autoPostBack = null;
		#endregion //Private Vars

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DialogWindowClientEvents"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <param name="trackViewState">if set to <c>true</c> [track view state].</param>
		protected internal DialogWindowClientEvents(WebDialogWindow owner, bool trackViewState)
			: base( owner, trackViewState )
		{
			this.AddNames( _namesLocal );
		}
		#endregion //Constructor

		#region Public Properties

		#region HeaderMouseDown
		/// <summary>
		/// Client-side event that fires when mouse button is pressed while the mouse pointer is over the webdialogwindow header.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_HeaderMouseDown")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string HeaderMouseDown
		{
			get { return base.GetProperty( DialogWindowClientEvents.HeaderMouseDownID ); }
			set { base.SetProperty( DialogWindowClientEvents.HeaderMouseDownID, value ); }
		}
		#endregion //HeaderMouseDown

		#region HeaderMouseUp
		/// <summary>
		/// Client-side event that fires when mouse button is released while the mouse pointer is over the webdialogwindow header.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_HeaderMouseUp")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string HeaderMouseUp
		{
			get { return base.GetProperty( DialogWindowClientEvents.HeaderMouseUpID ); }
			set { base.SetProperty( DialogWindowClientEvents.HeaderMouseUpID, value ); }
		}
		#endregion //HeaderMouseUp

		#region HeaderMouseOver
		/// <summary>
		/// Client-side event that fires when mouse pointer moves over the webdialogwindow header.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_HeaderMouseOver")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string HeaderMouseOver
		{
			get { return base.GetProperty( DialogWindowClientEvents.HeaderMouseOverID ); }
			set { base.SetProperty( DialogWindowClientEvents.HeaderMouseOverID, value ); }
		}
		#endregion //HeaderMouseOver

		#region HeaderMouseOut
		/// <summary>
		/// Client-side event that fires when mouse pointer moves away from the webdialogwindow header.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_HeaderMouseOut")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string HeaderMouseOut
		{
			get { return base.GetProperty( DialogWindowClientEvents.HeaderMouseOutID ); }
			set { base.SetProperty( DialogWindowClientEvents.HeaderMouseOutID, value ); }
		}
		#endregion //HeaderMouseOut

		#region Moving
		/// <summary>
		/// Client-side event that fires while dragging the webdialogwindow header (after the initial mouse movement has been detected).
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.MoveEventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.MoveEventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_Moving")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.MoveEventArgs")]
		public string Moving
		{
			get { return base.GetProperty( DialogWindowClientEvents.MovingID ); }
			set { base.SetProperty( DialogWindowClientEvents.MovingID, value ); }
		}
		#endregion //Moving

		#region Moved
		/// <summary>
		/// Client-side event that fires after the webdialogwindow has been moved (when mouse button is released).
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.MoveEventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.MoveEventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_Moved")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.MoveEventArgs")]
		public string Moved
		{
			get { return base.GetProperty( DialogWindowClientEvents.MovedID ); }
			set { base.SetProperty( DialogWindowClientEvents.MovedID, value ); }
		}
		#endregion //Moved

		#region ResizerMouseOver
		/// <summary>
		/// Client-side event that fires when mouse pointer moves over the webdialogwindow resizing grip.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_ResizerMouseOver")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string ResizerMouseOver
		{
			get { return base.GetProperty( DialogWindowClientEvents.ResizerMouseOverID ); }
			set { base.SetProperty( DialogWindowClientEvents.ResizerMouseOverID, value ); }
		}
		#endregion //ResizerMouseOver

		#region ResizerMouseOut
		/// <summary>
		/// Client-side event that fires when mouse pointer moves away from the webdialogwindow resizing grip.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_ResizerMouseOut")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string ResizerMouseOut
		{
			get { return base.GetProperty( DialogWindowClientEvents.ResizerMouseOutID ); }
			set { base.SetProperty( DialogWindowClientEvents.ResizerMouseOutID, value ); }
		}
		#endregion //ResizerMouseOut

		#region Resizing
		/// <summary>
		/// Client-side event that fires while dragging the webdialogwindow resizing control (after the initial mouse movement has been detected).
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.ResizeEventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.ResizeEventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_Resizing")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.ResizeEventArgs")]
		public string Resizing
		{
			get { return base.GetProperty( DialogWindowClientEvents.ResizingID ); }
			set { base.SetProperty( DialogWindowClientEvents.ResizingID, value ); }
		}
		#endregion //Resizing

		#region Resized
		/// <summary>
		/// Client-side event that fires after the webdialogwindow has been resized (when mouse button is released).
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.ResizeEventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.ResizeEventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_Resized")]
		[DefaultValue("")]
		[NotifyParentProperty( true)]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.ResizeEventArgs")]
		public string Resized
		{
			get { return base.GetProperty( DialogWindowClientEvents.ResizedID ); }
			set { base.SetProperty( DialogWindowClientEvents.ResizedID, value ); }
		}
		#endregion //Resized

		#region WindowStateChanging
		/// <summary>
		/// Client-side event that fires when the webdialogwindow state is about to be changed.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.WindowStateCancelEventArgs.</p>
		/// <p class="body">Changing the state ( by using minimize, maximize or restore functions ) from within this event will not launch it.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.WindowStateCancelEventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_WindowStateChanging")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.WindowStateCancelEventArgs")]
		public string WindowStateChanging
		{
			get { return base.GetProperty( DialogWindowClientEvents.WindowStateChangingID ); }
			set { base.SetProperty( DialogWindowClientEvents.WindowStateChangingID, value ); }
		}
		#endregion //WindowStateChanging

		#region WindowStateChanged
		/// <summary>
		/// Client-side event that fires after the webdialogwindow state has been changed.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.PostBackEventArgs.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.PostBackEventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_WindowStateChanged")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.PostBackEventArgs")]
		public string WindowStateChanged
		{
			get { return base.GetProperty( DialogWindowClientEvents.WindowStateChangedID ); }
			set { base.SetProperty( DialogWindowClientEvents.WindowStateChangedID, value ); }
		}
		#endregion //WindowStateChanged
		
		#region Loaded
		/// <summary>
		/// Client-side event that fires as the control is initialized.
		/// </summary>
		/// <remarks>
		/// <p class="body">The passed argument is 'eventArgs' - an object of type Infragistics.Web.UI.EventArgs.</p>
		/// <p class="body">This event fires at the end of initialization, meaning that client-side manipulation should be done. </p>
		/// </remarks>
		/// <seealso cref="Infragistics.Web.UI.EventArgs"/>
		[LocalizedDescription("LD_DialogWindowClientEvents_P_Loaded")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
		[Infragistics.Web.UI.Framework.SwitchToDesignView( true )]
#if !SILVERLIGHT		
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
#endif
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDialogWindow", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		public string Loaded
		{
			get { return base.GetProperty( DialogWindowClientEvents.LoadedID ); }
			set { base.SetProperty( DialogWindowClientEvents.LoadedID, value ); }
		}
		#endregion //Loaded
		#endregion //Public Properties

		#region PostBackAction

		private DialogWindowAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if ( null == this._autoPostBack )
					this._autoPostBack = ((WebDialogWindow)this.Owner).AutoPostBackFlags;
				return this._autoPostBack;
			}
		}

		/// <summary>
		/// Returns the way in which the client event should behave in regards 
		/// to post back to the server.
		/// </summary>
		/// <returns>The postback behavior of the client event.</returns>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			switch (indexOfClientEventName)
			{
				case DialogWindowClientEvents.MovedID:
					return this.AutoPostBackFlags.Moved;

				case DialogWindowClientEvents.ResizedID:
					return this.AutoPostBackFlags.Resized;

				case DialogWindowClientEvents.WindowStateChangedID:
					return this.AutoPostBackFlags.WindowStateChange;

				default:
					return AutoPostBackFlag.Off;

			}
		}
		#endregion //PostBackAction
	}
	#endregion //DialogWindowClientEvents
}
