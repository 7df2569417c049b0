using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	#region WebDialogWindow

	/// <summary>
	/// A window on the page, with a header (caption, image and buttons), its content pane and a
	/// resizing handle. The client moves and resizes it (its Left, Top, Width and Height come back
	/// as changed values) and changes its state (positional value 1); the server raises Moved,
	/// Resized and StateChanged with the values before and after.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	[ToolboxData("<{0}:WebDialogWindow runat=\"server\" Width=\"400px\" Height=\"300px\"></{0}:WebDialogWindow>")]
	public class WebDialogWindow : LayoutControl
	{
		#region Members

		private const int WindowStateID = 1;
		private const string LeftID = "Left";
		private const string TopID = "Top";
		private const string WidthID = "Width";
		private const string HeightID = "Height";
		private const string ModalTabIndicesID = "ModalTab";
		private const string UseBodyAsParentID = "BodyParent";
		private const string ModalBackgroundCssClassID = "ModalCss";

		private static readonly object MovedEvent = new object();
		private static readonly object ResizedEvent = new object();
		private static readonly object StateChangedEvent = new object();

		/// <summary>
		/// The size a window takes when its Width or Height is not set.
		/// </summary>
		internal static readonly Unit DefaultWidth = Unit.Pixel(400);
		internal static readonly Unit DefaultHeight = Unit.Pixel(300);

		/// <summary>
		/// Set once the client sent the window's size, so that the window renders its size even
		/// where it was not set.
		/// </summary>
		internal bool fixWidthHeight;

		private DialogWindowHeader _header;
		private ContentPane _contentPane;
		private Resizer _resizer;
		private DialogWindowAutoPostBackFlags _autoPostBackFlags;

		#endregion // Members

		#region Position and size

		[DefaultValue(typeof(Unit), "")]
		public Unit Left
		{
			get { return this.RunBot.GetValue(LeftID, Unit.Empty); }
			set { this.RunBot.SetValue(LeftID, value.IsEmpty ? (object)null : value); }
		}

		[DefaultValue(typeof(Unit), "")]
		public Unit Top
		{
			get { return this.RunBot.GetValue(TopID, Unit.Empty); }
			set { this.RunBot.SetValue(TopID, value.IsEmpty ? (object)null : value); }
		}

		public override Unit Width
		{
			get { return this.RunBot.GetValue(WidthID, Unit.Empty); }
			set { this.RunBot.SetValue(WidthID, value.IsEmpty ? (object)null : value); }
		}

		public override Unit Height
		{
			get { return this.RunBot.GetValue(HeightID, Unit.Empty); }
			set { this.RunBot.SetValue(HeightID, value.IsEmpty ? (object)null : value); }
		}

		/// <summary>
		/// The width the window shows with: Width, or the default.
		/// </summary>
		[Browsable(false)]
		public Unit WidthOfControl
		{
			get { return this.Width.IsEmpty ? DefaultWidth : this.Width; }
		}

		[Browsable(false)]
		public Unit HeightOfControl
		{
			get { return this.Height.IsEmpty ? DefaultHeight : this.Height; }
		}

		#endregion // Position and size

		#region State

		/// <summary>
		/// Whether the window shows normally, minimized, maximized, or is closed (hidden).
		/// </summary>
		[DefaultValue(DialogWindowState.Normal)]
		public DialogWindowState WindowState
		{
			get { return this.RunBot.GetValue(WindowStateID, DialogWindowState.Normal); }
			set { this.RunBot.SetValue(WindowStateID, value); }
		}

		/// <summary>
		/// Whether the tab key stays within a modal window.
		/// </summary>
		[DefaultValue(true)]
		public bool ModalTabIndices
		{
			get { return this.RunBot.GetValue(ModalTabIndicesID, true); }
			set { this.RunBot.SetValue(ModalTabIndicesID, value); }
		}

		/// <summary>
		/// Whether the client moves the window to the page's body, outside its form.
		/// </summary>
		[DefaultValue(false)]
		public bool UseBodyAsParent
		{
			get { return this.RunBot.GetValue(UseBodyAsParentID, false); }
			set { this.RunBot.SetValue(UseBodyAsParentID, value); }
		}

		[DefaultValue("")]
		public string ModalBackgroundCssClass
		{
			get { return this.RunBot.GetValue(ModalBackgroundCssClassID, string.Empty); }
			set { this.RunBot.SetValue(ModalBackgroundCssClassID, value); }
		}

		#endregion // State

		#region Parts

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DialogWindowHeader Header
		{
			get
			{
				if (_header == null)
				{
					_header = new DialogWindowHeader();
					if (this.IsTrackingViewState)
						((IStateManager)_header).TrackViewState();
				}
				return _header;
			}
		}

		/// <summary>
		/// The pane holding the window's content (its template).
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ContentPane ContentPane
		{
			get
			{
				if (_contentPane == null)
				{
					_contentPane = this.CreateLayoutPane();
					_contentPane.ID = "ContentPane";
					_contentPane.ControlMain = this;
					this.Controls.Add(_contentPane);
				}
				return _contentPane;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public Resizer Resizer
		{
			get
			{
				if (_resizer == null)
				{
					_resizer = new Resizer();
					if (this.IsTrackingViewState)
						((IStateManager)_resizer).TrackViewState();
				}
				return _resizer;
			}
		}

		public override void EnsureTemplates()
		{
			this.RunBot.InstantiateTemplate(this.ContentPane, this.ContentPane.Template);
		}

		#endregion // Parts

		#region Postback

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DialogWindowAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new DialogWindowAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DialogWindowClientEvents ClientEvents
		{
			get { return (DialogWindowClientEvents)this.GetClientEventsObject(); }
		}

		public event DialogWindowMovedEventHandler Moved
		{
			add { this.Events.AddHandler(MovedEvent, value); }
			remove { this.Events.RemoveHandler(MovedEvent, value); }
		}

		public event DialogWindowResizedEventHandler Resized
		{
			add { this.Events.AddHandler(ResizedEvent, value); }
			remove { this.Events.RemoveHandler(ResizedEvent, value); }
		}

		public event DialogWindowStateChangedEventHandler StateChanged
		{
			add { this.Events.AddHandler(StateChangedEvent, value); }
			remove { this.Events.RemoveHandler(StateChangedEvent, value); }
		}

		protected internal virtual void OnMoved(DialogWindowMovedEventArgs e)
		{
			DialogWindowMovedEventHandler handler = (DialogWindowMovedEventHandler)this.Events[MovedEvent];
			if (handler != null)
				handler(this, e);
		}

		protected internal virtual void OnResized(DialogWindowResizedEventArgs e)
		{
			DialogWindowResizedEventHandler handler = (DialogWindowResizedEventHandler)this.Events[ResizedEvent];
			if (handler != null)
				handler(this, e);
		}

		protected internal virtual void OnStateChanged(DialogWindowStateChangedEventArgs e)
		{
			DialogWindowStateChangedEventHandler handler = (DialogWindowStateChangedEventHandler)this.Events[StateChangedEvent];
			if (handler != null)
				handler(this, e);
		}

		#endregion // Postback

		#region ControlMain

		protected override RunBot CreateRunBot()
		{
			return new DialogWindowBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new DialogWindowRenderer();
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new DialogWindowClientEvents(this, this.IsTrackingViewState);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.Header).TrackViewState();
			((IStateManager)this.Resizer).TrackViewState();
			((IStateManager)this.AutoPostBackFlags).TrackViewState();
		}

		protected override object SaveAdditionalViewState()
		{
			object[] state = { ((IStateManager)this.Header).SaveViewState(), ((IStateManager)this.Resizer).SaveViewState(), ((IStateManager)this.AutoPostBackFlags).SaveViewState() };
			return state[0] == null && state[1] == null && state[2] == null ? null : state;
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			object[] state = (object[])savedState;
			((IStateManager)this.Header).LoadViewState(state[0]);
			((IStateManager)this.Resizer).LoadViewState(state[1]);
			((IStateManager)this.AutoPostBackFlags).LoadViewState(state[2]);
		}

		#endregion // ControlMain
	}

	#endregion // WebDialogWindow

	#region Header and resizer

	/// <summary>
	/// The header of a dialog window: its caption, image, and the buttons it shows.
	/// </summary>
	public class DialogWindowHeader : ObjectBase
	{
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CaptionText
		{
			get { return this.GetValue("cap", string.Empty); }
			set { this.SetValue("cap", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string ImageUrl
		{
			get { return this.GetValue("img", string.Empty); }
			set { this.SetValue("img", value); }
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Visible
		{
			get { return this.GetValue("vis", true); }
			set { this.SetValue("vis", value ? (object)null : false); }
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool CloseBox
		{
			get { return this.GetValue("close", true); }
			set { this.SetValue("close", value ? (object)null : false); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool MaximizeBox
		{
			get { return this.GetValue("max", false); }
			set { this.SetValue("max", value ? (object)true : null); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool MinimizeBox
		{
			get { return this.GetValue("min", false); }
			set { this.SetValue("min", value ? (object)true : null); }
		}

		protected internal override string FullAddress
		{
			get { return "Header"; }
		}

		/// <summary>
		/// The buttons the client wires, as their names joined by '|' (empty when none shows).
		/// </summary>
		public string GetButtonScript()
		{
			StringBuilder buttons = new StringBuilder();
			if (this.MinimizeBox)
				buttons.Append("min|");
			if (this.MaximizeBox)
				buttons.Append("max|");
			if (this.CloseBox)
				buttons.Append("close|");
			return buttons.Length == 0 ? string.Empty : buttons.ToString(0, buttons.Length - 1);
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}

	/// <summary>
	/// The resizing handle of a dialog window: whether it shows, its image and class, the size
	/// limits it keeps to (0 for none), and its tool tip.
	/// </summary>
	public class Resizer : ObjectBase
	{
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get { return this.GetValue("en", false); }
			set { this.SetValue("en", value ? (object)true : null); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CssClass
		{
			get { return this.GetValue("css", string.Empty); }
			set { this.SetValue("css", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string ImageUrl
		{
			get { return this.GetValue("img", string.Empty); }
			set { this.SetValue("img", value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int MinWidth
		{
			get { return this.GetValue("minw", 0); }
			set { this.SetValue("minw", value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int MinHeight
		{
			get { return this.GetValue("minh", 0); }
			set { this.SetValue("minh", value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int MaxWidth
		{
			get { return this.GetValue("maxw", 0); }
			set { this.SetValue("maxw", value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int MaxHeight
		{
			get { return this.GetValue("maxh", 0); }
			set { this.SetValue("maxh", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ToolTip
		{
			get { return this.GetValue("tt", string.Empty); }
			set { this.SetValue("tt", value); }
		}

		/// <summary>
		/// The handle's tool tip.
		/// </summary>
		public string GetToolTip()
		{
			return this.ToolTip;
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}

	#endregion // Header and resizer

	#region Rendering

	/// <summary>
	/// Renders the dialog window: its element (placed at Left and Top, at its size, hidden while
	/// closed) holding its header, its content pane and its resizing handle.
	/// </summary>
	internal class DialogWindowRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebDialogWindow window = (WebDialogWindow)this.Control;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, window.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(0));
			this.AddStyleAttributeToRender(writer);
			if (window.fixWidthHeight && window.Width.IsEmpty)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Width, window.WidthOfControl.ToString(CultureInfo.InvariantCulture));
			if (window.fixWidthHeight && window.Height.IsEmpty)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Height, window.HeightOfControl.ToString(CultureInfo.InvariantCulture));
			if (!window.Left.IsEmpty || !window.Top.IsEmpty)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
			if (!window.Left.IsEmpty)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Left, window.Left.ToString(CultureInfo.InvariantCulture));
			if (!window.Top.IsEmpty)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Top, window.Top.ToString(CultureInfo.InvariantCulture));
			if (window.WindowState == DialogWindowState.Hidden)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
			this.AddXAttribute(writer, "state", ((int)window.WindowState).ToString(CultureInfo.InvariantCulture));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			DialogWindowHeader header = window.Header;
			if (header.Visible)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(1));
				this.AddXAttribute(writer, "mkr", "header");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				if (header.ImageUrl.Length > 0)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(5));
					writer.AddAttribute(HtmlTextWriterAttribute.Src, this.StyleBot.ResolveImageUrl(header.ImageUrl));
					writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
					writer.RenderBeginTag(HtmlTextWriterTag.Img);
					writer.RenderEndTag();
				}
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(6));
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.WriteEncodedText(header.CaptionText);
				writer.RenderEndTag();
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(4));
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				string buttons = header.GetButtonScript();
				foreach (string button in buttons.Length == 0 ? new string[0] : buttons.Split('|'))
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(3));
					this.AddXAttribute(writer, "mkr", button);
					writer.RenderBeginTag(HtmlTextWriterTag.Button);
					writer.Write(button == "close" ? "&#215;" : button == "max" ? "&#9633;" : "_");
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
				writer.RenderEndTag();
			}

			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(2));
			this.AddXAttribute(writer, "mkr", "body");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			window.ContentPane.RenderControl(writer);
			writer.RenderEndTag();

			if (window.Resizer.Enabled && window.Enabled)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetCssClassAttribute(window.Resizer.CssClass, 8));
				this.AddXAttribute(writer, "mkr", "resizer");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}

	#endregion // Rendering

	#region Enums, event args

	/// <summary>
	/// How a dialog window shows.
	/// </summary>
	public enum DialogWindowState
	{
		Normal = 0,
		Minimized = 1,
		Maximized = 2,
		Hidden = 3
	}

	/// <summary>
	/// A dialog window moved: its place before and after.
	/// </summary>
	public class DialogWindowMovedEventArgs : EventArgs
	{
		private readonly Unit _oldLeft, _oldTop, _newLeft, _newTop;

		public DialogWindowMovedEventArgs(Unit oldLeft, Unit oldTop, Unit newLeft, Unit newTop)
		{
			_oldLeft = oldLeft;
			_oldTop = oldTop;
			_newLeft = newLeft;
			_newTop = newTop;
		}

		public Unit OldLeft { get { return _oldLeft; } }
		public Unit OldTop { get { return _oldTop; } }
		public Unit NewLeft { get { return _newLeft; } }
		public Unit NewTop { get { return _newTop; } }
	}

	/// <summary>
	/// A dialog window resized: its size before and after.
	/// </summary>
	public class DialogWindowResizedEventArgs : EventArgs
	{
		private readonly Unit _oldWidth, _oldHeight, _newWidth, _newHeight;

		public DialogWindowResizedEventArgs(Unit oldWidth, Unit oldHeight, Unit newWidth, Unit newHeight)
		{
			_oldWidth = oldWidth;
			_oldHeight = oldHeight;
			_newWidth = newWidth;
			_newHeight = newHeight;
		}

		public Unit OldWidth { get { return _oldWidth; } }
		public Unit OldHeight { get { return _oldHeight; } }
		public Unit NewWidth { get { return _newWidth; } }
		public Unit NewHeight { get { return _newHeight; } }
	}

	/// <summary>
	/// A dialog window's state changed: its state before and after.
	/// </summary>
	public class DialogWindowStateChangedEventArgs : EventArgs
	{
		private readonly DialogWindowState _oldState, _newState;

		public DialogWindowStateChangedEventArgs(DialogWindowState oldState, DialogWindowState newState)
		{
			_oldState = oldState;
			_newState = newState;
		}

		public DialogWindowState OldWindowState { get { return _oldState; } }
		public DialogWindowState NewWindowState { get { return _newState; } }
	}

	public delegate void DialogWindowMovedEventHandler(object sender, DialogWindowMovedEventArgs e);

	public delegate void DialogWindowResizedEventHandler(object sender, DialogWindowResizedEventArgs e);

	public delegate void DialogWindowStateChangedEventHandler(object sender, DialogWindowStateChangedEventArgs e);

	#endregion // Enums, event args
}
