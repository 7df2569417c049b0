#region Using directives

using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.ComponentModel.Design;
using System.Drawing.Design;

#endregion // Using directives

namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// With the Infragistics WebNavBar control server-side properties, you can handle all behaviors on the client-side. This allows a dynamic risk-free interaction for users and only uses valuable server resources when needed. These events include but are not limited to: Initialize, MouseOver, and MouseOut events as well as before actions and after actions for each move.
	/// </summary>
	public class ClientSideEvents : IStateManager
	{
		public ClientSideEvents() {}

		/// <summary>
		/// The editor's type name is a compile-time constant because attribute arguments only
		/// accept constants. It concatenates a type name with the design assembly's full name, so
		/// that the designer can load the editor by name without a hard reference to that assembly.
		/// </summary>
		private const string ClientSideEventEditor =  "Infragistics.WebUI.Design.ClientSideEventEditor, "
			+ AssemblyRef.Design;

		/// <summary>
		/// When this is set, every property reads and writes the parent's state bag rather than a
		/// bag of its own. This is decided in the ViewState getter.
		/// </summary>
		internal WebNavBar parent = null;

		/// <summary>
		/// This constructor ties the events to a control. The public constructor leaves parent
		/// null, so the object keeps its own lazily created bag instead.
		/// </summary>
		internal ClientSideEvents(WebNavBar parent) 
		{
			this.parent = parent;
		}

		/// <summary>
		/// This is set by IStateManager.TrackViewState. It is kept here so that a bag created later
		/// can start tracking at once.
		/// </summary>
		private bool isTrackingViewState;
		private StateBag _viewState;

		/// <summary>
		/// Up here are some client events for the WebNavBar. Use these to code 100% up client end functionality for your WebNavBar. For editing these event values, click on the ellipsis button (...) to bring up a new window for you to edit your script.
		/// </summary>
		/// <remarks>
		/// <p class="body">Use the <b>Click</b> property to specify a JScript function which will execute when the user clicks 
		/// on the NavBarButton. We have three arguments that you can use in your client side events which are <b>oNavBar</b>, <b>oButton</b>, and <b>oEvent</b>. You can interact with the navigation bar by using the oNavBar object. Some properties are <b>oNavbar.EnableAppStyling</b>, 
		/// <b>oNavBar.EnablePageScrolling</b>, <b>oNavBar.AuthenticationPages</b>, and more. Visit our web samples and Developer's Guide for a complete list of properties.</p>
		/// </remarks>
		[LocalizedDescription("LD_ClientSideEvents_P_Click")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string Click
		{
			// This getter returns null, not an empty string, when the key was never set, even
			// though DefaultValue says "". Every event property below behaves the same way.
			get { return (string) ViewState["Click"]; }
			set { ViewState["Click"] = value; }
		}

		/// <summary>
		/// Use the <b>Initialize</b> property to specify a JScript function which will execute when the page first loads
		/// before the navigation bar is rendered. We have two arguments that you can use in your client side events which are 
		/// <b>oNavBar</b> and <b>oEvent</b>. You can interact with the navigation bar by using the oNavBar object. Some properties are <b>oNavbar.EnableAppStyling</b>, 
		/// <b>oNavBar.EnablePageScrolling</b>, <b>oNavBar.AuthenticationPages</b>, and more. Visit our web samples and Developer's Guide for a complete list of properties.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_Initialize")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oEvent")]
		public string Initialize
		{
			get { return (string) ViewState["Initialize"]; }
			set { ViewState["Initialize"] = value; }
		}

		/// <summary>
		/// Use the <b>MouseOver</b> property to specify a JScript function which will execute when the user hovers over the 
		/// NavBarButton. We have three arguments that you can use in your client side events which are <b>oNavBar</b>, <b>oItem</b>, and <b>oEvent</b>. 
		/// You can interact with the navigation bar by using the oNavBar object. Some properties are <b>oNavbar.EnableAppStyling</b>, 
		/// <b>oNavBar.EnablePageScrolling</b>, <b>oNavBar.AuthenticationPages</b>, and more. Visit our web samples and Developer's Guide for a complete list of properties.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_MouseOver")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oItem, oEvent")]
		public string MouseOver
		{
			get { return (string) ViewState["MouseOver"]; }
			set { ViewState["MouseOver"] = value; }
		}

		/// <summary>
		/// Use the <b>MouseOut</b> property to specify a JScript function which will execute when the user moves the mouse away 
		/// from the NavBarButton. We have three arguments that you can use in your client side events which are <b>oNavBar</b>, <b>oButton</b>, and <b>oEvent</b>. 
		/// You can interact with the navigation bar by using the oNavBar object. Some properties are <b>oNavbar.EnableAppStyling</b>, 
		/// <b>oNavBar.EnablePageScrolling</b>, <b>oNavBar.AuthenticationPages</b>, and more. Visit our web samples and Developer's Guide for a complete list of properties.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_MouseOut")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string MouseOut
		{
			get { return (string) ViewState["MouseOut"]; }
			set { ViewState["MouseOut"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeMoveToStart</b> property to specify a JScript function which will execute before the 
		/// the move to start operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>, <b>oButton</b>,
		/// and <b>oEvent</b>. To cancel the event and the move, return false (or call the <b>oEvent.Cancel</b> method with true) from your .
		/// function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go on and the move to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveToStart")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeMoveToStart
		{
			get { return (string) ViewState["BeforeMoveToStart"]; }
			set { ViewState["BeforeMoveToStart"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterMoveToStart</b> property to specify a JScript function which will execute after the 
		/// move to start operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		///, <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveToStart")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterMoveToStart
		{
			get { return (string) ViewState["AfterMoveToStart"]; }
			set { ViewState["AfterMoveToStart"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeMoveBackward</b> property to specify a JScript function which will execute before the 
		/// move backward operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>, <b>oButton</b>,
		/// and <b>oEvent</b>. To cancel the event and the move, return false (or call the <b>oEvent.Cancel</b> method with true) from your
		/// function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go on and the move to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveBackward")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeMoveBackward
		{
			get { return (string) ViewState["BeforeMoveBackward"]; }
			set { ViewState["BeforeMoveBackward"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterMoveBackward</b> property to specify a JScript function which will execute after the 
		/// move backward operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveBackward")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterMoveBackward
		{
			get { return (string) ViewState["AfterMoveBackward"]; }
			set { ViewState["AfterMoveBackward"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeMovePrev</b> property to specify a JScript function which will execute before the 
		/// move to previous button operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>. To cancel the event and the move, return false (or call the <b>oEvent.Cancel</b> method
		/// with true) from your function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go 
		/// on and the move to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMovePrev")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeMovePrev
		{
			get { return (string) ViewState["BeforeMovePrev"]; }
			set { ViewState["BeforeMovePrev"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterMovePrev</b> property to specify a JScript function which will execute after the 
		/// move to previous button operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMovePrev")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterMovePrev
		{
			get { return (string) ViewState["AfterMovePrev"]; }
			set { ViewState["AfterMovePrev"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeMoveNext</b> property to specify a JScript function which will execute before the 
		/// move to next operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>. To cancel the event and the move, return false (or call the <b>oEvent.Cancel</b> method
		/// with true) from your function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go 
		/// on and the move to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveNext")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeMoveNext
		{
			get { return (string) ViewState["BeforeMoveNext"]; }
			set { ViewState["BeforeMoveNext"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterMoveNext</b> property to specify a JScript function which will execute after the 
		/// move to next button operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveNext")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterMoveNext
		{
			get { return (string) ViewState["AfterMoveNext"]; }
			set { ViewState["AfterMoveNext"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeMoveForward</b> property to specify a JScript function which will execute before the 
		/// move forward operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>. To cancel the event and the move, return false (or call the <b>oEvent.Cancel</b> method
		/// with true) from your function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go 
		/// on and the move to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveForward")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeMoveForward
		{
			get { return (string) ViewState["BeforeMoveForward"]; }
			set { ViewState["BeforeMoveForward"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterMoveForward</b> property to specify a JScript function which will execute after the 
		/// move forward operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveForward")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterMoveForward
		{
			get { return (string) ViewState["AfterMoveForward"]; }
			set { ViewState["AfterMoveForward"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeMoveToEnd</b> property to specify a JScript function which will execute before the 
		/// move to end operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>. To cancel the event and the move, return false (or call the <b>oEvent.Cancel</b> method
		/// with true) from your function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go 
		/// on and the move to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeMoveToEnd")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeMoveToEnd
		{
			get { return (string) ViewState["BeforeMoveToEnd"]; }
			set { ViewState["BeforeMoveToEnd"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterMoveToEnd</b> property to specify a JScript function which will execute after the 
		/// move to end operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		///, <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterMoveToEnd")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterMoveToEnd
		{
			get { return (string) ViewState["AfterMoveToEnd"]; }
			set { ViewState["AfterMoveToEnd"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeInsertRow</b> property to specify a JScript function which will execute before the 
		/// insert row operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>. To cancel the event and the insert, return false (or call the <b>oEvent.Cancel</b> method
		/// with true) from your function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go 
		/// on and the operation to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeInsertRow")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeInsertRow
		{
			get { return (string) ViewState["BeforeInsertRow"]; }
			set { ViewState["BeforeInsertRow"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterInsertRow</b> property to specify a JScript function which will execute after the 
		/// insert row operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterInsertRow")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterInsertRow
		{
			get { return (string) ViewState["AfterInsertRow"]; }
			set { ViewState["AfterInsertRow"] = value; }
		}

		/// <summary>
		/// Use the <b>BeforeDeleteRow</b> property to specify a JScript function which will execute before the 
		/// remove selected row operation is carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>. To cancel the event and the row delete, return false (or call the <b>oEvent.Cancel</b> method
		/// with true) from your function. Return true (or call the <b>oEvent.Cancel</b> method with false) to allow the event to go 
		/// on and the operation to occur.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_BeforeDeleteRow")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string BeforeDeleteRow
		{
			get { return (string) ViewState["BeforeDeleteRow"]; }
			set { ViewState["BeforeDeleteRow"] = value; }
		}

		/// <summary>
		/// Use the <b>AfterDeleteRow</b> property to specify a JScript function which will execute after the 
		/// remove row operation has been carried out. We have three arguments that you can use which are <b>oNavBar</b>,
		/// <b>oButton</b>, and <b>oEvent</b>.
		/// </summary>
		[LocalizedDescription("LD_ClientSideEvents_P_AfterDeleteRow")]
		[Editor( ClientSideEventEditor, typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Infragistics.WebUI.Design.ClientSideEventArguments("oNavBar, oButton, oEvent")]
		public string AfterDeleteRow
		{
			get { return (string) ViewState["AfterDeleteRow"]; }
			set { ViewState["AfterDeleteRow"] = value; }
		}

		/// <summary>
		/// Returning an empty string means any string conversion of this object, such as a designer
		/// showing the expandable property, shows no text.
		/// </summary>
		public override string ToString()
		{
			return ""; 
		}

		/// <summary>
		/// This drops only the object's own bag. When a parent is set, the getter never fills this
		/// field, so the values held in the parent's bag stay in place.
		/// </summary>
		public void Reset()
		{
			_viewState = null;
		}

		/// <summary>
		/// This copies every handler into this instance through the setters, so they go into
		/// whichever bag is current. Copying from itself returns early. A null argument throws
		/// NullReferenceException when passin.Click is read.
		/// </summary>
		public ClientSideEvents CopyFrom(ClientSideEvents passin) 
		{
			// Reference equality lets a self-copy skip needless writes.
			if (passin == this) 
			{
				return this;
			}
			
			Click = passin.Click;
			Initialize = passin.Initialize;
			MouseOver = passin.MouseOver;
			MouseOut = passin.MouseOut;
			BeforeMoveToStart = passin.BeforeMoveToStart;
			AfterMoveToStart = passin.AfterMoveToStart;
			BeforeMoveBackward = passin.BeforeMoveBackward;
			AfterMoveBackward = passin.AfterMoveBackward;
			BeforeMovePrev = passin.BeforeMovePrev;
			AfterMovePrev = passin.AfterMovePrev;
			BeforeMoveNext = passin.BeforeMoveNext;
			AfterMoveNext = passin.AfterMoveNext;
			BeforeMoveForward = passin.BeforeMoveForward;
			AfterMoveForward = passin.AfterMoveForward;
			BeforeMoveToEnd = passin.BeforeMoveToEnd;
			AfterMoveToEnd = passin.AfterMoveToEnd;
			BeforeInsertRow = passin.BeforeInsertRow;
			AfterInsertRow = passin.AfterInsertRow;
			BeforeDeleteRow = passin.BeforeDeleteRow;
			AfterDeleteRow = passin.AfterDeleteRow;

			return this;
		}
	
		/// <summary>
		/// This protected flag is what the explicit IStateManager member reports. It is also read
		/// when a private bag is created.
		/// </summary>
		protected bool IsTrackingViewState 
		{
			get { return isTrackingViewState; }
			set { isTrackingViewState = value; }
		}

		/// <summary>
		/// The bag is hidden from the property grid and from designer serialization. Only the event
		/// strings are meant to be persisted.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		protected StateBag ViewState 
		{
			get 
			{ 
				// The field is never filled on the parent path. That path returns the parent's bag
				// on every call, so the field stays null while a parent is set.
				if (_viewState == null) 
				{
					if (parent == null) 
					{
						// The bag is created with keys that ignore case.
						_viewState = new StateBag(false);
						// If tracking began before the bag existed, this catches the bag up.
						// Without it, values set now would not be marked dirty and would not be
						// saved.
						if (IsTrackingViewState) 
						{
							((IStateManager)_viewState).TrackViewState();
						}
					} 
					else 
					{
						// Keys such as "Click" are written straight into the parent's bag. They
						// therefore share its key space with anything else the parent stores.
						return parent.GetVS();
					}
				}

				return _viewState;
			}
		}

		/// <summary>
		/// This marks every key dirty, so the next SaveViewState writes all values, including those
		/// set before tracking started. It acts only on a private bag. When a parent is set, the
		/// field is null and nothing happens.
		/// </summary>
		internal void SetDirty() 
		{
			if (_viewState != null) 
			{
				// The keys are read before the loop. SetItemDirty changes only a flag, not the key
				// set, so enumeration stays valid.
				ICollection keys = _viewState.Keys;
				foreach (string key in keys) 
				{
					_viewState.SetItemDirty(key, true);
				}
			}
		}

		#region IStateManager Members

		/// <summary>
		/// This gives the page framework the same flag that the protected property holds.
		/// </summary>
		bool IStateManager.IsTrackingViewState 
		{
			get { return IsTrackingViewState; }
		}
		
		/// <summary>
		/// Null saved state means nothing was stored, so no bag is forced into existence. When the
		/// bag is loaded, it goes through the getter, which may use the parent's bag.
		/// </summary>
		void IStateManager.LoadViewState(object savedState) 
		{
			if (savedState != null) 
			{
				((IStateManager) ViewState).LoadViewState(savedState);
			}
		}
		
		/// <summary>
		/// This saves only a private bag. With a parent set, or before any property was touched, it
		/// returns null and the parent handles its own state.
		/// </summary>
		object IStateManager.SaveViewState() 
		{
			object state = null;
			if (_viewState != null) 
			{
				state = ((IStateManager)_viewState).SaveViewState();
				return state;
			}
			return null;
		}
		
		/// <summary>
		/// The flag is set first so that a bag created later also tracks. An existing private bag
		/// starts tracking now.
		/// </summary>
		void IStateManager.TrackViewState() 
		{
			IsTrackingViewState = true;
			if (_viewState != null) 
			{
				((IStateManager)_viewState).TrackViewState();
			}
		}

		#endregion
	}

}
