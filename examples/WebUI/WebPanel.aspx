<%@ Page Language="C#" %>
<script runat="server">
	void StateChanged(object sender, Infragistics.Web.UI.LayoutControls.WebPanelStateChangedEventArgs e)
	{
		state.Text = ((Control)sender).ID + " StateChanged: Expanded=" + e.Expanded;
	}
</script>
<html>
<head runat="server"><title>WebPanel</title></head>
<body>
<script type="text/javascript">
	function panelCollapsed(panel, args) { document.getElementById("clientLog").innerHTML += panel.get_id() + " collapsed; "; }
</script>
<form runat="server">
	<h1>WebPanel</h1>
	<p>Click an indicator to expand or collapse its panel, then post back: a changed panel raises StateChanged.</p>
	<p><asp:Label ID="state" runat="server" EnableViewState="false" /> <span id="clientLog"></span></p>
	<ig:WebPanel ID="downPanel" runat="server" Width="400px" Height="120px" OnStateChanged="StateChanged" ExpandAnimation="Linear">
		<Header Text="Down (horizontal, header above)" />
		<ClientEvents Collapsed="panelCollapsed" />
		<ContentPane><Template>Content of the first panel. <asp:TextBox ID="note" runat="server" /></Template></ContentPane>
	</ig:WebPanel>
	<br />
	<ig:WebPanel ID="upPanel" runat="server" Width="400px" Height="120px" ExpandDirection="UpOrLeft" OnStateChanged="StateChanged">
		<Header Text="Up (horizontal, header below)" TextAlign="Center" />
		<ContentPane><Template>Content of the second panel.</Template></ContentPane>
	</ig:WebPanel>
	<br />
	<ig:WebPanel ID="rightPanel" runat="server" Width="300px" Height="150px" Orientation="Vertical" OnStateChanged="StateChanged">
		<Header Text="Right (vertical)" Size="80" />
		<ContentPane><Template>Content of the third panel.</Template></ContentPane>
	</ig:WebPanel>
	<br />
	<ig:WebPanel ID="leftPanel" runat="server" Width="300px" Height="150px" Orientation="Vertical" ExpandDirection="UpOrLeft" Expanded="false" OnStateChanged="StateChanged">
		<Header Text="Left (vertical, collapsed)" Size="80" />
		<ContentPane><Template>Content of the fourth panel.</Template></ContentPane>
	</ig:WebPanel>
	<p><asp:Button ID="post" runat="server" Text="Post back" /></p>
</form>
</body>
</html>
