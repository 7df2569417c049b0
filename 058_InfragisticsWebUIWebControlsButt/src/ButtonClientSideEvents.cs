/*
 * Keeps twelve client-side event handler strings for a button in a lazily created StateBag, each
 * under its own short key, so the values take part in ASP.NET view state across postbacks. Getters
 * return an empty string when nothing is stored or the stored value is not a string, and setters
 * write straight into the bag. The IStateManager members pass tracking, saving and loading on to
 * that bag, and a separate flag makes a bag created after tracking starts track as well. HasData,
 * Copy, Reset and ToString all build on IsDataPossible, which treats a missing or empty bag as
 * having no data.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using System.Web;
using System.Resources;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebControls.Buttons
{
	/// <summary>
	/// Client side events supported by the web button control
	/// </summary>
	public class ButtonClientSideEvents :  IStateManager
	{
		#region Const Strings

		/// <summary>
		/// Each constant is the StateBag key for one event property. The keys must stay distinct,
		/// because two properties sharing a key would overwrite each other. Changing a key would
		/// load previously saved view state into the wrong property or drop it.
		/// </summary>
		private const string InitializeID = "A";
		private const string ClickID = "B";
		private const string PaintID = "C";
		private const string KeyDownID = "D";
		private const string KeyUpID = "E";
		private const string BlurID = "F";
		private const string FocusID = "H";
		private const string MouseDownID = "G";
		private const string MouseUpID = "K";
		private const string MouseMoveID = "L";
		private const string MouseOutID = "M";
		private const string MouseOverID = "N";

		/// <summary>
		/// Type name given to every property's Editor attribute and resolved by name at design
		/// time, so the named assembly must be loadable there for the editor to appear.
		/// </summary>
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		#endregion // Const Strings

		#region Constructors

		///<summary>
		///Default constructor
		///</summary>
		public ButtonClientSideEvents()
		{
		}

		///<summary>
		///Constructor that optionally starts tracking view state
		///</summary>
		internal ButtonClientSideEvents(bool isTrack)
		{
		
			// With true, changes are tracked from the start, so values set afterwards are marked
			// dirty and included by SaveViewState. The default constructor leaves tracking off
			// until the owner calls TrackViewState.
			if ( isTrack )
				((IStateManager)this).TrackViewState();
		}

		#endregion // Constructors

		#region Initialize


		[LocalizedDescription("LD_ClientSideEvents_Initialize")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton")]
		/// <summary>
		/// Gets/Sets the Initialize event
		/// </summary>
		public string Initialize
		{
			// Reading goes through the ViewState property, so even a get creates the bag. A
			// missing or non-string entry comes back as an empty string, which is the value
			// HasData tests for.
			get { object o = this.ViewState[InitializeID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				// The value is stored as given, with no validation. While tracking is on, the
				// entry becomes dirty and is saved with the view state.
				this.ViewState[InitializeID] = value;
			}
		}

		#endregion //Initialize  

		#region Click
		[LocalizedDescription("LD_ClientSideEvents_Click")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the Click event
		/// </summary>
		public string Click
		{
			get { object o = this.ViewState[ClickID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[ClickID] = value;
			}
		}

		#endregion //Click

		#region Paint
		[LocalizedDescription("LD_ClientSideEvents_Paint")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the Paint event
		/// </summary>
		public string Paint
		{
			get { object o = this.ViewState[PaintID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[PaintID] = value;
			}
		}
		#endregion //Paint
		
		#region KeyDown
		[LocalizedDescription("LD_ClientSideEvents_KeyDown")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the KeyDown event
		/// </summary>
		public string KeyDown
		{
			get { object o = this.ViewState[KeyDownID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[KeyDownID] = value;
			}
		}
		#endregion //KeyDown
		
		#region KeyUp
		[LocalizedDescription("LD_ClientSideEvents_KeyUp")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the KeyUp event
		/// </summary>
		public string KeyUp
		{
			get { object o = this.ViewState[KeyUpID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[KeyUpID] = value;
			}
		}
		#endregion //KeyUp
		
		#region Focus
		[LocalizedDescription("LD_ClientSideEvents_Focus")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the Focus event
		/// </summary>
		public string Focus
		{
			get { object o = this.ViewState[FocusID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[FocusID] = value;
			}
		}
		#endregion //Focus
		
		#region Blur
		[LocalizedDescription("LD_ClientSideEvents_Blur")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the Blur event
		/// </summary>
		public string Blur
		{
			get { object o = this.ViewState[BlurID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[BlurID] = value;
			}
		}
		#endregion //Blur
		
		#region MouseDown
		[LocalizedDescription("LD_ClientSideEvents_MouseDown")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the MouseDown event
		/// </summary>
		public string MouseDown
		{
			get { object o = this.ViewState[MouseDownID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[MouseDownID] = value;
			}
		}
		#endregion //MouseDown
		
		#region MouseUp
		[LocalizedDescription("LD_ClientSideEvents_MouseUp")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the MouseUp event
		/// </summary>
		public string MouseUp
		{
			get { object o = this.ViewState[MouseUpID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[MouseUpID] = value;
			}
		}
		#endregion //MouseUp
		
		#region MouseMove
		[LocalizedDescription("LD_ClientSideEvents_MouseMove")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the MouseMove event
		/// </summary>
		public string MouseMove
		{
			get { object o = this.ViewState[MouseMoveID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[MouseMoveID] = value;
			}
		}
		#endregion //MouseMove
		
		#region MouseOut
		[LocalizedDescription("LD_ClientSideEvents_MouseOut")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the MouseOut event
		/// </summary>
		public string MouseOut
		{
			get { object o = this.ViewState[MouseOutID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[MouseOutID] = value;
			}
		}
		#endregion //MouseOut
		
		#region MouseOver
		[LocalizedDescription("LD_ClientSideEvents_MouseOver")]
		[NotifyParentProperty(true), DefaultValue("")]
		[Editor(ButtonClientSideEvents.ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oButton, oEvent")]
		/// <summary>
		/// Gets/Sets the MouseOver event
		/// </summary>
		public string MouseOver
		{
			get { object o = this.ViewState[MouseOverID]; return ( o is string ) ? (string)o : string.Empty; }
			set
			{
				this.ViewState[MouseOverID] = value;
			}
		}
		#endregion //MouseOver
		
		#region ToString

		///<summary>
		///Returns a string that repesents the current object
		///</summary>
		public override string ToString() 
		{
			// Starting empty means both an object without handlers and a missing resource produce
			// empty text.
			string s = string.Empty;
			if (this.HasData())
				try
				{				
					// Only the fact that some handler exists is reported, through a resource
					// string. The individual handlers are not listed.
					s = SR.GetString("Button_ToString_HasData");
				}
				catch (MissingManifestResourceException){ }
			return s; 
		}

		#endregion //ToString

		#region Reset 
		///<summary>
		///Resets any property that uses view state
		///</summary>
		public void Reset() 
		{
			// Clears the bag in place instead of discarding it, so its tracking state is kept.
			// When no bag was ever created there is nothing to clear.
			if ( null != this.viewState )
				this.viewState.Clear();
		}		

		#endregion //Reset

		#region Data

		internal bool HasData() 
		{
			// A null or empty bag means every getter would return empty. Returning early skips the
			// string checks and keeps the getters from creating a bag.
			if ( !ButtonClientSideEvents.IsDataPossible(this)) return false;
			// One non-empty handler is enough. For example, setting only Paint to "f()" makes this
			// true.
			return this.Initialize.Length > 0
			|| this.Click.Length > 0
			|| this.Blur.Length > 0
			|| this.Focus.Length > 0
			|| this.KeyDown.Length > 0
			|| this.KeyUp.Length > 0
			|| this.MouseDown.Length > 0
			|| this.MouseMove.Length > 0
			|| this.MouseOut.Length > 0
			|| this.MouseUp.Length > 0
			|| this.MouseOver.Length > 0
			|| this.Paint.Length > 0;
		}

		///<summary>
		///Copies another ButtonClientSideEvents object's properties
		///</summary>
		///<param name="evts"></param>
		public void Copy(ButtonClientSideEvents evts) 
		{
			// A null source, or one whose bag is null or empty, leaves this object unchanged
			// rather than clearing it, so its existing values survive.
			if ( !ButtonClientSideEvents.IsDataPossible(evts))return;
			// Every property is assigned even when the source value is empty. A copy therefore
			// overwrites existing handlers with empty strings and adds an entry to this bag for
			// all twelve keys.
			this.Initialize = evts.Initialize;
			this.Click = evts.Click;
			this.KeyUp = evts.KeyUp;
			this.KeyDown = evts.KeyDown;
			this.Blur = evts.Blur;
			this.Focus = evts.Focus;
			this.MouseDown = evts.MouseDown;
			this.MouseMove = evts.MouseMove;
			this.MouseOut = evts.MouseOut;
			this.MouseUp = evts.MouseUp;
			this.MouseOver = evts.MouseOver;
			this.Paint = evts.Paint;
		}

		internal static bool IsDataPossible(ButtonClientSideEvents evts)
		{
			// Count > 0 checks for entries, not content. A bag holding only empty strings passes
			// here, and HasData then relies on its length checks.
			return ( null != evts && null != evts.viewState && evts.viewState.Count > 0 );
		}

		#endregion //Data

		#region IStateManager

		/// <summary>
		/// Kept separately because tracking can begin before the bag exists, and the ViewState
		/// getter reads this flag when it creates one.
		/// </summary>
		private bool			isTrackingViewState = false;
		private StateBag		viewState;

		internal StateBag ViewState
		{
			get
			{
				if ( this.viewState == null )
				{
					// Passing false makes key lookups case-sensitive.
					this.viewState = new StateBag( false );

					// if we are tracking, the new state bag has to track as well
					if ( this.isTrackingViewState )
					{
						((IStateManager)this.viewState).TrackViewState();
					}
				}
				
				return this.viewState;
			}
		}


		/// <summary>
		/// Reports this object's own flag, which can be true while no bag exists yet.
		/// </summary>
		bool System.Web.UI.IStateManager.IsTrackingViewState
		{
			get
			{
				return this.isTrackingViewState;
			}
		}

		/// <summary>
		/// Uses ViewState rather than the field, so a bag is created if needed before the saved
		/// state is restored into it.
		/// </summary>
		void System.Web.UI.IStateManager.LoadViewState( object savedState )
		{
			((IStateManager)this.ViewState).LoadViewState( savedState );
		}
		
		object System.Web.UI.IStateManager.SaveViewState()
		{
			// Without a bag nothing was ever set, so null tells the caller there is no state to
			// store.
			if (this.viewState != null)
				return ((IStateManager)this.viewState).SaveViewState();
			else
				return null;
		}


		void System.Web.UI.IStateManager.TrackViewState()
		{
			// Repeated calls do nothing. A bag created later gets tracking from the ViewState
			// getter instead of from here.
			if (this.isTrackingViewState)
				return;

			this.isTrackingViewState = true;

			if ( this.viewState != null )
				((IStateManager)this.viewState).TrackViewState();
		}
		#endregion //IStateManager
	}
}
