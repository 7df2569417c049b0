// The tab plug-in's preview: each tab control joins the style program's preview script as it is made.
function WebTab_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igtab_", "WebTab", "Control");
}
