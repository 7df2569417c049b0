using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Script.Serialization;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The rest of the control base: the renderer kept for the render, the style roles, the
	/// server events of posted data, and callbacks. A callback posts the control's state with a
	/// field &lt;id&gt;_callback holding what the client asks (as JSON); the control takes it with the
	/// posted data (CallbackCreated), and instead of the page answers the list its CallbackRender
	/// fills, as a JSON array of strings.
	/// </summary>
	public abstract partial class ControlMain
	{
		#region Members

		/// <summary>
		/// The suffix of the field a callback posts.
		/// </summary>
		internal const string CallbackSuffix = "_callback";

		/// <summary>
		/// Set once the control has been validated and initialized on its page.
		/// </summary>
		internal bool _initCalled;

		private RendererBase _renderer;
		private CallbackObject _callback;

		#endregion // Members

		#region Properties

		/// <summary>
		/// The style set the control takes its look from: its role classes carry the set's name
		/// (none for the default set) and its style sheet is the set's; empty for the control's own.
		/// </summary>
		[DefaultValue("")]
		public string StyleSetName
		{
			get { return this.RunBot.GetValue("StyleSetName", string.Empty); }
			set { this.RunBot.SetValue("StyleSetName", value); }
		}

		/// <summary>
		/// The folder of the style sets (without the set's name).
		/// </summary>
		[DefaultValue("")]
		public string StyleSetPath
		{
			get { return this.RunBot.GetValue("StyleSetPath", string.Empty); }
			set { this.RunBot.SetValue("StyleSetPath", value); }
		}

		/// <summary>
		/// The renderer of the control, made once.
		/// </summary>
		[Browsable(false)]
		protected internal RendererBase Renderer
		{
			get
			{
				if (_renderer == null)
				{
					_renderer = this.CreateRenderer();
					_renderer.Initialize(this);
				}
				return _renderer;
			}
		}

		/// <summary>
		/// Gives the css classes of the control's style roles.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected internal StyleBot StyleBot
		{
			get { return this.RunBot.StyleBot; }
		}

		/// <summary>
		/// Whether the control's scripts are the ones embedded in this assembly.
		/// </summary>
		[DefaultValue(true)]
		public virtual bool EnableEmbeddedJavaScript
		{
			get { return this.RunBot.GetValue("EmbJS", true); }
			set { this.RunBot.SetValue("EmbJS", value); }
		}

		#endregion // Properties

		#region Post data

		/// <summary>
		/// Raises the server events the posted client state queued.
		/// </summary>
		protected virtual void RaisePostDataChangedEvent()
		{
			this.RunBot.HandleRaisePostDataChangedEvent();
		}

		#endregion // Post data

		#region Callbacks

		/// <summary>
		/// The callback of this request; null when the request is no callback to this control.
		/// </summary>
		internal CallbackObject Callback
		{
			get { return _callback; }
		}

		/// <summary>
		/// Called with the callback the client posted, while the posted data is loaded.
		/// </summary>
		protected virtual void CallbackCreated(CallbackObject callbackObject)
		{
		}

		/// <summary>
		/// Fills the callback's return list.
		/// </summary>
		protected virtual void CallbackRender(CallbackObject callbackObject)
		{
		}

		internal void BeginCallback(string json)
		{
			Dictionary<string, object> context = new JavaScriptSerializer().DeserializeObject(json) as Dictionary<string, object>;
			_callback = new CallbackObject(context ?? new Dictionary<string, object>());
			this.CallbackCreated(_callback);
		}

		/// <summary>
		/// The answer to the callback: the return list CallbackRender fills, as JSON.
		/// </summary>
		internal string RenderCallback()
		{
			this.CallbackRender(_callback);
			return new JavaScriptSerializer().Serialize(_callback.ReturnList);
		}

		/// <summary>
		/// In a callback, answers it in place of the page; true when it did.
		/// </summary>
		private bool WriteCallbackResponse()
		{
			if (_callback == null || this.Page == null)
				return false;
			HttpResponse response = this.Page.Response;
			response.Clear();
			response.ContentType = "application/json";
			response.Write(this.RenderCallback());
			response.End();
			return true;
		}

		#endregion // Callbacks
	}
}
