// The splitter plug-in's preview: each splitter joins the style program's preview script as it is made.
function WebSplitter_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igspl_", "WebSplitter", "Control");
}
