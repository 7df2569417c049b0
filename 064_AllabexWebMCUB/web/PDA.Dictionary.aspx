<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_Dictionary" Theme="PDA" Title="Словарь" %>
<asp:Content ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript">
        // A picked row goes back to the opener; paging posts the form with the first row to show.
        function retrow(v) {
            var opener = document.getElementById('<%= Opener.ClientID %>').value;
            location = opener + (opener.indexOf('?') > -1 ? '&' : '?') + 'varn=' + document.getElementById('<%= varn.ClientID %>').value + '&v=' + encodeURIComponent(v);
        }
        function tostart(n) { document.getElementById('<%= pagest.ClientID %>').value = n; document.forms[0].submit(); }
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
        <asp:HiddenField ID="Opener" runat="server" />
        <asp:HiddenField ID="varn" runat="server" />
        <asp:HiddenField ID="type" runat="server" />
        <asp:HiddenField ID="pagest" runat="server" />
        <div>Поиск: <asp:TextBox ID="filt" runat="server" Width="80" /> <a href="javascript:tostart(0)">Найти</a></div>
        <asp:PlaceHolder ID="DOC" runat="server" />
        <div class="paging"><asp:PlaceHolder ID="phPaging" runat="server" /></div>
    </form>
</asp:Content>
