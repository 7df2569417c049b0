// Stands in for the slider control: the postback settings of its client events, its orientation, second value, value label, tickmarks and track, rendered with its style roles.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebSlider : ControlMain
	{
		private SliderAutoPostBackFlags _autoPostBackFlags;
		private SliderValueLabel _valueLabel;
		private SliderTickmarks _tickmarks;
		private SliderTrack _track;

		/// <summary>
		/// Whether the slider has a second thumb.
		/// </summary>
		[DefaultValue(false)]
		public bool EnableSecondaryValue
		{
			get { return this.RunBot.GetValue("EnableSecondaryValue", false); }
			set { this.RunBot.SetValue("EnableSecondaryValue", value); }
		}

		[DefaultValue(Orientation.Horizontal)]
		public Orientation Orientation
		{
			get { return this.RunBot.GetValue("Orientation", Orientation.Horizontal); }
			set { this.RunBot.SetValue("Orientation", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SliderValueLabel ValueLabel
		{
			get { return _valueLabel ?? (_valueLabel = new SliderValueLabel()); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SliderTickmarks Tickmarks
		{
			get { return _tickmarks ?? (_tickmarks = new SliderTickmarks()); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SliderTrack Track
		{
			get { return _track ?? (_track = new SliderTrack()); }
		}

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
			return new SliderBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new SliderRenderer();
		}
	}
}
