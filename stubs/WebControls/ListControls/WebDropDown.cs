// Stands in for the drop-down control: whether a value change posts back, and the postback settings of its client events.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.ListControls
{
	public class WebDropDown : ControlMain
	{
		private DropDownAutoPostBackFlags _autoPostBackFlags;

		/// <summary>
		/// Whether a value change always posts back.
		/// </summary>
		[DefaultValue(false)]
		public bool AutoPostBack
		{
			get { return this.RunBot.GetValue("AutoPostBack", false); }
			set { this.RunBot.SetValue("AutoPostBack", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DropDownAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new DropDownAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DropDownClientEvents ClientEvents
		{
			get { return (DropDownClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new DropDownClientEvents(this, this.IsTrackingViewState);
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
