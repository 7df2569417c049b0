// The explorer bar plug-in's preview: its bar joins the style program's preview script as it is made.
function WebExplorerBar1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igeb_", "WebExplorerBar", "Control");
}
