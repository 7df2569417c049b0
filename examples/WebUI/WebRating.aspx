<%@ Page Language="C#" %>
<script runat="server">
	void Rated(object sender, Infragistics.Web.UI.EditorControls.RatingRatedEventArgs e)
	{
		result.Text = "Rated: " + e.OldValue + " > " + e.NewValue;
	}
</script>
<html>
<head runat="server"><title>WebRating</title></head>
<body>
<form runat="server">
	<h1>WebRating</h1>
	<p>Click a star: the rating posts back (its client state <code>rating_clientState</code> gets <code>"x":"value|true"</code>) and raises Rated.</p>
	<p><asp:Label ID="result" runat="server" EnableViewState="false" /></p>
	<ig:WebRating ID="rating" runat="server" Value="2" OnRated="Rated">
		<AutoPostBackFlags Rated="On" />
	</ig:WebRating>
</form>
</body>
</html>
