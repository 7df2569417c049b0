<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_DocList" Theme="PDA" Title="Документы" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <asp:HiddenField ID="Opener" runat="server" />
        <asp:HiddenField ID="varn" runat="server" />
        <asp:HiddenField ID="pagest" runat="server" />
        <asp:PlaceHolder ID="DOC" runat="server" />
        <div class="paging"><asp:PlaceHolder ID="phPaging" runat="server" /></div>
    </form>
</asp:Content>
