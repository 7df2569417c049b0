<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_SumItemization" Theme="PDA" Title="Расшифровка" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:PlaceHolder ID="DOC" runat="server" />
    <asp:HyperLink ID="hlBack" runat="server" Text="Назад" />
</asp:Content>
