namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A client template binding of a control rendered on the client; its values go to the client
	/// with the control's objects.
	/// </summary>
	public class ClientBinding : ObjectBase
	{
	}

	/// <summary>
	/// The data a control rendered on the client binds its client templates to.
	/// </summary>
	public class ClientBindingDataContext : ObjectBase
	{
	}
}
