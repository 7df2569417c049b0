using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Runs a control built on the framework: it holds the control's values (by property index or by
	/// name, kept in view state), writes the control's client state into a hidden field with the
	/// script that creates the client object, registers the control's scripts and style sheet, and
	/// on postback reads the changed client state and raises the server events it queued.
	/// </summary>
	public partial class RunBot : IProvideAppStyling
	{
		#region Constants

		/// <summary>
		/// The suffix of the hidden field that carries the client state.
		/// </summary>
		internal const string ClientStateSuffix = "_clientState";

		/// <summary>
		/// The client type a control is created as when its bot names none.
		/// </summary>
		internal const string DefaultClientType = "Infragistics.Web.UI.ControlMain";

		/// <summary>
		/// The folders the framework's style sheets and images are embedded in.
		/// </summary>
		internal const string StyleFolder = "Infragistics.Web.UI.Styles";
		internal const string ImageFolder = "Infragistics.Web.UI.Images";

		#endregion // Constants

		#region Members

		private readonly IControlMain _iControlMain;
		private StateBag _values;
		private bool _isTrackingViewState;
		private readonly List<Pair> _eventList = new List<Pair>();
		private ClientStateWriter _clientState;
		private StyleBot _styleBot;
		private bool _appStyleInfoRead;
		private AppStyleInfo _appStyleInfo;

		#endregion // Members

		#region Constructor

		/// <summary>
		/// Creates the bot of a control.
		/// </summary>
		public RunBot(IControlMain iControlMain)
		{
			_iControlMain = iControlMain;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The control this bot runs.
		/// </summary>
		public WebControl Control
		{
			get { return _iControlMain as WebControl; }
		}

		/// <summary>
		/// The number of positional values the control sends to the client.
		/// </summary>
		protected virtual int PropCount
		{
			get { return 0; }
		}

		/// <summary>
		/// The events queued while the posted client state was read, raised in
		/// RaisePostDataChangedEvent.
		/// </summary>
		protected internal List<Pair> EventList
		{
			get { return _eventList; }
		}

		/// <summary>
		/// Gives the css classes of the control's style roles.
		/// </summary>
		internal StyleBot StyleBot
		{
			get
			{
				if (_styleBot == null)
					_styleBot = new StyleBot(this);
				return _styleBot;
			}
		}

		internal AppStyleInfo StyleInfo
		{
			get
			{
				if (!_appStyleInfoRead)
				{
					_appStyleInfoRead = true;
					_appStyleInfo = this.AppStyleInfo();
				}
				return _appStyleInfo;
			}
		}

		AppStyleInfo IProvideAppStyling.AppStyleInfo
		{
			get { return this.StyleInfo; }
		}

		private StateBag Values
		{
			get
			{
				if (_values == null)
				{
					_values = new StateBag();
					if (_isTrackingViewState)
						((IStateManager)_values).TrackViewState();
				}
				return _values;
			}
		}

		#endregion // Properties

		#region Values

		/// <summary>
		/// The value stored at a property index, or defaultValue.
		/// </summary>
		public T GetValue<T>(int id, T defaultValue)
		{
			return ValueConverter.Convert(_values == null ? null : _values[ObjectBase.IndexKey(id)], defaultValue);
		}

		/// <summary>
		/// The value stored under a name, or defaultValue.
		/// </summary>
		public T GetValue<T>(string id, T defaultValue)
		{
			return ValueConverter.Convert(_values == null ? null : _values[id], defaultValue);
		}

		/// <summary>
		/// Stores a value at a property index; null removes it.
		/// </summary>
		public void SetValue(int id, object value)
		{
			this.SetValue(ObjectBase.IndexKey(id), value);
		}

		/// <summary>
		/// Stores a value under a name; null removes it.
		/// </summary>
		public void SetValue(string id, object value)
		{
			if (value == null)
				this.Values.Remove(id);
			else
				this.Values[id] = value;
		}

		#endregion // Values

		#region View state

		internal void TrackViewState()
		{
			_isTrackingViewState = true;
			if (_values != null)
				((IStateManager)_values).TrackViewState();
		}

		internal object SaveViewState()
		{
			this.OnSavingState();
			return _values == null ? null : ((IStateManager)_values).SaveViewState();
		}

		internal void LoadViewState(object savedState)
		{
			this.OnViewStateLoaded();
			if (savedState != null)
				((IStateManager)this.Values).LoadViewState(savedState);
		}

		/// <summary>
		/// Called before the values are saved, for a bot that keeps some of its values elsewhere
		/// to store them.
		/// </summary>
		protected virtual void OnSavingState()
		{
		}

		#endregion // View state

		#region Scripts and styles

		/// <summary>
		/// Adds the control's client scripts, after the framework's own.
		/// </summary>
		protected virtual void RegisterScripts(List<ScriptReference> scriptReferences)
		{
		}

		/// <summary>
		/// Names the client object the init script creates (its type and name).
		/// </summary>
		protected internal virtual void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
		{
		}

		/// <summary>
		/// A script embedded in this assembly, in folder.
		/// </summary>
		protected ScriptReference ResolveScriptReference(string folder, string releaseFolder, string name)
		{
			return ControlRunBot.ResolveScriptReference(folder, releaseFolder, name);
		}

		/// <summary>
		/// The style roles of the control, its style sheet and the css class prefix; none by default.
		/// </summary>
		protected virtual AppStyleInfo AppStyleInfo()
		{
			return null;
		}

		/// <summary>
		/// Registers the scripts and the style sheet with the page, and the postback function the
		/// client object posts with.
		/// </summary>
		internal void RegisterClientResources()
		{
			Page page = this.Control.Page;
			List<ScriptReference> scripts = new List<ScriptReference>();
			scripts.Add(ControlRunBot.ResolveScriptReference(FrameworkAssemblyRef.CoreScriptFolder, FrameworkAssemblyRef.CoreScriptFolder_release, FrameworkAssemblyRef.ControlMain));
			this.RegisterScripts(scripts);
			foreach (ScriptReference script in scripts)
			{
				string url = ResourceUrl(page, script);
				if (url != null)
					page.ClientScript.RegisterClientScriptInclude(typeof(RunBot), url, url);
			}
			AppStyleInfo info = this.StyleInfo;
			if (info != null && !string.IsNullOrEmpty(info.CssFileName))
			{
				string url = page.ClientScript.GetWebResourceUrl(typeof(RunBot), StyleFolder + "." + info.CssFileName);
				ControlMain main = this.Control as ControlMain;
				if (main != null && main.StyleSetName.Length > 0)
					url = main.StyleSetPath.Replace('\\', '/').TrimEnd('/') + "/" + main.StyleSetName + "/" + info.CssFileName;
				string key = "igcss:" + info.CssFileName;
				if (page.Header != null)
				{
					if (page.Items[key] == null)
					{
						page.Items[key] = url;
						HtmlLink link = new HtmlLink();
						link.Href = url;
						link.Attributes["rel"] = "stylesheet";
						link.Attributes["type"] = "text/css";
						page.Header.Controls.Add(link);
					}
				}
				else
					page.ClientScript.RegisterClientScriptBlock(typeof(RunBot), key, "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\" />", false);
			}
			page.ClientScript.GetPostBackEventReference(this.Control, string.Empty);
		}

		private static string ResourceUrl(Page page, ScriptReference script)
		{
			if (!string.IsNullOrEmpty(script.Path))
				return page.ResolveClientUrl(script.Path);
			Assembly assembly = string.IsNullOrEmpty(script.Assembly) ? typeof(RunBot).Assembly : Assembly.Load(script.Assembly);
			Type[] types = assembly == typeof(RunBot).Assembly ? new Type[] { typeof(RunBot) } : assembly.GetExportedTypes();
			return types.Length == 0 ? null : page.ClientScript.GetWebResourceUrl(types[0], script.Name);
		}

		/// <summary>
		/// The url of an image embedded in the framework's image folder; the bare name outside a page.
		/// </summary>
		internal string ImageUrl(string imageName)
		{
			Page page = this.Control == null ? null : this.Control.Page;
			if (page == null)
				return imageName;
			return page.ClientScript.GetWebResourceUrl(typeof(RunBot), ImageFolder + "." + imageName);
		}

		#endregion // Scripts and styles

		#region Client state

		/// <summary>
		/// Writes the control's values to its client state.
		/// </summary>
		protected virtual void SaveClientProperties()
		{
			if (_values != null)
				_clientState.WriteValues(_values);
		}

		/// <summary>
		/// Writes a value for the client only, under name.
		/// </summary>
		protected void WriteClientOnlyProperty(string name, object value)
		{
			_clientState.WriteNamed(name, value);
		}

		/// <summary>
		/// Adds the sub-objects whose state goes to the client inside the control's.
		/// </summary>
		protected virtual void SaveClientObjects(ArrayList propertyObjectList)
		{
		}

		/// <summary>
		/// The control's client state, as the JSON of the hidden field.
		/// </summary>
		internal string SaveClientState()
		{
			_clientState = new ClientStateWriter(this.PropCount);
			try
			{
				this.EnsureFlags();
				this.SaveClientProperties();
				ArrayList objects = new ArrayList();
				this.SaveClientObjects(objects);
				_clientState.WriteObjects(objects);
				ControlMain control = this.Control as ControlMain;
				if (control != null)
					_clientState.WriteEvents(control.ClientEventsForClient);
				return this.SerializeClientState(_clientState.ToState(null));
			}
			finally
			{
				_clientState = null;
			}
		}

		/// <summary>
		/// Writes the hidden field with the client state and the script that creates the client
		/// object from it.
		/// </summary>
		internal void RenderClientState(HtmlTextWriter writer)
		{
			WebControl control = this.Control;
			string clientID = control.ClientID ?? control.ID;
			string uniqueID = control.UniqueID ?? control.ID;
			string state = this.SaveClientState();

			writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
			writer.AddAttribute(HtmlTextWriterAttribute.Id, clientID + ClientStateSuffix);
			writer.AddAttribute(HtmlTextWriterAttribute.Name, uniqueID + ClientStateSuffix);
			writer.AddAttribute(HtmlTextWriterAttribute.Value, state);
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();

			ScriptBehaviorDescriptor descriptor = new ScriptBehaviorDescriptor(DefaultClientType, clientID);
			this.PopulateScriptDescriptor(descriptor);
			JavaScriptSerializer json = new JavaScriptSerializer();
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
			writer.RenderBeginTag(HtmlTextWriterTag.Script);
			writer.Write("ig_initControl(" + json.Serialize(descriptor.Type) + "," + json.Serialize(clientID) + "," + json.Serialize(uniqueID) + "," + json.Serialize(descriptor.Name ?? clientID) + ");");
			writer.RenderEndTag();
		}

		/// <summary>
		/// Reads the posted client state; true when it queued server events.
		/// </summary>
		internal bool LoadClientState(string json)
		{
			if (string.IsNullOrEmpty(json))
				return false;
			IDictionary state = new JavaScriptSerializer().DeserializeObject(json) as IDictionary;
			if (state == null)
				return false;
			this.LoadClientState(state);
			this.LoadClientStateParts(state);
			return _eventList.Count > 0;
		}

		/// <summary>
		/// Hands each posted positional value that differs from the control's to
		/// LoadPositionalProperty, which queues the events the change raises (reading the old value
		/// from the control), then stores it.
		/// </summary>
		protected virtual void LoadClientState(IDictionary state)
		{
			IList positional = state["p"] as IList;
			if (positional == null)
				return;
			for (int i = 0; i < positional.Count && i < this.PropCount; i++)
			{
				string key = ObjectBase.IndexKey(i);
				object current = _values == null ? null : _values[key];
				if (!ValueConverter.Differs(positional[i], current))
					continue;
				object value = ValueConverter.FromClient(positional[i], current);
				this.LoadPositionalProperty(i, value);
				this.SetValue(key, value);
			}
		}

		/// <summary>
		/// A posted positional value that changed; queues the events it raises.
		/// </summary>
		protected virtual void LoadPositionalProperty(int index, object value)
		{
		}

		/// <summary>
		/// Raises the events queued while the posted client state was read.
		/// </summary>
		protected virtual void RaisePostDataChangedEvent()
		{
		}

		internal void RaisePostDataChanged()
		{
			try
			{
				this.RaisePostDataChangedEvent();
			}
			finally
			{
				_eventList.Clear();
			}
		}

		#endregion // Client state

		#region Rendering helpers

		/// <summary>
		/// Adds an attribute the client script finds the element's part by.
		/// </summary>
		public static void AddXAttribute(HtmlTextWriter writer, string name, string value)
		{
			writer.AddAttribute(name, value);
		}

		/// <summary>
		/// Makes the pane's template content: a container the template is instantiated in, added to
		/// the pane.
		/// </summary>
		public void InstantiateTemplate(ContentPane pane, ITemplate template)
		{
			if (pane.TemplateContainer != null || template == null)
				return;
			PlaceHolder container = new PlaceHolder();
			template.InstantiateIn(container);
			pane.Controls.Add(container);
			pane.TemplateContainer = container;
		}

		#endregion // Rendering helpers
	}
}
