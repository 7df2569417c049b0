namespace Infragistics.Web.UI.Framework.AppStyling
{
	/// <summary>
	/// Options of a style role.
	/// </summary>
	public enum RoleInfoOptions
	{
		None = 0
	}
}
