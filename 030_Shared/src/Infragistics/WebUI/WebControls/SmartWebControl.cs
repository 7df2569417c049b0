using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// Base of the controls drawn by a renderer: values and sub-objects (styles, client events)
	/// kept in view state by id, the renderer and the agent serving its styles, the control's
	/// script and style sheet files, the client state posted back as XML, and the licence check
	/// of a control class that declares a licence provider, when it joins a page.
	/// </summary>
	public abstract partial class SmartWebControl : WebControlBase, IPostBackDataHandler, IPostBackEventHandler, IProvideImageDirectoryResolution, IUltraLicensedComponent
	{
		#region Members

		/// <summary>
		/// The key the control's script is registered under, once per page.
		/// </summary>
		protected internal string clientScriptRegisterKey = string.Empty;
		protected internal string defaultJavaScriptFileName = string.Empty;
		protected internal string defaultStyleSheetFileName = string.Empty;

		/// <summary>
		/// The control's kind in the style sets (StyleInfoNames).
		/// </summary>
		protected internal string styleInfoName = string.Empty;

		/// <summary>
		/// The file name of the control's script, and the name of the embedded one.
		/// </summary>
		protected internal string javaScriptFile = string.Empty;
		protected internal string resourceJavaScript = string.Empty;

		protected internal SmartRenderer renderer;

		private WebAgent webAgent;
		private Hashtable subObjects;

		/// <summary>
		/// States loaded for sub-objects the control had not made; each is handed on when the
		/// sub-object is set.
		/// </summary>
		private Hashtable pendingSubStates;
		private UltraLicense license;
		private ArrayList postedEvents;

		#endregion Members

		#region Constructor

		protected SmartWebControl() : base(HtmlTextWriterTag.Div)
		{
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// The agent serving the control's styles.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public WebAgent WebAgent
		{
			get
			{
				if (this.webAgent == null)
					this.webAgent = new WebAgent(this, this.styleInfoName);
				return this.webAgent;
			}
		}

		/// <summary>
		/// The control's script file; empty for the embedded one.
		/// </summary>
		[Category("JavaScript Files")]
		public virtual string JavaScriptFileName
		{
			get { return this.GetValue("JavaScriptFileName", this.defaultJavaScriptFileName); }
			set { this.SetValue("JavaScriptFileName", value); }
		}

		/// <summary>
		/// The control's style sheet; empty for the embedded one.
		/// </summary>
		[Category("JavaScript Files")]
		public virtual string StyleSheetFileName
		{
			get { return this.GetValue("StyleSheetFileName", this.defaultStyleSheetFileName); }
			set { this.SetValue("StyleSheetFileName", value); }
		}

		/// <summary>
		/// The folder of the control's images; empty for the embedded ones.
		/// </summary>
		[DefaultValue("")]
		[UrlProperty]
		public virtual string ImageDirectory
		{
			get { return this.GetValue("ImageDirectory", string.Empty); }
			set { this.SetValue("ImageDirectory", value); }
		}

		/// <summary>
		/// The browser of the request.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ClientBrowser Client
		{
			get { return ClientBrowser.Current; }
		}

		/// <summary>
		/// The prefix of the class names the control gives its styles.
		/// </summary>
		protected virtual string ControlPrefix
		{
			get { return string.Empty; }
		}

		UltraLicense IUltraLicensedComponent.License
		{
			get { return this.license; }
		}

		/// <summary>
		/// The client events kept as the "ClientEvents" sub-object, once the control made them.
		/// </summary>
		internal SmartClientEvents ClientEventsObject
		{
			get { return this.GetSubObject("ClientEvents") as SmartClientEvents; }
		}

		#endregion Properties

		#region Values and sub-objects

		protected object GetValue(string id, object defaultValue)
		{
			object value = this.ViewState[id];
			return value == null ? defaultValue : value;
		}

		protected string GetValue(string id, string defaultValue)
		{
			string value = this.ViewState[id] as string;
			return value == null ? defaultValue : value;
		}

		protected int GetValue(string id, int defaultValue)
		{
			object value = this.ViewState[id];
			return value is int ? (int)value : defaultValue;
		}

		protected bool GetValue(string id, bool defaultValue)
		{
			object value = this.ViewState[id];
			return value is bool ? (bool)value : defaultValue;
		}

		protected void SetValue(string id, object value)
		{
			this.ViewState[id] = value;
		}

		protected object GetSubObject(string id)
		{
			return this.subObjects == null ? null : this.subObjects[id];
		}

		/// <summary>
		/// Keeps a sub-object under id; it tracks its changes when the control does.
		/// </summary>
		protected void SetSubObject(string id, IStateManager subObject)
		{
			if (this.subObjects == null)
				this.subObjects = new Hashtable();
			this.subObjects[id] = subObject;
			if (subObject == null)
				return;
			if (this.pendingSubStates != null && this.pendingSubStates.ContainsKey(id))
			{
				subObject.LoadViewState(this.pendingSubStates[id]);
				this.pendingSubStates.Remove(id);
			}
			if (this.IsTrackingViewState)
				subObject.TrackViewState();
		}

		/// <summary>
		/// The sub-object that takes the state saved under id when the control has not made it
		/// yet; the control's property making it, in the overrides.
		/// </summary>
		protected virtual IStateManager CreateSubObject(string id)
		{
			return null;
		}

		/// <summary>
		/// Tells the designer, when there is one, that the named property changed.
		/// </summary>
		protected void UpdateDesigner(string propertyName)
		{
			Infragistics.WebUI.Shared.Style.UpdateDesigner(this, propertyName);
		}

		#endregion Values and sub-objects

		#region Styles and renderer

		/// <summary>
		/// Gives a style its default class: the control's prefix and the style's id.
		/// </summary>
		protected void InitializeStyle(string styleId, Infragistics.WebUI.Shared.Style style)
		{
			if (style != null)
				style.DefaultClassName = this.ControlPrefix + styleId;
		}

		/// <summary>
		/// Has the renderer take the control's styles for this rendering.
		/// </summary>
		protected virtual void InitializeStyles()
		{
			this.EnsureRenderer();
			this.renderer.InitStyles();
		}

		protected abstract SmartRenderer CreateRenderer();

		protected void EnsureRenderer()
		{
			if (this.renderer == null)
				this.renderer = this.CreateRenderer();
		}

		/// <summary>
		/// The embedded style sheet for the style sheet named; null when the name is a file of the
		/// site.
		/// </summary>
		protected virtual string GetResourceCss(string cssStyleSheetName)
		{
			return null;
		}

		internal string ResolveResourceCss()
		{
			return this.GetResourceCss(this.StyleSheetFileName == null ? string.Empty : this.StyleSheetFileName);
		}

		/// <summary>
		/// The control type the style sets and resources are looked up for.
		/// </summary>
		public virtual Type GetControlType()
		{
			return this.GetType();
		}

		/// <summary>
		/// The URL of one of the control's images: a path as given, else the file in the image
		/// directory, else the embedded image (the control type's namespace, ".Images.", the file).
		/// </summary>
		public virtual string ResolveImageUrl(string imageFileName)
		{
			if (imageFileName == null || imageFileName.Length == 0)
				return string.Empty;
			if (imageFileName.IndexOf('/') >= 0 || imageFileName.IndexOf(':') >= 0)
				return this.ResolveClientUrl(imageFileName);
			string directory = this.ImageDirectory;
			if (directory.Length > 0)
				return this.ResolveClientUrl(directory.EndsWith("/") ? directory + imageFileName : directory + "/" + imageFileName);
			Type type = this.GetControlType();
			string resource = type.Namespace + ".Images." + imageFileName;
			if (this.Page != null && type.Assembly.GetManifestResourceInfo(resource) != null)
				return this.Page.ClientScript.GetWebResourceUrl(type, resource);
			return imageFileName;
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			if (this.ID != null)
				writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientID);
			this.WebAgent.StyleContext.ApplyStyles(writer, this.ControlStyle as Infragistics.WebUI.Shared.Style);
			if (this.ToolTip.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Title, this.ToolTip);
			foreach (string key in this.Attributes.Keys)
				writer.AddAttribute(key, this.Attributes[key]);
		}

		#endregion Styles and renderer

		#region Page life cycle

		/// <summary>
		/// A control class that declares a licence provider is validated here, as it joins a page.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			if (this.GetType().IsDefined(typeof(LicenseProviderAttribute), true))
				this.license = LicenseManager.Validate(this.GetType(), this) as UltraLicense;
			base.OnInit(e);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			this.EnsureRenderer();
			this.InitializeStyles();
			this.renderer.PreRender();
		}

		#endregion Page life cycle

		#region View state

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (this.subObjects != null)
				foreach (IStateManager subObject in this.subObjects.Values)
					if (subObject != null)
						subObject.TrackViewState();
		}

		protected override object SaveViewState()
		{
			object state = base.SaveViewState();
			Hashtable subStates = null;
			if (this.subObjects != null)
				foreach (DictionaryEntry entry in this.subObjects)
				{
					object subState = entry.Value == null ? null : ((IStateManager)entry.Value).SaveViewState();
					if (subState == null)
						continue;
					if (subStates == null)
						subStates = new Hashtable();
					subStates[entry.Key] = subState;
				}
			return state == null && subStates == null ? null : new Pair(state, subStates);
		}

		/// <summary>
		/// Loads the control's values and, by id, the states of its sub-objects, making those the
		/// control has not made yet through CreateSubObject; a state no sub-object takes yet waits
		/// for the sub-object to be set.
		/// </summary>
		protected override void LoadViewState(object savedState)
		{
			Pair state = savedState as Pair;
			if (state == null)
				return;
			base.LoadViewState(state.First);
			Hashtable subStates = state.Second as Hashtable;
			if (subStates == null)
				return;
			foreach (DictionaryEntry entry in subStates)
			{
				string id = (string)entry.Key;
				IStateManager subObject = this.GetSubObject(id) as IStateManager;
				if (subObject == null)
					subObject = this.CreateSubObject(id);
				if (subObject != null)
					subObject.LoadViewState(entry.Value);
				else
				{
					if (this.pendingSubStates == null)
						this.pendingSubStates = new Hashtable();
					this.pendingSubStates[id] = entry.Value;
				}
			}
		}

		#endregion View state

		#region Post back

		/// <summary>
		/// The client state posted for the control, as the nodes of an XML element, URL-encoded
		/// (in the hidden field the renderer writes under the control's UniqueID): each node goes
		/// to OnLoadPostControlState, which lists the events to raise.
		/// </summary>
		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			string data = postCollection[postDataKey];
			if (data == null || data.Trim().Length == 0)
				return false;
			data = HttpUtility.UrlDecode(data);
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			try
			{
				document.LoadXml(data);
			}
			catch (XmlException)
			{
				return false;
			}
			this.postedEvents = new ArrayList();
			foreach (XmlNode node in document.DocumentElement.ChildNodes)
				if (node.NodeType == XmlNodeType.Element)
					this.OnLoadPostControlState(node, this, this.postedEvents);
			return this.postedEvents.Count > 0;
		}

		/// <summary>
		/// Raises the events the posted client state listed.
		/// </summary>
		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{
			if (this.postedEvents == null)
				return;
			ArrayList events = this.postedEvents;
			this.postedEvents = null;
			foreach (string eventArgument in events)
				this.OnRaisePostBackEvent(eventArgument);
		}

		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
		{
			this.OnRaisePostBackEvent(eventArgument);
		}

		protected virtual void OnRaisePostBackEvent(string eventArgument)
		{
		}

		/// <summary>
		/// A node of the posted client state; events to raise afterwards go into eventList.
		/// </summary>
		protected virtual void OnLoadPostControlState(XmlNode xmlNode, object targetObject, ArrayList eventList)
		{
		}

		#endregion Post back
	}
}
