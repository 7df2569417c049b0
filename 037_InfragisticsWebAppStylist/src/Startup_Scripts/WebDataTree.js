// The tree plug-in's preview: its tree joins the style program's preview script as it is made.
function WebDataTree1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igdt_", "WebDataTree", "Control");
}
