using System;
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
	/// Control that manages a dialog window.
	/// </summary>
	[ToolboxItem( false )]
	[DefaultEvent( "" )]
	[ToolboxData( "<{0}:WebDialogManager runat=server></{0}:WebDialogManager>" )]
	[DefaultProperty( "" )]
	[ParseChildren( true )]
	internal class WebDialogManager : SmartWebControl
	{
		/// <summary>
		/// The same state keys as the activator; the two controls store their settings the same
		/// way.
		/// </summary>
		const string ContentUrlId = "ContentUrl";
		const string NameId = "Name";
		const string CaptionId = "Caption";
		const string FormWidthId = "FormWidth";
		const string FormHeightId = "FormHeight";
		const string ModalityId = "Modality";
		/// <summary>
		/// Never assigned, so unset strings read as null and sizes as 0.
		/// </summary>
		string  defaultContentUrl;
		string defaultName;
		string defaultCaption;
		int defaultFormWidth;
		int defaultFormHeight;
		DialogModality defaultModality = DialogModality.SingleInstanceModal;

		/// <summary>
		/// Constructor
		/// </summary>
		public WebDialogManager () : base ()
		{

		}

		/// <summary>
		/// Overridden. State-managed objects defined in the Properties window are built using this function.
		/// </summary>
		/// <param name="id">A string that identifies the SmartWebControl subobject that should be
		/// created.</param>
		/// <returns>A SmartWebControl subobject named in the parameter <paramref>id</paramref>.</returns>
		protected override IStateManager CreateSubObject (string id)
		{
			if (id == "ClientEvents")
				return this.ClientEvents;

			return base.CreateSubObject (id);
		}	

		/// <summary>
		/// Method for getting the corresponding renderer class.
		/// </summary>
		/// <returns>The WebDialogManagerRenderer class.</returns>
		protected override SmartRenderer CreateRenderer ()
		{
			return new WebDialogManagerRenderer (this, this.WebAgent);
		}
		
		/// <summary>
		/// The renderer runs its pre-render after the base, so it sees the control's final state.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			this.EnsureRenderer();
			this.renderer.PreRender();
		}

		/// <summary>
		/// Main method that actually writes the html source content.
		/// </summary>
		protected override void RenderContents (HtmlTextWriter writer)
		{
			// Unlike the activator, the post data field is written before the contents and create
			// call.
			this.EnsureRenderer ();
			this.renderer.RenderPostDataField(writer);
			this.renderer.RenderContents (writer);
			this.renderer.RenderControlCreate (writer, "WebDialogManager");
		}


		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets ContentUrl for dialog window.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Behavior")]
		[LocalizedDescription("LC_WebDialogManager_P_ContentUrl")]
		[NotifyParentProperty(true)]
		public string ContentUrl 
		{
			// Null when unset.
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
		[LocalizedDescription("LC_WebDialogManager_P_Name")]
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
		[LocalizedDescription("LC_WebDialogManager_P_Caption")]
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
		[LocalizedDescription("LC_WebDialogManager_P_FormWidth")]
		[NotifyParentProperty(true)]
		public int FormWidth
		{
			get { return (int)base.GetValue(FormWidthId, this.defaultFormWidth); }
			set	{ base.SetValue(FormWidthId, value); }
		}
   
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets desired height of the dialog window in points.
		/// </summary>
		//  ------------------------------------------------------------------------
		[LocalizedCategory("Appearance")]
		[LocalizedDescription("LC_WebDialogManager_P_FormHeight")]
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

                    // The cast assumes the stored value is a DialogModality.
                    get { return (DialogModality)  base.GetValue(ModalityId, this.defaultModality); }
			set	{ base.SetValue(ModalityId, value); }
		}

		/// <summary>
		/// Gets reference to ClientEvents object, which exposes client events available for this
		/// control.
		/// </summary>
		[LocalizedDescription("LC_WebDialogManager_P_ClientEvents")]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public WebDialogManagerClientEvents ClientEvents 
		{
			get 
			{ 
				// Make sure that the sub object is created and associated
				// with the parent control.
				WebDialogManagerClientEvents clientEvents = base.GetSubObject("ClientEvents") as WebDialogManagerClientEvents;

				// Created on first access and kept as a sub object; it tracks view state only if
				// the control already does.
				if (clientEvents == null)
				{
					clientEvents = new WebDialogManagerClientEvents(this, this.IsTrackingViewState);
					base.SetSubObject("ClientEvents", clientEvents);
				}

				return clientEvents;
			}
		}
		
		/// <summary>
		/// Returns the type of the WebDialogManager control - ie typeof(WebDialogManager).
		/// </summary>
		/// <returns>A System.Type object that refers the WebDialogManager class object - ie typeof(WebDialogManager).</returns>
		public override Type GetControlType ()
		{
			return typeof(Infragistics.WebUI.WebDialog.WebDialogManager);
		}
	}
}
