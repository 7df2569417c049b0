using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The base of the controls that wrap a client jQuery widget. A control keeps its settings in
	/// view state; it renders a div and the script that makes the widget on it, with the options
	/// its [WidgetOption] properties and client events hold; on the page it registers jQuery and the
	/// widget's script. A class that declares a licence provider is validated when it joins a page.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public abstract class ClientControlMain : WebControl
	{
		#region Constants

		/// <summary>
		/// The web resource of jQuery, which the widget scripts and the init script use.
		/// </summary>
		internal const string JQueryResource = FrameworkAssemblyRef.SharedScriptFolder + ".jquery.slim.min.js";

		#endregion // Constants

		#region Members

		private ClientControlClientEventsBase _clientEvents;

		#endregion // Members

		#region Constructor

		protected ClientControlMain()
			: base(HtmlTextWriterTag.Div)
		{
		}

		#endregion // Constructor

		#region Widget

		/// <summary>
		/// The name of the client widget the control makes (the jQuery plug-in called on its element).
		/// </summary>
		protected internal abstract string WidgetName { get; }

		/// <summary>
		/// The image shown for the control at design time.
		/// </summary>
		protected virtual string DesignTimeImgSrc
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// The web resource of the widget's script.
		/// </summary>
		internal string WidgetScriptResource
		{
			get { return FrameworkAssemblyRef.SharedScriptFolder + "." + this.WidgetName + ".js"; }
		}

		/// <summary>
		/// Writes the widget's options, separated by commas: each [WidgetOption] property whose value
		/// is not its default value, under the attribute's name or its camel-cased name, then the
		/// client events that have a handler.
		/// </summary>
		protected virtual string WriteOptions()
		{
			StringBuilder options = new StringBuilder();
			foreach (PropertyInfo property in this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				WidgetOption option = (WidgetOption)Attribute.GetCustomAttribute(property, typeof(WidgetOption), true);
				if (option == null)
					continue;
				object value = property.GetValue(this, null);
				DefaultValueAttribute def = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute), true);
				if (value == null || (def != null && value.Equals(def.Value)))
					continue;
				if (options.Length > 0)
					options.Append(',');
				options.Append(option.OptionName ?? ToOptionName(property.Name)).Append(':').Append(ToScript(value));
			}
			IJQueryOption events = this.GetClientEventsObject();
			string handlers = events == null ? string.Empty : events.ToOption();
			if (handlers.Length > 0)
			{
				if (options.Length > 0)
					options.Append(',');
				options.Append(handlers);
			}
			return options.ToString();
		}

		/// <summary>
		/// A name with its first letter in lower case, as the widget's options and events are named.
		/// </summary>
		internal static string ToOptionName(string name)
		{
			return char.ToLowerInvariant(name[0]) + name.Substring(1);
		}

		/// <summary>
		/// The script literal of an option's value: true/false, a number, or a quoted string (a
		/// unit as its text, an enumeration value as its option name).
		/// </summary>
		private static string ToScript(object value)
		{
			if (value is bool)
				return (bool)value ? "true" : "false";
			if (value is IJQueryOption)
				return ((IJQueryOption)value).ToOption();
			if (value is Enum)
				value = ToOptionName(value.ToString());
			else if (value is IFormattable && !(value is Unit))
				return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
			else if (value is Unit)
				value = ((Unit)value).ToString(CultureInfo.InvariantCulture);
			return "'" + HttpUtility.JavaScriptStringEncode(value.ToString()) + "'";
		}

		#endregion // Widget

		#region Values

		/// <summary>
		/// The value stored under id in view state, or def when none is.
		/// </summary>
		protected internal object GetValue(string id, object def)
		{
			return this.ViewState[id] ?? def;
		}

		protected internal string GetValue(string id, string def)
		{
			string value = this.ViewState[id] as string;
			return value ?? def;
		}

		protected internal bool GetValue(string id, bool def)
		{
			object value = this.ViewState[id];
			return value is bool ? (bool)value : def;
		}

		protected internal int GetValue(string id, int def)
		{
			object value = this.ViewState[id];
			return value is int ? (int)value : def;
		}

		protected internal double GetValue(string id, double def)
		{
			object value = this.ViewState[id];
			return value is double ? (double)value : def;
		}

		protected internal Unit GetValue(string id, Unit def)
		{
			object value = this.ViewState[id];
			return value is Unit ? (Unit)value : def;
		}

		/// <summary>
		/// Stores value under id in view state.
		/// </summary>
		protected internal void SetValue(string id, object value)
		{
			this.ViewState[id] = value;
		}

		#endregion // Values

		#region Client events

		/// <summary>
		/// Makes the control's client events; none by default.
		/// </summary>
		protected virtual ClientControlClientEventsBase CreateClientEvents()
		{
			return null;
		}

		/// <summary>
		/// The control's client events, made on first use.
		/// </summary>
		protected ClientControlClientEventsBase GetClientEventsObject()
		{
			if (_clientEvents == null)
				_clientEvents = this.CreateClientEvents();
			return _clientEvents;
		}

		#endregion // Client events

		#region View state

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (_clientEvents != null)
				((IStateManager)_clientEvents).TrackViewState();
		}

		protected override object SaveViewState()
		{
			object state = base.SaveViewState();
			object events = _clientEvents == null ? null : ((IStateManager)_clientEvents).SaveViewState();
			return state == null && events == null ? null : new Pair(state, events);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = savedState as Pair;
			if (state == null)
				return;
			base.LoadViewState(state.First);
			if (state.Second != null && this.GetClientEventsObject() != null)
				((IStateManager)_clientEvents).LoadViewState(state.Second);
		}

		#endregion // View state

		#region Page life cycle

		/// <summary>
		/// Validates the licence of a class that declares a licence provider.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			if (Attribute.IsDefined(this.GetType(), typeof(LicenseProviderAttribute), true))
				LicenseManager.Validate(this.GetType(), this);
			base.OnInit(e);
		}

		/// <summary>
		/// Registers jQuery and the widget's script with the page.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (this.Page != null && !this.DesignMode)
			{
				this.Page.ClientScript.RegisterClientScriptResource(typeof(ClientControlMain), JQueryResource);
				this.Page.ClientScript.RegisterClientScriptResource(typeof(ClientControlMain), this.WidgetScriptResource);
			}
		}

		/// <summary>
		/// Renders the control's element and the script that makes the widget on it once the
		/// document is ready; at design time, the control's image.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			if (this.DesignMode)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.DesignTimeImgSrc);
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, this.WidgetName);
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
				return;
			}
			base.Render(writer);
			writer.Write("<script type=\"text/javascript\">jQuery(function ($) { $('#");
			writer.Write(this.ClientID);
			writer.Write("').");
			writer.Write(this.WidgetName);
			writer.Write("({");
			writer.Write(this.WriteOptions());
			writer.Write("}); });</script>");
		}

		#endregion // Page life cycle
	}
}
