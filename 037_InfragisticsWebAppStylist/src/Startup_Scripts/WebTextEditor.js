// The text editors plug-in's preview: each editor joins the style program's preview script as it is made.
function WebTextEditor_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igte_", "WebTextEditor", "Control");
}
