<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.DeloEdit" Title="Поручение" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:HiddenField ID="hfSelPor" runat="server" />
    <asp:HiddenField ID="hfPorAuthor" runat="server" />
    <asp:HiddenField ID="hfUserRef" runat="server" />
    <asp:HiddenField ID="hfIspCount" runat="server" />
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
