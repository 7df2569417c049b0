<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.AdditionalReports" Theme="PDA" Title="Дополнительно" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <h3><asp:Label ID="LabelTitle" runat="server" /></h3>
    <asp:PlaceHolder ID="DOC" runat="server" />
    <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="pda.ControlPanel.aspx" Text="Назад" />
</asp:Content>
