<%@ Page Language="C#" MasterPageFile="~/DeskCP.Master" Inherits="Allabex.Web.MCUB.FrontPage" Title="Панель управления" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <table>
        <tr>
            <td><igchart:UltraChart ID="UltraChart1" runat="server" Height="220" /></td>
            <td><igchart:UltraChart ID="UltraChart2" runat="server" Height="220" /></td>
        </tr>
        <tr>
            <td><igchart:UltraChart ID="UltraChart3" runat="server" Height="220" /></td>
            <td><igchart:UltraChart ID="UltraChart4" runat="server" Height="220" /></td>
        </tr>
    </table>
</asp:Content>
