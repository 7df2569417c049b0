<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.DocSources" Title="Прикрепленные файлы" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:Literal ID="DOC" runat="server" />
    <p><asp:HyperLink ID="hlBack" runat="server" Text="Назад" /></p>
</asp:Content>
