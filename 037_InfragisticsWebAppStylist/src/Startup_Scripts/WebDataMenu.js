// The data menu plug-in's preview: each menu, vertical or horizontal, joins the style program's preview script as it is made.
function wdmVerticalInit(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igdm_", "WebDataMenu", "Control");
}

function wdmHorizontalInit(sender)
{
	wdmVerticalInit(sender);
}
