<%@ Page Language="C#" %>
<%@ Import Namespace="Infragistics.Web.UI.LayoutControls" %>
<script runat="server">
	// Splitter panes take sizes in pixels or percent; a negative size, or another unit, is refused
	// with the pane's own message.
	string Try(string what, Action set)
	{
		try
		{
			set();
			return "<li>" + what + ": accepted</li>";
		}
		catch (ArgumentException e)
		{
			return "<li>" + what + ": " + HttpUtility.HtmlEncode(e.Message) + "</li>";
		}
	}

	string Sizes()
	{
		SplitterPane pane = splitter.Panes.Add();
		return Try("Size = 40%", delegate { pane.Size = Unit.Percentage(40); })
			+ Try("Size = -10px", delegate { pane.Size = Unit.Pixel(-10); })
			+ Try("MinSize = 5pt", delegate { pane.MinSize = Unit.Point(5); })
			+ Try("MinSize = -1%", delegate { pane.MinSize = Unit.Percentage(-1); })
			+ Try("MaxSize = 2em", delegate { pane.MaxSize = new Unit(2, UnitType.Em); })
			+ Try("MaxSize = 300px", delegate { pane.MaxSize = Unit.Pixel(300); })
			+ "<li>The pane keeps Size " + pane.Size + ", MinSize " + pane.MinSize + ", MaxSize " + pane.MaxSize + "</li>";
	}
</script>
<html>
<head runat="server"><title>Splitter panes</title></head>
<body>
<form runat="server">
	<h1>Splitter pane sizes on the splitter stand-in</h1>
	<ig:WebSplitter ID="splitter" runat="server" />
	<ul><%= Sizes() %></ul>
</form>
</body>
</html>
