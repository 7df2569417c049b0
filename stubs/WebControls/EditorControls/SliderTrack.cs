// Stands in for the slider's track: the values its css classes are kept in.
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
