namespace Infragistics.Web.UI.Framework.AppStyling
{
	/// <summary>
	/// A style role of a control: a part the control styles with its own css class.
	/// </summary>
	public partial class RoleInfo
	{
		private readonly string _name;
		private readonly int _styleIndex;
		private readonly string _cssClass;
		private readonly RoleInfoOptions _options;

		/// <summary>
		/// Creates a role.
		/// </summary>
		/// <param name="name">The role name, which follows the control's css class prefix.</param>
		/// <param name="styleIndex">0 when the control's own css class also styles the role; -1 when only the role's class does.</param>
		/// <param name="cssClass">A further css class the role always has, or null.</param>
		/// <param name="options">The role's options.</param>
		public RoleInfo(string name, int styleIndex, string cssClass, RoleInfoOptions options)
		{
			_name = name;
			_styleIndex = styleIndex;
			_cssClass = cssClass;
			_options = options;
		}

		public string Name
		{
			get { return _name; }
		}

		public int StyleIndex
		{
			get { return _styleIndex; }
		}

		public string CssClass
		{
			get { return _cssClass; }
		}

		public RoleInfoOptions Options
		{
			get { return _options; }
		}

		/// <summary>
		/// The role's name, as the style program reads it.
		/// </summary>
		public string RoleName
		{
			get { return _name; }
		}

		/// <summary>
		/// The role's place in the style program's list of the control's roles (its style index:
		/// lower comes first).
		/// </summary>
		public int Priority
		{
			get { return _styleIndex; }
		}

		/// <summary>
		/// The selector the style program writes the role with instead of its plain class (the
		/// role's own css class), or null.
		/// </summary>
		public string Selector
		{
			get { return _cssClass; }
		}

		/// <summary>
		/// Whether the style program styles the role: every role of a control is styled.
		/// </summary>
		public bool Supported
		{
			get { return true; }
		}
	}
}
