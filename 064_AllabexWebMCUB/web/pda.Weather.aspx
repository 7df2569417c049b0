<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_Weather" Theme="PDA" Title="Погода" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:Literal ID="DOC" runat="server" />
</asp:Content>
