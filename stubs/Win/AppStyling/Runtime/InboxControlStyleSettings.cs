// Stands in for the WinForms control suite's per-control styling settings of the inbox control styler.
namespace Infragistics.Win.AppStyling.Runtime
{
	public class InboxControlStyleSettings
	{
		public InboxControlStyleSettings(string styleSetName, DefaultableBoolean useAppStyling)
		{
			this.StyleSetName = styleSetName;
			this.UseAppStyling = useAppStyling;
		}

		public string StyleSetName { get; set; }

		public DefaultableBoolean UseAppStyling { get; set; }
	}
}
