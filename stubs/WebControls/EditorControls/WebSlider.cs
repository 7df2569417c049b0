// Stands in for the slider control: the postback settings of its client events.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebSlider : ControlMain
	{
		private SliderAutoPostBackFlags _autoPostBackFlags;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SliderAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new SliderAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SliderClientEvents ClientEvents
		{
			get { return (SliderClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new SliderClientEvents(this, this.IsTrackingViewState);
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
