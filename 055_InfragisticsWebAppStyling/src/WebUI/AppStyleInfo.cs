namespace Infragistics.WebUI.Shared.AppStyling
{
	#region AppStyleInfo

	/// <summary>
	/// The styling of one kind of control in a style set: its name in the style sets, the css file
	/// it is styled from, the prefix of its css classes and its roles (one css class per role: the
	/// prefix, the style set name and the role name).
	/// </summary>
	public class AppStyleInfo
	{
		private string styleInfoName;
		private string cssFileName;
		private string cssPrefix;
		private RoleInfo[] roleInfo;

		public AppStyleInfo( string styleInfoName, string cssFileName, string cssPrefix, RoleInfo[] roleInfo )
		{
			this.styleInfoName = styleInfoName;
			this.cssFileName = cssFileName;
			this.cssPrefix = cssPrefix;
			this.roleInfo = roleInfo;
		}

		public string StyleInfoName
		{
			get { return this.styleInfoName; }
		}

		public string CssFileName
		{
			get { return this.cssFileName; }
		}

		public string CssPrefix
		{
			get { return this.cssPrefix; }
		}

		/// <summary>
		/// The roles; the first one is the control's own.
		/// </summary>
		public RoleInfo[] RoleInfo
		{
			get { return this.roleInfo; }
		}
	}

	#endregion // AppStyleInfo
}
