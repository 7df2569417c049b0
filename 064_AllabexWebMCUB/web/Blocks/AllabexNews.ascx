<%@ Control Language="C#" Inherits="Allabex.Web.MCUB.Blocks.AllabexNews" %>
<div class="block"><asp:Literal ID="NewsBlock" runat="server" /></div>
