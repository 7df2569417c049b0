/*
 * Declares the callback signature for initialization-status-change notifications, taking the
 * sender and event arguments.
 */
namespace Infragistics.Web.AppStyling
{
	internal delegate void InitializationStatusChangedEventHandler(object sender, InitializationStatusChangedEventArgs e);
}
