<%@ Page Language="C#" %>
<script runat="server">
	void chooser_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
	{
		log.Text = "ValueChanged: " + e.Value;
	}

	void chooser_InvalidDateEntered(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.InvalidDateEventArgs e)
	{
		log.Text = "InvalidDateEntered: " + e.Reason + " '" + e.Text + "'";
	}
</script>
<html><head runat="server"><title>WebDateChooser</title></head>
<body><form id="form" runat="server">
<igsch:WebDateChooser ID="chooser" runat="server" OnValueChanged="chooser_ValueChanged" OnInvalidDateEntered="chooser_InvalidDateEntered" />
<p><asp:Literal ID="log" runat="server" /></p>
</form></body></html>
