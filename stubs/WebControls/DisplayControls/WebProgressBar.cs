// Stands in for the progress bar control: its value (a percentage) filling a horizontal or vertical bar with its label, kept in its client state.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	public class WebProgressBar : ControlMain
	{
		/// <summary>
		/// How much of the bar is filled, in percent.
		/// </summary>
		[DefaultValue(0)]
		public int Value
		{
			get { return this.RunBot.GetValue("Value", 0); }
			set { this.RunBot.SetValue("Value", value); }
		}

		[DefaultValue(Orientation.Horizontal)]
		public Orientation Orientation
		{
			get { return this.RunBot.GetValue("Orientation", Orientation.Horizontal); }
			set { this.RunBot.SetValue("Orientation", value); }
		}

		[DefaultValue(ProgressBarLabelAlignment.Center)]
		public ProgressBarLabelAlignment LabelAlignment
		{
			get { return this.RunBot.GetValue("LabelAlignment", ProgressBarLabelAlignment.Center); }
			set { this.RunBot.SetValue("LabelAlignment", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ProgressBarClientEvents ClientEvents
		{
			get { return (ProgressBarClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new ProgressBarClientEvents(this, this.IsTrackingViewState);
		}

		protected override RunBot CreateRunBot()
		{
			return new ProgressBarRunBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new ProgressBarRenderer();
		}
	}
}
