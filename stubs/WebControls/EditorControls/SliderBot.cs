// Stands in for the slider's bot: the style roles of its parts.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.EditorControls
{
	internal class SliderBot : RunBot
	{
		/// <summary>
		/// The roles, in the order of their indexes (the renderer asks by index).
		/// </summary>
		internal static readonly string[] Roles = { "Control", "Track", "TrackFill", "Thumb", "ValueLabel", "TickmarkLabel" };

		public SliderBot(WebSlider slider)
			: base(slider)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == 0 ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebSlider", "ig_slider.css", "igsli_", roles);
		}
	}
}
