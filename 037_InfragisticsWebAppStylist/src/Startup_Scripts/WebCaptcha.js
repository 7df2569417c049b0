// The captcha plug-in's preview: its captcha joins the style program's preview script as it is made.
function WebCaptcha1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igc_", "WebCaptcha", "Control");
}
