<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_Map" Theme="PDA" Title="Карта" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:Literal ID="IPhoneMode" runat="server" />
    <asp:Literal ID="DOC" runat="server" />
</asp:Content>
