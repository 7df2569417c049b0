<%@ Page Language="C#" %>
<script runat="server">
	// A date in markup does not compile under Mono's page compiler; the calendar provider's minimum date is set here.
	protected void Page_Init(object sender, EventArgs e)
	{
		((Infragistics.Web.UI.GridControls.WebCalendarProvider)grid.EditorProviders["dateEditor"]).MinDate = new DateTime(2024, 1, 1);
	}
</script>
<html>
<head runat="server"><title>Grid pieces</title></head>
<body>
<form runat="server">
	<h1>Grid pieces on the grid stand-in</h1>
	<p>The RowSelectors behavior and the cell editor providers go with the grid's client state (<code>grid_clientState</code>);
	the hierarchical grid's group-by settings, their grouped columns and column settings with its own (<code>hgrid_clientState</code>),
	and grouped columns the client adds come back from it.</p>
	<ig:WebDataGrid ID="grid" runat="server" Width="400px">
		<Behaviors>
			<ig:RowSelectors RowNumbering="true" RowSelectorCssClass="selector">
				<RowSelectorClientEvents RowSelectorClicked="rowSelectorClicked" />
			</ig:RowSelectors>
		</Behaviors>
		<EditorProviders>
			<ig:WebCalendarProvider ID="dateEditor" />
			<ig:WebNumericEditProvider ID="numberEditor" MaxValue="100" />
		</EditorProviders>
	</ig:WebDataGrid>
	<ig:WebHierarchicalDataGrid ID="hgrid" runat="server" Width="400px">
		<GroupingSettings GroupedRowTextMask="{1} ({2})" ShowRemoveButton="false">
			<GroupedColumns>
				<ig:GroupedColumn ColumnKey="Region" SortDirection="Descending" />
			</GroupedColumns>
		</GroupingSettings>
	</ig:WebHierarchicalDataGrid>
	<p><asp:Button ID="post" runat="server" Text="Post back" /></p>
</form>
</body>
</html>
