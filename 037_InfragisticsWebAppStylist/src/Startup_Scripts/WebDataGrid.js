// The grid plug-in's preview: its grid joins the style program's preview script as it is made; a click on a cell picks the cell's roles rather than editing it.
function WebDataGrid1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igg_", "WebDataGrid", "Control");
}

function WebDataGrid1_EnteringEditMode(sender, eventArgs)
{
	if (eventArgs && eventArgs.set_cancel)
		eventArgs.set_cancel(true);
}

// Nothing was edited (entering was cancelled), so there is nothing to undo.
function WebDataGrid1_ExitedEditMode(sender, eventArgs)
{
}
