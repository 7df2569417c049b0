<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_AccState" Theme="PDA" Title="Состояние счета" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="Form1" runat="server">
        <div>На дату: <asp:TextBox ID="tbDate" runat="server" Width="80" /></div>
        <div>Счет: <asp:TextBox ID="tbAccount" runat="server" Width="80" />
            <a href="javascript:location='PDA.Dictionary.aspx?type=acc&amp;Opener=pda.AccState.aspx&amp;varn='+varn">...</a></div>
        <div><asp:Label ID="AccName" runat="server" /></div>
        <asp:PlaceHolder ID="DOC" runat="server" />
        <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="pda.AccStateList.aspx" Text="Назад" />
    </form>
</asp:Content>
