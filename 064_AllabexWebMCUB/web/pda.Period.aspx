<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.Period" Theme="PDA" Title="Рабочий период" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <asp:Label ID="Result" runat="server" />
        <div>Рабочая дата<br /><igsch:WebDateChooser ID="wdcDateCurrent" runat="server" /></div>
        <div>Начало периода<br /><igsch:WebDateChooser ID="wdcDateBegin" runat="server" /></div>
        <div>Конец периода<br /><igsch:WebDateChooser ID="wdcDateEnd" runat="server" /></div>
        <asp:Button ID="Submit" runat="server" Text="Сохранить" OnClick="Submit_Click" />
    </form>
</asp:Content>
