<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Theme="PDA" Title="Сообщение" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <p>Неправильно введена расчетная дата.</p>
    <a href="pda.ControlPanel.aspx">Назад</a>
</asp:Content>
