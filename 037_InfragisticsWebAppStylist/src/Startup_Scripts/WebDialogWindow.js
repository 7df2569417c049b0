// The dialog window plug-in's preview: its window joins the style program's preview script as it is made.
function WebDialogWindow_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igdw_", "WebDialogWindow", "Control");
}
