/*
 * Declares the internal handler signature for events carrying RolePropertyChangedEventArgs.
 */
namespace Infragistics.Web.AppStyling
{
	#region RolePropertyChangedEventHandler

	internal delegate void RolePropertyChangedEventHandler(object sender, RolePropertyChangedEventArgs e);

	#endregion	// RolePropertyChangedEventHandler
}
