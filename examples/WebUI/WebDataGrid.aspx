<%@ Page Language="C#" %>
<%@ Import Namespace="Infragistics.Web.UI.GridControls" %>
<script runat="server">
	// The summary row's settings are made in code: one column, a sum and a custom summary.
	protected void Page_Init(object sender, EventArgs e)
	{
		SummaryRow summaryRow = new SummaryRow();
		grid.Behaviors.Add(summaryRow);
		SummaryRowSetting price = new SummaryRowSetting(grid, "Price");
		price.SummarySettings.Add(SummaryType.Sum);
		price.SummarySettings.Add(SummaryType.Custom, "Median");
		summaryRow.ColumnSettings.Add(price);
	}
</script>
<html>
<head runat="server"><title>WebDataGrid behaviors</title></head>
<body>
<script type="text/javascript">
	function gridCopying(grid, args) { document.getElementById("clientLog").innerHTML = "Copying: " + args.text; }
</script>
<form runat="server">
	<h1>Grid behaviors on the grid stand-in</h1>
	<p>The Clipboard behavior registers its script and sends its modes and client events in the grid's client state
	(the hidden field <code>grid_clientState</code>), with the summary row settings and the row editing template's client bindings.
	Select text in the grid and copy it: <span id="clientLog"></span></p>
	<ig:WebDataGrid ID="grid" runat="server" Width="400px">
		<Behaviors>
			<ig:Clipboard CopyMode="Enabled" CutMode="Disabled" PasteMode="Server">
				<ClipboardClientEvents Copying="gridCopying" />
			</ig:Clipboard>
			<ig:RowEditingTemplate>
				<Template>Price: <asp:TextBox ID="priceBox" runat="server" /> Name: <asp:TextBox ID="nameBox" runat="server" /></Template>
				<ClientBindings>
					<ig:RowEditingClientBinding ColumnKey="Price" ControlID="priceBox" GetValueJavaScript="$get({ClientID}).value" SetValueJavaScript="$get({ClientID}).value={value}" />
					<ig:RowEditingClientBinding ColumnKey="Name" ControlID="nameBox" />
				</ClientBindings>
			</ig:RowEditingTemplate>
		</Behaviors>
	</ig:WebDataGrid>
</form>
</body>
</html>
