<%@ Page Language="C#" %>
<script runat="server">
	// The image preloader writes hidden blocks of the images a control swaps on the client, so that
	// the browser loads them with the page.
	string Preload()
	{
		System.IO.StringWriter text = new System.IO.StringWriter();
		Infragistics.Web.UI.ImageManager images = new Infragistics.Web.UI.ImageManager(ResolveUrl("~/images/"),
			new string[] { "expand.png", "collapse.png" }, new string[] { "hover.png" });
		images.RenderImages(new HtmlTextWriter(text), "viewer");
		return text.ToString();
	}
</script>
<html>
<head><title>ImageManager</title></head>
<body>
	<h1>ImageManager</h1>
	<p>The hidden preload blocks of two images and one auxiliary image follow (view the source).</p>
	<%= Preload() %>
</body>
</html>
