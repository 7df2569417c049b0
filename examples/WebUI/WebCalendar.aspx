<%@ Page Language="C#" %>
<html><head runat="server"><title>WebCalendar</title></head>
<body><form id="form" runat="server">
<%-- The schedule's month calendar; its footer shows its footer template, set here, in place of today's date. --%>
<igsch:WebCalendar ID="calendar" runat="server">
	<Layout>
		<FooterTemplate>Back to <a href="Default.aspx">the examples</a></FooterTemplate>
	</Layout>
</igsch:WebCalendar>
</form></body></html>
