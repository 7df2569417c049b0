namespace Infragistics.Web.UI.Framework.AppStyling
{
	public partial class RoleInfo
	{
		/// <summary>
		/// Creates a role with a state (an edge role styles the control's outer element).
		/// </summary>
		public RoleInfo(string name, int styleIndex, string cssClass, RoleState state)
			: this(name, styleIndex, cssClass, RoleInfoOptions.None)
		{
			_state = state;
		}

		/// <summary>
		/// Creates a role with its options given as their number.
		/// </summary>
		public RoleInfo(string name, int styleIndex, string cssClass, int options)
			: this(name, styleIndex, cssClass, (RoleInfoOptions)options)
		{
		}

		private RoleState _state;

		public RoleState State
		{
			get { return _state; }
		}
	}

	/// <summary>
	/// The state a role styles.
	/// </summary>
	public enum RoleState
	{
		Normal = 0,
		Edge = 1
	}
}
