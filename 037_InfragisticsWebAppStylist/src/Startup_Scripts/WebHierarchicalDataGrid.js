// The hierarchical grid plug-in's preview: its grid joins the style program's preview script as it is made.
function WebHierarchicalDataGrid1_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "ighg_", "WebHierarchicalDataGrid", "Control");
}
