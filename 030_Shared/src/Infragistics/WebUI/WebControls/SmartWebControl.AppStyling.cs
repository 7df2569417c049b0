using System.ComponentModel;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// The control's app-styling settings: the style set (name and folder) it takes its look from,
	/// and the common script file.
	/// </summary>
	public abstract partial class SmartWebControl : IProvideAppStyling
	{
		[Category("JavaScript Files")]
		[DefaultValue("")]
		public virtual string JavaScriptFileNameCommon
		{
			get { return this.GetValue("JavaScriptFileNameCommon", string.Empty); }
			set { this.SetValue("JavaScriptFileNameCommon", value); }
		}

		[DefaultValue("")]
		public virtual string StyleSetName
		{
			get { return this.GetValue("StyleSetName", string.Empty); }
			set { this.SetValue("StyleSetName", value); }
		}

		[DefaultValue("")]
		public virtual string StyleSetPath
		{
			get { return this.GetValue("StyleSetPath", string.Empty); }
			set { this.SetValue("StyleSetPath", value); }
		}

		public virtual DefaultableBoolean EnableAppStyling
		{
			get { object o = this.ViewState["EnableAppStyling"]; return o == null ? DefaultableBoolean.Default : (DefaultableBoolean)o; }
			set { this.ViewState["EnableAppStyling"] = value; }
		}

		[Browsable(false)]
		public string StyleSetPathResolved
		{
			get { return this.WebAgentResolved.StyleSetPathResolved; }
		}

		string IProvideAppStyling.StylePrefix { get; set; }

		ParsedStyleCollection IProvideAppStyling.ParsedStyles { get; set; }

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName ?? string.Empty;
			this.StyleSetPath = styleSetPath ?? string.Empty;
		}

		void IProvideAppStyling.InitializeStyles()
		{
			this.InitializeStyles();
		}

		private WebAgent WebAgentResolved
		{
			get { return new WebAgent(this, string.Empty); }
		}
	}
}
