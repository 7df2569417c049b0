using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
    /// <summary>
    /// Summary description for ClientSideEvents.
    /// </summary>
	public class ClientSideEvents : IStateManager
	{
		#region Constants
		/// <summary>
		/// These strings are the keys each handler name is stored under in the view state. Saved
		/// state is read back by key, so each key must stay unique and must not change.
		/// </summary>
		internal const string Initialize_Tabs = "C_A";
		internal const string After_Select = "C_B";
		internal const string Before_Select = "C_C";
		internal const string Mouse_Over = "C_D";
		internal const string Mouse_Out = "C_E";
		internal const string Click_ID = "C_F";
		internal const string BeforeAsyncSubmit_ID = "C_G";
		internal const string BeforeAsyncResponse_ID = "C_K";
		internal const string AfterAsyncResponse_ID = "C_L";

		/// <summary>
		/// The editor is given as a type name string, so it is resolved only when a designer asks
		/// for it.
		/// </summary>
		const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		#endregion Constants

		#region Constructors
		public ClientSideEvents()
		{
		}

		/// <summary>
		/// Passing true starts tracking at once, so values set afterwards are recorded as changes
		/// and included in SaveViewState.
		/// </summary>
		internal ClientSideEvents(bool isTrack)
		{
			// The cast is needed because TrackViewState is implemented explicitly.
			if (isTrack)((IStateManager)this).TrackViewState();
		}
		#endregion Constructors

		// Properties
		#region InitializeTabs
		/// <summary>
		/// Obtains or sets name of the function that occurs when the tab control is initialized. The function recieves oWebTab parameter referring to tab control object.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_InitializeTabs")]
		public string InitializeTabs
		{
			get 
			{ 
				// HasData reads Length from every getter, so no getter may return null. The empty
				// string passed here is the value for an unset handler and matches the
				// DefaultValue attribute.
				return StyleHelper.GetProp(this.ViewState, Initialize_Tabs, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, Initialize_Tabs, value, "");
			}
		}
		#endregion InitializeTabs
		#region AfterSelectedTabChange
		/// <summary>
		/// Obtains or sets name of the function executed after tab is selected. The function recieves oWebTab object reference, oTab - selected Tab object reference and oEvent reference.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterSelectedTabChange")]
		public string AfterSelectedTabChange
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, After_Select, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, After_Select, value, "");
			}
		}
		#endregion AfterSelectedTabChange
		#region BeforeSelectedTabChange
		/// <summary>
		/// Obtains or sets name of the function executed before tab is selected. The function recieves WebTab object reference, Tab - new tab being selected and oEvent reference.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeSelectedTabChange")]
		public string BeforeSelectedTabChange
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, Before_Select, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, Before_Select, value, "");
			}
		}
		#endregion BeforeSelectedTabChange
		#region MouseOver
		/// <summary>
		/// Obtains or sets name of the function executed when the tab is hovered by the mouse pointer. The function recieves oWebTab, oTab, and oEvent parameters referring to tab control, tab and event objects.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_MouseOver")]
		public string MouseOver
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, Mouse_Over, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, Mouse_Over, value, "");
			}
		}
		#endregion MouseOver
		#region MouseOut
		/// <summary>
		/// Obtains or sets name of the function executed when mouse pointer leaves a tab's hovered state. The function recieves oWebTab, oTab, and oEvent parameters referring to tab control, tab and event objects.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_MouseOut")]
		public string MouseOut
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, Mouse_Out, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, Mouse_Out, value, "");
			}
		}
		#endregion MouseOut
		#region Click
		/// <summary>
		/// Obtains or sets name of the function executed when a tab is clicked. The function recieves oWebTab, oTab, and oEvent parameters referring to tab control, tab and event objects.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_Click")]
		public string Click
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, Click_ID, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, Click_ID, value, "");
			}
		}
		#endregion Click
		#region BeforeAsyncSubmit
		/// <summary>
		/// Obtains or sets name of the function executed before the tab control submits asynchronous request
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, notUsed, oEvent, id")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeAsyncSubmit")]
		public string BeforeAsyncSubmit
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, BeforeAsyncSubmit_ID, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, BeforeAsyncSubmit_ID, value, "");
			}
		}
		#endregion BeforeAsyncSubmit
		#region BeforeAsyncResponse
		/// <summary>
		/// Obtains or sets name of the function executed when server responds to asynchronous request
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oWebTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeAsyncResponse")]
		public string BeforeAsyncResponse
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, BeforeAsyncResponse_ID, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, BeforeAsyncResponse_ID, value, "");
			}
		}
		#endregion BeforeAsyncResponse
		#region AfterAsyncResponse
		/// <summary>
		/// Obtains or sets name of the function executed when server responds to asynchronous request
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor( ClientSideEventEditor, typeof( UITypeEditor ) )]
		[Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oWebTab, oWebTab, oEvent")]
		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterAsyncResponse")]
		public string AfterAsyncResponse
		{
			get 
			{ 
				return StyleHelper.GetProp(this.ViewState, AfterAsyncResponse_ID, "");
			}
			set 
			{ 
				StyleHelper.SetProp(this.ViewState, AfterAsyncResponse_ID, value, "");
			}
		}
		#endregion AfterAsyncResponse

		#region ToString
		/// <summary>
		/// Converts this scripts notation set to a string
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Returns a fixed localized marker instead of the handler names, or an empty string
			// when no handler is set.
			if (!HasData(this)) return "";
			return SR.GetString("UltraWebTab_HasData");
		}
		#endregion ToString

		#region Reset
		/// <summary>
		/// Resets all items in this scripts collection to their emty value.
		/// </summary>
		public void Reset()
		{
			// Each value is cleared through its setter, so tracked view state records the change.
			// A new event property must be added here, in CopyFrom and in HasData.
			this.InitializeTabs = string.Empty;
			this.AfterSelectedTabChange = string.Empty;
			this.BeforeSelectedTabChange = string.Empty;
			this.MouseOver = string.Empty;
			this.MouseOut = string.Empty;
			this.Click = string.Empty;
			this.BeforeAsyncSubmit = string.Empty;
			this.BeforeAsyncResponse = string.Empty;
			this.AfterAsyncResponse = string.Empty;
		}
		#endregion Reset

		#region CopyFrom
		/// <summary>
		/// Sets all items to their values from source. If value in source is not set, resets to empty string.
		/// </summary>
		/// <param name="source"></param>
		public void CopyFrom(ClientSideEvents source)
		{
			// A null source behaves the same as Reset, leaving every handler empty.
			if (source == null)
			{
				this.Reset();
				return;
			}
			this.InitializeTabs = source.InitializeTabs;
			this.AfterSelectedTabChange = source.AfterSelectedTabChange;
			this.BeforeSelectedTabChange = source.BeforeSelectedTabChange;
			this.MouseOver = source.MouseOver;
			this.MouseOut = source.MouseOut;
			this.Click = source.Click;
			this.BeforeAsyncSubmit = source.BeforeAsyncSubmit;
			this.BeforeAsyncResponse = source.BeforeAsyncResponse;
			this.AfterAsyncResponse = source.AfterAsyncResponse;
		}
		#endregion CopyFrom

		#region HasData
		/// <summary>
		/// Returns false for null. Otherwise returns true if at least one handler name is
		/// non-empty.
		/// </summary>
		internal static bool HasData(ClientSideEvents events)
		{
			if (events == null) return false;
			return
				events.InitializeTabs.Length > 0 ||
				events.BeforeSelectedTabChange.Length > 0 ||
				events.AfterSelectedTabChange.Length > 0 ||
				events.MouseOver.Length > 0 ||
				events.MouseOut.Length > 0 ||
				events.Click.Length > 0 ||
				events.BeforeAsyncSubmit.Length > 0 ||
				events.BeforeAsyncResponse.Length > 0 ||
				events.AfterAsyncResponse.Length > 0;
		}
		#endregion HasData

        #region State Management

        /// <summary>
        /// The tracking flag is kept here because the bag is created lazily and may not exist when
        /// tracking begins.
        /// </summary>
        internal bool isTrackingViewState;
		internal StateBag viewState;

		internal StateBag ViewState
		{
			get
			{
				if (this.viewState == null)
				{
					// Passing false makes the keys case-sensitive.
					this.viewState = new StateBag(false);
					// If tracking started before the bag existed, the new bag must track too, or
					// its changes would not be saved.
					if ( this.isTrackingViewState )
						((IStateManager)this.viewState).TrackViewState();
				}

				return this.viewState;
			}
		}
		
		bool IStateManager.IsTrackingViewState
		{
			get { return this.isTrackingViewState; }
		}

		/// <summary>
		/// Goes through the ViewState property so a bag exists to load into, even when nothing was
		/// set before.
		/// </summary>
		void IStateManager.LoadViewState( object savedState )
		{
			((IStateManager)this.ViewState).LoadViewState( savedState );
		}

		object IStateManager.SaveViewState()
		{
			// If the bag was never created, nothing was set or read, so there is nothing to save.
			if ( this.viewState != null )
				return ((IStateManager)this.viewState).SaveViewState();

			return null;
		}

		void IStateManager.TrackViewState()
		{
			// Repeated calls do nothing.
			if (this.isTrackingViewState)
				return;

			this.isTrackingViewState = true;
			
			if ( this.viewState != null )
				((IStateManager)this.viewState).TrackViewState();
		}		

		#endregion State Management
	}
}
