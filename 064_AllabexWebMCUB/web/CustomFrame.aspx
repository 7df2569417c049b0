<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.CustomFrame" Title="Отчет" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:Literal ID="DOC" runat="server" />
</asp:Content>
