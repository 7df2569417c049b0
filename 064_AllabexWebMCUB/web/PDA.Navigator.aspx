<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_DeloNavigator" Theme="PDA" Title="Поручения" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:PlaceHolder ID="DOC" runat="server" />
    <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="pda.ControlPanel.aspx" Text="Назад" />
</asp:Content>
