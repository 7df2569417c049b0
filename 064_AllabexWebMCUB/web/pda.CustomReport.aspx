<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_CustomReport" Theme="PDA" Title="Отчет" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="Form1" runat="server">
        <b><asp:Label ID="lblTitle" runat="server" /></b>
        <igchart:UltraChart ID="UltraChart1" runat="server" Width="220" Height="250" />
        <asp:PlaceHolder ID="DOC" runat="server" />
        <asp:HyperLink ID="Back" runat="server" Text="Назад" />
    </form>
</asp:Content>
