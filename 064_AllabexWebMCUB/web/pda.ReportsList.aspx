<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_ReportsList" Theme="PDA" Title="Отчеты" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="Form1" runat="server">
        <asp:PlaceHolder ID="DOC" runat="server" />
        <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="pda.ControlPanel.aspx" Text="Назад" />
    </form>
</asp:Content>
