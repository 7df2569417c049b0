using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Resources;
using Infragistics.Shared;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.BaseClasses;
using Infragistics.WebUI.Shared.Serialization;
using Infragistics.WebUI.WebControls;
using System.Web;
using ScriptAssemblyReferenceContainer = Infragistics.WebUI.Shared.Render.ScriptAssemblyReferenceContainer;
using Infragistics.AppStyling.Runtime;

namespace Infragistics.WebUI.WebDialog
{
	/// <summary>
	/// Control that opens a dialog window.
	/// </summary>
	[ToolboxItem( false )]
	[DefaultEvent( "" )]
	[ToolboxData( "<{0}:WebDialogActivator runat=server></{0}:WebDialogActivator>" )]
	[DefaultProperty( "" )]
	[ParseChildren( true )]
	internal class WebDialogActivator : SmartWebControl
	{
		/// <summary>
		/// Keys under which the properties are stored in the control's state; renaming one loses
		/// values saved under the old key.
		/// </summary>
		const string ContentUrlId = "ContentUrl";
		const string NameId = "Name";
		const string CaptionId = "Caption";
		const string FormWidthId = "FormWidth";
		const string FormHeightId = "FormHeight";
                const string ModalityId = "Modality";
		/// <summary>
		/// The default fields are never assigned, so unset string properties return null and sizes
		/// return 0.
		/// </summary>
		string defaultContentUrl;
		string defaultName;
		string defaultCaption;
		int defaultFormWidth;
		int defaultFormHeight;
		/// <summary>
		/// Modality falls back to SingleInstanceModal when none has been stored.
		/// </summary>
		DialogModality defaultModality = DialogModality.SingleInstanceModal;

		/// <summary>
		/// Constructor
		/// </summary>
		public WebDialogActivator () : base ()
		{
			// The key and file names tie this control to its client script; the resource name must
			// match the embedded script's manifest name.
			this.clientScriptRegisterKey = "ig_webdialog";
			this.javaScriptFile = "ig_webdialog.js";
			this.defaultJavaScriptFileName = "";

			this.resourceJavaScript = "Infragistics.WebUI.WebSchedule.js.ig_webdialog.js";
		}

		/// <summary>
		/// Override that properly builds the sub objects
		/// </summary>
		/// <param name="id">string identifier of the sub object</param>
		/// <returns></returns>
		protected override IStateManager CreateSubObject (string id)
		{
			// Rebuilding the "ClientEvents" sub object through the property keeps it attached to
			// this control when state is restored.
			if (id == "ClientEvents")
				return this.ClientEvents;

			return base.CreateSubObject (id);
		}
		
		/// <summary>
		/// Constructs a WebDialogActivatorRenderer object and returns a reference to that new renderer object.
		/// </summary>
		/// <returns>A WebDialogActivatorRenderer object.</returns>
		protected override SmartRenderer CreateRenderer ()
		{
			return new WebDialogActivatorRenderer (this, this.WebAgent);
		}

		/// <summary>
		/// Method which is called just before the control starts its rendering process.
		/// </summary>
		/// <param name="e">Typically Event.Empty</param>
		protected override void OnPreRender(EventArgs e)
		{
			// The renderer is made sure of and its pre-render run after the base pre-render, so it
			// sees the finished control state.
			base.OnPreRender (e);
			this.EnsureRenderer();
			this.renderer.PreRender();
		}

		/// <summary>
		/// Method that initiates the render action and contains all the write statements for the control.
		/// </summary>
		/// <param name="writer">The writer object that is used for building the control.</param>
		protected override void RenderContents (HtmlTextWriter writer)
		{
			this.EnsureRenderer ();
			this.renderer.RenderContents (writer);
			// Contents come first, then the client-side create call, then the post data field;
			// this renderer's RenderContents writes nothing.
			this.renderer.RenderControlCreate (writer, "WebDialogActivator");
			this.renderer.RenderPostDataField(writer);
		}

		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets ContentUrl for associated dialog window.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Behavior")]
		[LocalizedDescription("LC_WebDialogActivator_P_ContentUrl")]
		[NotifyParentProperty(true)]
		public string ContentUrl
		{
			// Returns null when no URL has been set; the renderer sends such a null as an empty
			// string.
			get { return (string)base.GetValue(ContentUrlId, this.defaultContentUrl); }
			set	{ base.SetValue(ContentUrlId, value); }
		}
  
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets Name for associated dialog window.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Appearance")]
		[DefaultValue("")]
		[LocalizedDescription("LC_WebDialogActivator_P_Name")]
		[NotifyParentProperty(true)]
		public string Name
		{
			get { return (string)base.GetValue(NameId, this.defaultName); }
			set { base.SetValue(NameId, value); }
		}


		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets Caption for the dialog window.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Appearance")]
		[DefaultValue("")]
		[LocalizedDescription("LC_WebDialogActivator_P_Caption")]
		[NotifyParentProperty(true)]
		public string Caption
		{
			get { return (string)base.GetValue(CaptionId, this.defaultCaption); }
			set	{ base.SetValue(CaptionId, value); }
		}

		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets desired width of the dialog window in points.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Appearance")]
		[LocalizedDescription("LC_WebDialogActivator_P_FormWidth")]
		[NotifyParentProperty(true)]
		public int FormWidth
		{
			// Width and height fall back to 0 when unset and are passed to the client unchecked.
			get { return (int)base.GetValue(FormWidthId, this.defaultFormWidth); }
			set	{ base.SetValue(FormWidthId, value); }
		}
   
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets desired height of the dialog window in points.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Appearance")]
		[LocalizedDescription("LC_WebDialogActivator_P_FormHeight")]
		[NotifyParentProperty(true)]
		public int FormHeight
		{
			get { return (int)base.GetValue(FormHeightId, this.defaultFormHeight); }
			set	{ base.SetValue(FormHeightId, value); }
		}

		/// <summary>
		/// The mode of the modal dialog - non-exclusive or exclusive
		/// </summary>
		[LocalizedCategory("Behavior")]
		[LocalizedDescription("The mode of the Dialog")]
		[NotifyParentProperty(true)]
		public DialogModality Modality 
		{

                    // The cast assumes the stored value is a DialogModality; a value of another
                    // type throws.
                    get { return (DialogModality)  base.GetValue(ModalityId, this.defaultModality); }
			set	{ base.SetValue(ModalityId, value); }
		}


		/// <summary>
		/// Gets reference to ClientEvents object, which exposes client events available for this control.
		/// </summary>
		[LocalizedDescription("LC_WebDialogActivator_P_ClientEvents")]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public WebDialogActivatorClientEvents ClientEvents 
		{
			// Created lazily and stored as a sub object, so every read returns the same instance
			// once it exists.
			get 
			{ 
				// Make sure that the sub object is created and associated
				// with the parent control.
				WebDialogActivatorClientEvents clientEvents = base.GetSubObject("ClientEvents") as WebDialogActivatorClientEvents;

				if (clientEvents == null)
				{
					// The new object tracks view state only if the control already does, so values
					// set before tracking are not persisted as changes.
					clientEvents = new WebDialogActivatorClientEvents(this, this.IsTrackingViewState);
					base.SetSubObject("ClientEvents", clientEvents);
				}

				return clientEvents;
			}
		}

		/// <summary>
		/// Returns the type of the WebDialogActivator control - ie typeof(WebDialogActivator).
		/// </summary>
		/// <returns>A System.Type object that refers the WebDialogActivator class object - ie typeof(WebDialogActivator).</returns>
		public override Type GetControlType ()
		{
			return typeof(Infragistics.WebUI.WebDialog.WebDialogActivator);
		}
	}
	#region WebDialogActivatorClientEvents
	//  ===========================================================================
	/// <summary>
	/// Client Script events for WebDialogActivator control.<br />
	/// </summary>
	//  ===========================================================================
	public class WebDialogActivatorClientEvents : SmartClientEvents
	{
		internal WebDialogActivatorClientEvents(object owner, bool trackViewState) : base(owner, trackViewState)
		{ }

		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs before dialog window opens.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DialogLoading</b> event occurs before a dialog window opens, set such
		///  as when users click the WebDialogActivator control. 
		/// </para>
		/// </remarks>
		/// <param name="webDialogActivator">The WebDialogActivator object.</param>
		/// <param name="dialog">The WebDialogClient object associated with this event.</param>
		/// <param name="anchor">Reference to the HTML anchor that is used to activate dialog.</param>
		/// <seealso cref="WebDialogActivatorClientEvents"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoaded"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidating"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidated"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosing"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosed"/>

		[DefaultValue( "" )]
		[LocalizedDescription("LC_WebDialogActivator_P_DialogLoading")]
		[NotifyParentProperty(true)]
		public string DialogLoading
		{
			// Event names here use Pascal case, unlike the day view's lower-case names; index 0 is
			// "DialogLoading".
			get { return this.GetValue(s_ClientEventNames[0], string.Empty); }
			set { this.SetValue(s_ClientEventNames[0], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when dialog window finishes loading.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DialogLoaded</b> event occurs after a dialog window loads.
		/// </para>
		/// </remarks>
		/// <param name="webDialogActivator">WebDialogActivator object.</param>
		/// <param name="dialog">The WebDialogClient object associated with this event.</param>
		/// <param name="anchor">Reference to the HTML anchor that is used to activate dialog.</param>
		/// <seealso cref="WebDialogActivatorClientEvents"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoading"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidating"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidated"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosing"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosed"/>

		[DefaultValue( "" )]
		[LocalizedDescription("LC_WebDialogActivator_P_DialogLoaded")]
		[NotifyParentProperty(true)]
		public string DialogLoaded
		{
			// Index 1 is "DialogLoaded" in the shared name array.
			get { return this.GetValue(s_ClientEventNames[1], string.Empty); }
			set { this.SetValue(s_ClientEventNames[1], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user clicks OK button on the dialog window, before the window closes.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DialogValidating</b> event occurs when user clicks OK button on
		/// the dialog window, before the window closes. Notice that you can cancel the OK
		/// action, thus cancelling the close, by setting event.returnValue to FALSE in our event-handler
		/// script.
		/// </para>
		/// </remarks>
		/// <param name="webDialogActivator">WebDialogActivator object.</param>
		/// <param name="dialog">The WebDialogClient object associated with this event.</param>
		/// <param name="anchor">Reference to the HTML anchor that is used to activate dialog.</param>
		/// <seealso cref="WebDialogActivatorClientEvents"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoading"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoaded"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidated"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosing"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosed"/>

		[DefaultValue( "" )]
		[LocalizedDescription("LC_WebDialogActivator_P_DialogValidating")]
		[NotifyParentProperty(true)]
		public string DialogValidating
		{
			// Index 2 is "DialogValidating".
			get { return this.GetValue(s_ClientEventNames[2], string.Empty); }
			set { this.SetValue(s_ClientEventNames[2], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs after user clicks OK button on the dialog window.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DialogValidated</b> event occurs when user clicks OK button on
		/// the dialog window.
		/// </para>
		/// </remarks>
		/// <param name="webDialogActivator">WebDialogActivator object.</param>
		/// <param name="dialog">The WebDialogClient object associated with this event.</param>
		/// <param name="anchor">Reference to the HTML anchor that is used to activate dialog.</param>
		/// <seealso cref="WebDialogActivatorClientEvents"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoading"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoaded"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidating"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosing"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosed"/>

		[DefaultValue( "" )]
		[LocalizedDescription("LC_WebDialogActivator_P_DialogValidated")]
		[NotifyParentProperty(true)]
		public string DialogValidated
		{
			// Index 3 is "DialogValidated".
			get { return this.GetValue(s_ClientEventNames[3], string.Empty); }
			set { this.SetValue(s_ClientEventNames[3], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user clicks Close window button (upper right corner of the window).
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DialogClosing</b> event occurs when user clicks Close window button,
		/// before closing the dialog window.
		/// </para>
		/// </remarks>
		/// <param name="webDialogActivator">WebDialogActivator object.</param>
		/// <param name="dialog">The WebDialogClient object associated with this event.</param>
		/// <param name="anchor">Reference to the HTML anchor that is used to activate dialog.</param>
		/// <seealso cref="WebDialogActivatorClientEvents"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoading"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoaded"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidating"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidated"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosed"/>

		[DefaultValue( "" )]
		[LocalizedDescription("LC_WebDialogActivator_P_DialogClosing")]
		[NotifyParentProperty(true)]
		public string DialogClosing
		{
			// Index 4 is "DialogClosing".
			get { return this.GetValue(s_ClientEventNames[4], string.Empty); }
			set { this.SetValue(s_ClientEventNames[4], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when dialog window closes.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DialogClosed</b> event occurs after user clicks Close window
		/// button, once the window closes.
		/// </para>
		/// </remarks>
		/// <param name="webDialogActivator">WebDialogActivator object.</param>
		/// <param name="dialog">The WebDialogClient object associated with this event.</param>
		/// <param name="anchor">Reference to the HTML anchor that is used to activate dialog.</param>
		/// <seealso cref="WebDialogActivatorClientEvents"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoading"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogLoaded"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidating"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogValidated"/>
		/// <seealso cref="WebDialogActivatorClientEvents.DialogClosing"/>

		[DefaultValue( "" )]
		[LocalizedDescription("LC_WebDialogActivator_P_DialogClosed")]
		[NotifyParentProperty(true)]
		public string DialogClosed
		{
			// Index 5 is "DialogClosed", the last entry.
			get { return this.GetValue(s_ClientEventNames[5], string.Empty); }
			set { this.SetValue(s_ClientEventNames[5], value); }
		}

		/// <summary>
		/// Gets client event names.
		/// </summary>
		protected override String[] GetClientEventNameList()
		{
			return s_ClientEventNames;
		}

		/// <summary>
		/// The property getters and setters index this array, so entries must stay in this order.
		/// </summary>
		static readonly string[] s_ClientEventNames = 
			new string[] { 
																 "DialogLoading", 
																 "DialogLoaded", 
																 "DialogValidating", 
																 "DialogValidated", 
																 "DialogClosing", 
																 "DialogClosed", 
														 };

	}
	#endregion

	#region WebDialogActivatorRenderer
	//  ===========================================================================
	//
	//  WebDialogActivatorRenderer
	//
	//  ===========================================================================
	/// <summary>
	/// Class responsible for generate all the HTML.
	/// </summary>
	public class WebDialogActivatorRenderer : SmartRenderer
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="smartWebControl">A WebDialogActivator object.</param>
		/// <param name="webAgent">System.WebAgent object.</param>
		public WebDialogActivatorRenderer (SmartWebControl smartWebControl, WebAgent webAgent) : base (smartWebControl, webAgent)
		{
		}

		/// <summary>
		/// Render the control properties.
		/// </summary>
		protected override void RenderControlProperties (ArrayList propertyList, StringBuilder buffer)
		{
			// A null URL and a null caption are sent as empty strings so the client always
			// receives the same number of positional values.
			if ( ((WebDialogActivator)this.smartWebControl).ContentUrl != null)
			{
				propertyList.Add ( ((WebDialogActivator)this.smartWebControl).ContentUrl.ToString() );
			}			
			else
			{
				propertyList.Add (string.Empty);														
			}

			if ( ((WebDialogActivator)this.smartWebControl).Caption != null)
			{
				propertyList.Add ( ((WebDialogActivator)this.smartWebControl).Caption.ToString() );
			}			
			else
			{
				propertyList.Add (string.Empty);														
			}

			// Width, height and modality follow the URL and caption; the client reads them in this
			// order.
			propertyList.Add ( ((WebDialogActivator)this.smartWebControl).FormWidth );
			propertyList.Add ( ((WebDialogActivator)this.smartWebControl).FormHeight );
			propertyList.Add ( ((WebDialogActivator)this.smartWebControl).Modality);

			base.RenderControlProperties (propertyList, buffer);
		}

		/// <summary>
		/// Method that will render the HTML.
		/// </summary>
		/// <param name="writer">The object that is reponsible for the content creation.
		/// </param>
		public override void RenderContents(HtmlTextWriter writer)
		{
		}
	}
	#endregion
}
