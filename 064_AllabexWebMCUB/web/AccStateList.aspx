<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.AccStateList" Title="Состояние счетов" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:PlaceHolder ID="DOC" runat="server" />
    <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="FrontPage.aspx" Text="Назад" />
</asp:Content>
