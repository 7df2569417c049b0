// Stands in for the slider's track: the values its css classes are kept in, and which part of it is filled.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class SliderTrack : ObjectBase
	{
		private SliderTrackCssClasses _cssClasses;

		public SliderTrackCssClasses CssClasses
		{
			get
			{
				if (_cssClasses == null)
					_cssClasses = new SliderTrackCssClasses(this);
				return _cssClasses;
			}
		}

		[DefaultValue(SliderTrackFillValueMode.Primary)]
		[NotifyParentProperty(true)]
		public SliderTrackFillValueMode FillValueMode
		{
			get { return this.GetValue("FillValueMode", SliderTrackFillValueMode.Primary); }
			set { this.SetValue("FillValueMode", value); }
		}

		internal string GetSubValue(string id)
		{
			return this.GetValue(id, string.Empty);
		}

		internal void SetSubValue(string id, string value)
		{
			this.SetValue(id, value);
		}
	}
}
