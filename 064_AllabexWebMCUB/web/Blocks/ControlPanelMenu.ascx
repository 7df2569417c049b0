<%@ Control Language="C#" Inherits="Allabex.Web.MCUB.Blocks.ControlPanelMenu" %>
<span class="menu"><asp:Literal ID="DOC" runat="server" /></span>
