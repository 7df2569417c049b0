<%@ Page Language="C#" %>
<html>
<head runat="server"><title>WebMonthCalendar</title></head>
<body>
<form runat="server">
	<h1>WebMonthCalendar</h1>
	<%-- The calendar declares a licence provider: joining the page it is validated, and refused. --%>
	<ig:WebMonthCalendar ID="calendar" runat="server" />
</form>
</body>
</html>
