namespace Infragistics.Web.UI.Framework.AppStyling
{
	/// <summary>
	/// A control's styling: its name, its style sheet, the prefix of its css classes and its style
	/// roles (one css class per role: the prefix and the role name).
	/// </summary>
	public class AppStyleInfo
	{
		private readonly string _controlName;
		private readonly string _cssFileName;
		private readonly string _cssClassPrefix;
		private readonly RoleInfo[] _roles;

		public AppStyleInfo(string controlName, string cssFileName, string cssClassPrefix, RoleInfo[] roles)
		{
			_controlName = controlName;
			_cssFileName = cssFileName;
			_cssClassPrefix = cssClassPrefix ?? string.Empty;
			_roles = roles ?? new RoleInfo[0];
		}

		public string ControlName
		{
			get { return _controlName; }
		}

		/// <summary>
		/// The style sheet embedded in the framework's style folder.
		/// </summary>
		public string CssFileName
		{
			get { return _cssFileName; }
		}

		public string CssClassPrefix
		{
			get { return _cssClassPrefix; }
		}

		public RoleInfo[] Roles
		{
			get { return _roles; }
		}

		/// <summary>
		/// The name the style program keeps the control's styling under (its control name).
		/// </summary>
		public string StyleInfoName
		{
			get { return _controlName; }
		}

		/// <summary>
		/// The css class prefix, as the style program reads it.
		/// </summary>
		public string CssPrefix
		{
			get { return _cssClassPrefix; }
		}

		/// <summary>
		/// The roles, as the style program reads them.
		/// </summary>
		public RoleInfo[] RoleInfo()
		{
			return _roles;
		}
	}
}
