using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The calendar's app-styling settings and common script file.
	/// </summary>
	public partial class WebCalendar : IProvideAppStyling
	{
		public string JavaScriptFileNameCommon
		{
			get { return this.ViewState["JavaScriptFileNameCommon"] as string ?? string.Empty; }
			set { this.ViewState["JavaScriptFileNameCommon"] = value; }
		}

		public string StyleSetName
		{
			get { return this.ViewState["StyleSetName"] as string ?? string.Empty; }
			set { this.ViewState["StyleSetName"] = value; }
		}

		public string StyleSetPath
		{
			get { return this.ViewState["StyleSetPath"] as string ?? string.Empty; }
			set { this.ViewState["StyleSetPath"] = value; }
		}

		public DefaultableBoolean EnableAppStyling
		{
			get { object o = this.ViewState["EnableAppStyling"]; return o == null ? DefaultableBoolean.Default : (DefaultableBoolean)o; }
			set { this.ViewState["EnableAppStyling"] = value; }
		}

		string IProvideAppStyling.StyleSheetFileName { get; set; }

		string IProvideAppStyling.StylePrefix { get; set; }

		ParsedStyleCollection IProvideAppStyling.ParsedStyles { get; set; }

		string IProvideAppStyling.StyleSetPathResolved
		{
			get { return new WebAgent(this, Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebCalendar).StyleSetPathResolved; }
		}

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		string IProvideAppStyling.ResolveImageUrl(string url)
		{
			return new WebAgent(this, Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebCalendar).ResolveImageUrl(url);
		}

		void IProvideAppStyling.InitializeStyles()
		{
		}
	}
}
