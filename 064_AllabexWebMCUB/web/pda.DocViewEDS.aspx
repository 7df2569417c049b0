<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_DocViewEDS" Theme="PDA" Title="Подпись документа" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="Form1" runat="server">
        <asp:HiddenField ID="Sign" runat="server" />
        <b><asp:Label ID="DocTitle" runat="server" /></b>
        <script type="text/javascript"><asp:Literal ID="Text0" runat="server" /></script>
        <asp:Literal ID="table_signs" runat="server" />
        <asp:PlaceHolder ID="DOC" runat="server" />
        <asp:HyperLink ID="hlBack" runat="server" Text="Назад" />
    </form>
</asp:Content>
