// The rating plug-in's preview: each rating joins the style program's preview script as it is made.
function WebRating_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igr_", "WebRating", "Control");
}
