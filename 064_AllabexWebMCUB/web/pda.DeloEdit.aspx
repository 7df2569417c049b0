<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_DeloEdit" Theme="PDA" Title="Поручение" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <asp:HiddenField ID="hfSelPor" runat="server" />
        <asp:HiddenField ID="hfPorAuthor" runat="server" />
        <asp:HiddenField ID="hfUserRef" runat="server" />
        <asp:HiddenField ID="hfIspCount" runat="server" />
        <asp:PlaceHolder ID="DOC" runat="server" />
    </form>
</asp:Content>
