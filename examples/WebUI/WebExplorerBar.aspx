<%@ Page Language="C#" %>
<script runat="server">
	void ItemClick(object sender, Infragistics.Web.UI.NavigationControls.ExplorerBarItemClickEventArgs e)
	{
		result.Text = "ItemClick: " + e.Item.Text;
	}
</script>
<html>
<head runat="server"><title>WebExplorerBar</title></head>
<body>
<form runat="server">
	<h1>WebExplorerBar</h1>
	<%-- The explorer bar declares a licence provider: joining the page it is validated, and refused.
	     Its groups and items are the nodes of its tree; its jobs are tried behind the check in the tests. --%>
	<p><asp:Label ID="result" runat="server" EnableViewState="false" /></p>
	<ig:WebExplorerBar ID="menu" runat="server" Width="220px" GroupExpandBehavior="SingleExpanded" OnItemClick="ItemClick">
		<Groups>
			<ig:ExplorerBarGroup Text="Budget" Expanded="true">
				<Items>
					<ig:ExplorerBarItem Text="Plan" NavigateUrl="Default.aspx" />
					<ig:ExplorerBarItem Text="Report" />
				</Items>
			</ig:ExplorerBarGroup>
			<ig:ExplorerBarGroup Text="Settings">
				<Items>
					<ig:ExplorerBarItem Text="Users" />
				</Items>
			</ig:ExplorerBarGroup>
		</Groups>
		<AutoPostBackFlags ItemClick="On" />
	</ig:WebExplorerBar>
</form>
</body>
</html>
