// Stands in for the slider's value label: where it shows.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class SliderValueLabel : ObjectBase
	{
		[DefaultValue(SliderValueLabelLocation.TopLeft)]
		[NotifyParentProperty(true)]
		public SliderValueLabelLocation Location
		{
			get { return this.GetValue("Location", SliderValueLabelLocation.TopLeft); }
			set { this.SetValue("Location", value); }
		}
	}
}
