<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.DocViewEDS" Title="Подпись документа" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <script type="text/javascript"><asp:Literal ID="Text0" runat="server" /></script>
    <asp:HiddenField ID="Sign" runat="server" />
    <asp:HiddenField ID="strip" runat="server" />
    <b><asp:Label ID="DocTitle" runat="server" /></b>
    <asp:Literal ID="table_signs" runat="server" />
    <asp:PlaceHolder ID="DOC" runat="server" />
    <p><asp:HyperLink ID="hlBack" runat="server" Text="Назад" /></p>
</asp:Content>
