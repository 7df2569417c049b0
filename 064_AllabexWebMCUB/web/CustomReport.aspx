<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.CustomReport" Title="Отчет" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <h3><asp:Label ID="lblTitle" runat="server" /></h3>
    <igchart:UltraChart ID="UltraChart1" runat="server" Width="640" Height="400" />
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
