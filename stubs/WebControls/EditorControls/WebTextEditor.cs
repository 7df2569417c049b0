// Stands in for the text editor control: its text field (null text, text mode, read-only) and buttons, its style roles, the postback settings of its client events, and telling the designer of a property reset.
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebTextEditor : ControlMain
	{
		private TextEditorAutoPostBackFlags _autoPostBackFlags;
		private TextEditorButtons _buttons;

		/// <summary>
		/// The text shown in the field while it holds no value.
		/// </summary>
		[DefaultValue("")]
		public string NullText
		{
			get { return this.RunBot.GetValue("NullText", string.Empty); }
			set { this.RunBot.SetValue("NullText", value); }
		}

		/// <summary>
		/// A single line, a password field or a multi-line area.
		/// </summary>
		[DefaultValue(TextBoxMode.SingleLine)]
		public TextBoxMode TextMode
		{
			get { return this.RunBot.GetValue("TextMode", TextBoxMode.SingleLine); }
			set { this.RunBot.SetValue("TextMode", value); }
		}

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return this.RunBot.GetValue("ReadOnly", false); }
			set { this.RunBot.SetValue("ReadOnly", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TextEditorButtons Buttons
		{
			get
			{
				if (_buttons == null)
					_buttons = new TextEditorButtons(this.IsTrackingViewState);
				return _buttons;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TextEditorAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new TextEditorAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TextEditorClientEvents ClientEvents
		{
			get { return (TextEditorClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new TextEditorClientEvents(this, this.IsTrackingViewState);
		}

		/// <summary>
		/// Tells the designer of control that its property changed; nothing outside a designer.
		/// </summary>
		internal static void UpdateDesigner(Control control, string propertyName)
		{
			if (control == null || control.Site == null)
				return;
			IComponentChangeService changes = control.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			if (changes != null)
				changes.OnComponentChanged(control, TypeDescriptor.GetProperties(control)[propertyName], null, null);
		}

		protected override RunBot CreateRunBot()
		{
			return new TextEditorBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new TextEditorRenderer();
		}
	}
}
