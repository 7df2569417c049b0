<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.SumItemization" Title="Расшифровка" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
