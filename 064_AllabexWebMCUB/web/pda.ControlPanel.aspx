<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_ControlPanel" Theme="PDA" Title="МЦУБ" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <div>Дата: <asp:TextBox ID="tbDate1" runat="server" Width="80" />
            <a href="pda_DateSelect.aspx?opener=pda.ControlPanel.aspx&amp;initial=<%= Server.UrlEncode(tbDate1.Text) %>">...</a>
            <asp:Button ID="btRecalculate" runat="server" Text="Расчет" OnClick="btRecalculate_Click" /></div>
        <div>Данные на <asp:Label ID="LabelToDate" runat="server" /></div>
        <table class="simpletable" cellspacing="0">
            <asp:Literal ID="ControlPanelTableRows" runat="server" />
        </table>
        <mcub:News ID="KSNews" runat="server" Visible="false" />
    </form>
</asp:Content>
