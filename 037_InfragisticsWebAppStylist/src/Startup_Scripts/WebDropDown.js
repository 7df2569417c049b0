// The drop-down plug-in's preview: its drop-down joins the style program's preview script as it is made.
function WebDropDown1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igdd_", "WebDropDown", "Control");
}
