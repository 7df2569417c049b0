// Stands in for the text editor control: the postback settings of its client events, and telling the designer of a property reset.
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebTextEditor : ControlMain
	{
		private TextEditorAutoPostBackFlags _autoPostBackFlags;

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
			return new RunBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new ElementRenderer();
		}
	}
}
