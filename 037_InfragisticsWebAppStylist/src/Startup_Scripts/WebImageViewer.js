// The image viewer plug-in's preview: both viewers join the style program's preview script as they are made.
function WebImageViewer1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igiv_", "WebImageViewer", "Control");
}

function WebImageViewer2_Init(sender)
{
	WebImageViewer1_Init(sender);
}
