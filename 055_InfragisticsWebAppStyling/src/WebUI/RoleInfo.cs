namespace Infragistics.WebUI.Shared.AppStyling
{
	#region RoleInfo

	/// <summary>
	/// A part of a control that a style set styles with its own css class.
	/// </summary>
	public class RoleInfo
	{
		private string roleName;
		private string selector;
		private int priority;
		private bool supported;

		/// <param name="roleName">The role's name, which follows the css prefix and the style set name in its class name.</param>
		/// <param name="selector">The selector the role is written with instead of its plain class name (with
		/// <see cref="StyleInfoCatalog.SelectorStyleSetNamePlaceHolder"/> where the style set name goes), or null.</param>
		/// <param name="priority">The role's place among the control's roles: lower comes first.</param>
		/// <param name="supported">Whether the role is styled at all.</param>
		public RoleInfo( string roleName, string selector, int priority, bool supported )
		{
			this.roleName = roleName;
			this.selector = selector;
			this.priority = priority;
			this.supported = supported;
		}

		public string RoleName
		{
			get { return this.roleName; }
		}

		public string Selector
		{
			get { return this.selector; }
		}

		public int Priority
		{
			get { return this.priority; }
		}

		public bool Supported
		{
			get { return this.supported; }
		}
	}

	#endregion // RoleInfo
}
