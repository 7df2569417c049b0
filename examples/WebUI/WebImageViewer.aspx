<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<script runat="server">
	string bound = "";

	// The image viewer stand-in is bound to a table through its binding manager: one image item per row.
	protected void Page_Load(object sender, EventArgs e)
	{
		DataTable table = new DataTable();
		table.Columns.Add("Url");
		table.Columns.Add("Link");
		table.Columns.Add("Title");
		table.Rows.Add("images/first.png", "WebPanel.aspx", "First");
		table.Rows.Add("images/second.png", "WebDataGrid.aspx", "Second");
		table.Rows.Add("images/third.png", DBNull.Value, "Third");
		viewer.DataSource = table;
		viewer.ItemBound += delegate(object s, Infragistics.Web.UI.ListControls.ImageItemEventArgs a) { bound += a.Item.AltText + " "; };
		viewer.DataBind();
	}
</script>
<html>
<head runat="server"><title>Image viewer binding</title></head>
<body>
<form runat="server">
	<h1>Image viewer items bound from a table</h1>
	<ig:WebImageViewer ID="viewer" runat="server">
		<ImageItemBinding ImageUrlField="Url" NavigateUrlField="Link" AltTextField="Title" />
	</ig:WebImageViewer>
	<p>ItemBound: <%= bound %></p>
</form>
</body>
</html>
