// Stands in for the slider's tickmarks: how many labels they carry and on which side.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class SliderTickmarks : ObjectBase
	{
		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int NumberOfLabels
		{
			get { return this.GetValue("NumberOfLabels", 0); }
			set { this.SetValue("NumberOfLabels", value); }
		}

		[DefaultValue(SliderTickmarkLabelLocation.TopLeft)]
		[NotifyParentProperty(true)]
		public SliderTickmarkLabelLocation LabelLocation
		{
			get { return this.GetValue("LabelLocation", SliderTickmarkLabelLocation.TopLeft); }
			set { this.SetValue("LabelLocation", value); }
		}
	}
}
