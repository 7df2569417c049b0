<%@ Page Language="C#" %>
<html><body><h1>Control examples</h1>
<ul>
<% foreach (string page in System.IO.Directory.GetFiles(Server.MapPath("~"), "*.aspx")) { string name = System.IO.Path.GetFileName(page); if (name != "Default.aspx") { %><li><a href="<%= name %>"><%= name %></a></li><% } } %>
</ul></body></html>
