using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebNavBar;

using WebUIState = System.Web.UI.StateBag;
using System.Drawing.Design;
using System.Security.Permissions;

namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// Specifies client-side events
	/// for <see cref="WebNavBar"/> control.
	/// </summary>

	public class ClientSideEvents : System.Web.UI.IStateManager
	{
		/// <summary>
		/// This is the assembly-qualified type name of the design-time editor that every handler
		/// property names in its Editor attribute. It is resolved by name only when a designer
		/// opens the editor.
		/// </summary>
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		internal WebNavBar parent;
		private bool _isTrackingViewState;

		/// <summary>
		/// Constructor
		/// </summary>
		public ClientSideEvents()
		{
		}

		/// <summary>
		/// Passing a parent sends all property storage to that control's bag, which comes from
		/// GetVS. The public constructor leaves parent null, so the instance keeps a bag of its
		/// own.
		/// </summary>
		internal ClientSideEvents( WebNavBar parent )
		{
			// WebNavBar reference.
			this.parent = parent;
		}

		

		/// <summary>
		/// Indicates the client-side event handler that is called 
		/// when a button is clicked. 
		/// </summary>
        [Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_Click")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string Click
		{
			get
			{
				// The getter gives null when nothing has been stored, even though DefaultValue
				// says "". The cast throws InvalidCastException if a non-string was put under this
				// key. Every handler property below follows the same pattern, each with its own
				// key.
				object result = this.ViewState[ "Click" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				// With a parent set, this writes into the parent's bag under the plain key
				// "Click". Any other entry in that bag that uses the same name is overwritten.
				this.ViewState[ "Click" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called 
		/// after the NavBar is initialized.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_Initialize")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string Initialize
		{
			get
			{
				object result = this.ViewState[ "Initialize" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "Initialize" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called 
		/// when the mouse pointer is put on a button.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oItem, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_MouseOver")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string MouseOver
		{
			get
			{
				object result = this.ViewState[ "MouseOver" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "MouseOver" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called 
		/// when the mouse pointer is moved off a button.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_MouseOut")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string MouseOut
		{
			get
			{
				object result = this.ViewState[ "MouseOut" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "MouseOut" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called 
		/// before moving to a first page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveToStart")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeMoveToStart
		{
			get
			{
				object result = this.ViewState[ "BeforeMoveToStart" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeMoveToStart" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after moving
		/// to a first page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveToStart")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterMoveToStart
		{
			get
			{
				object result = this.ViewState[ "AfterMoveToStart" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterMoveToStart" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// NavBar moves backward.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveBackward")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeMoveBackward
		{
			get
			{
				object result = this.ViewState[ "BeforeMoveBackward" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeMoveBackward" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// the NavBar moves backward.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveBackward")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterMoveBackward
		{
			get
			{
				object result = this.ViewState[ "AfterMoveBackward" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterMoveBackward" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// the NavBar moves to a previous page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMovePrev")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeMovePrev
		{
			get
			{
				object result = this.ViewState[ "BeforeMovePrev" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeMovePrev" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// the NavBar moves to a previous page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMovePrev")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterMovePrev
		{
			get
			{
				object result = this.ViewState[ "AfterMovePrev" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterMovePrev" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// the NavBar moves to the next page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveNext")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeMoveNext
		{
			get
			{
				object result = this.ViewState[ "BeforeMoveNext" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeMoveNext" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// the NavBar moves to the next page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveNext")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterMoveNext
		{
			get
			{
				object result = this.ViewState[ "AfterMoveNext" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterMoveNext" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// the NavBar moves forward.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveForward")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeMoveForward
		{
			get
			{
				object result = this.ViewState[ "BeforeMoveForward" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeMoveForward" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// the NavBar moves forward.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveForward")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterMoveForward
		{
			get
			{
				object result = this.ViewState[ "AfterMoveForward" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterMoveForward" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// NavBar moves to the last page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveToEnd")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeMoveToEnd
		{
			get
			{
				object result = this.ViewState[ "BeforeMoveToEnd" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeMoveToEnd" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// the NavBar has moved to the last page.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveToEnd")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterMoveToEnd
		{
			get
			{
				object result = this.ViewState[ "AfterMoveToEnd" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterMoveToEnd" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// a row is inserted.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeInsertRow")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeInsertRow
		{
			get
			{
				object result = this.ViewState[ "BeforeInsertRow" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeInsertRow" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// a row is inserted.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterInsertRow")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterInsertRow
		{
			get
			{
				object result = this.ViewState[ "AfterInsertRow" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterInsertRow" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called before
		/// a row is removed.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeDeleteRow")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string BeforeDeleteRow
		{
			get
			{
				object result = this.ViewState[ "BeforeDeleteRow" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "BeforeDeleteRow" ] = value;
			}
		}

		/// <summary>
		/// Indicates the client-side event handler that is called after
		/// a row is removed.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oNavBar, oButton, oEvent")]
		[LocalizedDescription("LD_ClientSideEvents_P_AfterDeleteRow")]
		[DefaultValue( "" )]
		[NotifyParentProperty( true )]
		public string AfterDeleteRow
		{
			get
			{
				object result = this.ViewState[ "AfterDeleteRow" ];
				if ( result != null ) 
					return (string)result;
				else
					return null;
			}

			set
			{
				this.ViewState[ "AfterDeleteRow" ] = value;
			}
		}

		/// <summary>
		/// Gets string representation of the ClientSideEvents object.
		/// </summary>
		/// <returns>String representation of the ClientSideEvents object.</returns>
		public override String ToString()
		{
			// An empty string is returned whatever handlers are set.
			return "";
		}

		
		/// <summary>
		/// Clears all view state information.
		/// </summary>
		public void Reset()
		{
			// Only the bag this object owns is dropped, and a new empty one is made on the next
			// ViewState read. When a parent is set, the parent's bag is left alone, so the handler
			// names stored there remain.
			this._viewState = null;
		}

		/// <summary>
		/// Copies all public properties of the passin ClientSideEvents object
		/// to the current ClientSideEvents object.
		/// </summary>
		/// <param name="passin">The ClientSideEvents object which properties 
		/// are copied to this ClientSideEvents object.</param>
		/// <returns>the ClientSideEvents object with copied properties.</returns>
		public ClientSideEvents CopyFrom( ClientSideEvents passin )
		{
			// Copying from itself returns at once. A null passin is not checked and throws
			// NullReferenceException on the first read.
			if ( passin == this )
				return this;

			// Every handler is copied. A null source value is
			// also assigned, which clears that handler here.
			this.Click = passin.Click;
			this.Initialize = passin.Initialize;
			this.MouseOver = passin.MouseOver;
			this.MouseOut = passin.MouseOut;
			this.BeforeMoveToStart = passin.BeforeMoveToStart;
			this.AfterMoveToStart = passin.AfterMoveToStart;
			this.BeforeMoveBackward = passin.BeforeMoveBackward;
			this.AfterMoveBackward = passin.AfterMoveBackward;
			this.BeforeMovePrev = passin.BeforeMovePrev;
			this.AfterMovePrev = passin.AfterMovePrev;
			this.BeforeMoveNext = passin.BeforeMoveNext;
			this.AfterMoveNext = passin.AfterMoveNext;
			this.BeforeMoveForward = passin.BeforeMoveForward;
			this.AfterMoveForward = passin.AfterMoveForward;
			this.BeforeMoveToEnd = passin.BeforeMoveToEnd;
			this.AfterMoveToEnd = passin.AfterMoveToEnd;
			this.BeforeInsertRow = passin.BeforeInsertRow;
			this.AfterInsertRow = passin.AfterInsertRow;
			this.BeforeDeleteRow = passin.BeforeDeleteRow;
			this.AfterDeleteRow = passin.AfterDeleteRow;

			return this;
		}

		/// <summary>
		/// This stays null until the first ViewState read on an instance with no parent, and again
		/// after Reset.
		/// </summary>
		WebUIState _viewState = null;

		/// <summary>
		/// Gets or sets value that indicates whether the ClientSideEvents is tracking its view state changes.
		/// </summary>

		protected bool IsTrackingViewState
		{
			get
			{
				return _isTrackingViewState;
			}
			set
			{
				_isTrackingViewState = value;
			}
		}

		/// <summary>
		/// Gets the bag of view state for the ClientSideEvents.
		/// </summary>

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		protected WebUIState ViewState
		{
			get
			{
				// Only an instance with no parent keeps its own bag, created on the first read and
				// cached. With a parent set, every read returns parent.GetVS() and nothing is
				// cached, so _viewState stays null, and SetDirty, SaveViewState and TrackViewState
				// on this object then do nothing.
				if ( _viewState == null )
				{
					if ( this.parent == null )
					{
						// The bag is built with ignoreCase false, so its keys are case-sensitive.
						// Each property name string used as a key must match exactly between the
						// getter and the setter.
						_viewState = new WebUIState( false );

						// This catches up with a TrackViewState call that came before the bag
						// existed. Without it, values set after tracking began would not be marked
						// dirty and would be left out of the saved state.
						if ( this.IsTrackingViewState )
						{
							( (IStateManager)_viewState ).TrackViewState();
						}
					}
					else
						return this.parent.GetVS();
				}

				return _viewState;
			}
		}

		/// <summary>
		/// Sets all items in the ViewState dirty.
		/// </summary>
		internal void SetDirty()
		{
			if ( _viewState != null )
			{
				// Every key currently in the bag is marked dirty, so the next SaveViewState writes
				// all of them, not only the ones changed since tracking began.
				ICollection keys = _viewState.Keys;

				foreach ( string key in keys )
				{
					_viewState.SetItemDirty( key, true );
				}
			}
		}

		#region IStateManager implementation

		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return IsTrackingViewState;
			}
		}

		/// <summary>
		/// A null saved state is skipped, and the bag is not created for it. A non-null state is
		/// loaded through ViewState, so with a parent it goes into the parent's bag.
		/// </summary>
		void IStateManager.LoadViewState( object savedState )
		{
			if ( savedState != null )
				( (IStateManager)ViewState ).LoadViewState( savedState );
		}

		object IStateManager.SaveViewState()
		{
			object stateField = null;
			// The state is saved only from the bag this object owns. With a parent, or before any
			// property was read or written, null is returned and the values are saved through the
			// parent's own state.
			if ( _viewState != null )
			{
				stateField = ( (IStateManager)_viewState ).SaveViewState();

				return stateField;
			}
			return null;
		}

		void IStateManager.TrackViewState()
		{
			// The flag is set even when no bag exists yet, so the ViewState getter can start
			// tracking as soon as it creates the bag.
			IsTrackingViewState = true;

			if ( _viewState != null )
				( (IStateManager)_viewState ).TrackViewState();
		}

		#endregion
	}
}
