<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="pda_DateSelect" Theme="PDA" Title="Выбор даты" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <asp:HiddenField ID="Opener" runat="server" />
        <asp:Calendar ID="Calendar1" runat="server" FirstDayOfWeek="Monday" OnSelectionChanged="Calendar1_SelectionChanged" />
    </form>
</asp:Content>
