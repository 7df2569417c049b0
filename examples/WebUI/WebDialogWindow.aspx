<%@ Page Language="C#" %>
<script runat="server">
	void Moved(object sender, Infragistics.Web.UI.LayoutControls.DialogWindowMovedEventArgs e)
	{
		result.Text += "Moved: " + e.OldLeft + "," + e.OldTop + " > " + e.NewLeft + "," + e.NewTop + "; ";
	}

	void Resized(object sender, Infragistics.Web.UI.LayoutControls.DialogWindowResizedEventArgs e)
	{
		result.Text += "Resized: " + e.OldWidth + " x " + e.OldHeight + " > " + e.NewWidth + " x " + e.NewHeight + "; ";
	}

	void StateChanged(object sender, Infragistics.Web.UI.LayoutControls.DialogWindowStateChangedEventArgs e)
	{
		result.Text += "StateChanged: " + e.OldWindowState + " > " + e.NewWindowState + "; ";
	}
</script>
<html>
<head runat="server"><title>WebDialogWindow</title></head>
<body>
<form runat="server">
	<h1>WebDialogWindow</h1>
	<p>Drag the header to move the window, its corner to resize it, or close it: a move or a close posts back
	(the client state <code>dialog_clientState</code> carries the changed Left, Top, Width and Height in <code>"t"</code>, the state in position 1).</p>
	<p><asp:Label ID="result" runat="server" EnableViewState="false" /> <asp:Button ID="post" runat="server" Text="Post back" /></p>
	<ig:WebDialogWindow ID="dialog" runat="server" Width="300px" Height="160px" Left="40px" Top="160px"
		OnMoved="Moved" OnResized="Resized" OnStateChanged="StateChanged">
		<Header CaptionText="Options" MaximizeBox="true" />
		<Resizer Enabled="true" />
		<AutoPostBackFlags Moved="On" WindowStateChange="On" />
		<ContentPane><Template>The window's content. <asp:TextBox ID="note" runat="server" /></Template></ContentPane>
	</ig:WebDialogWindow>
</form>
</body>
</html>
