// The slider plug-in's preview: each slider joins the style program's preview script as it is made.
function WebSlider_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igsli_", "WebSlider", "Control");
}
