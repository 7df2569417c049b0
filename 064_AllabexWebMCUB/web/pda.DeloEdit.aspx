<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_DeloEdit" Theme="PDA" Title="Поручение" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <form id="form1" runat="server">
    <script type="text/javascript">
        function val(id) { return document.getElementById(id).value; }
        function page(extra) { location = 'pda.DeloEdit.aspx?link=' + val('link') + '&docTip=' + val('docTip') + extra; }
        function SelPor(l) { page('&selPor=' + l); }
        function PorAdd() { var t = prompt('Текст поручения', ''); if (t) page('&selPor=' + val('<%= hfSelPor.ClientID %>') + '&addLinkPor=' + (val('<%= hfSelPor.ClientID %>') || 0) + '&addTextPor=' + encodeURIComponent(t)); }
        function PorDel(l, author, isps) {
            if (author != val('<%= hfUserRef.ClientID %>')) alert('Удалить поручение может только его автор');
            else if (isps > 0) alert('Сначала удалите исполнителей поручения');
            else page('&delPor=' + l);
        }
        function IspAdd() { location = 'PDA.Dictionary.aspx?type=deloIsp&Opener=' + encodeURIComponent('pda.DeloEdit.aspx?link=' + val('link') + '&docTip=' + val('docTip') + '&selPor=' + val('<%= hfSelPor.ClientID %>')); }
        function IspDel(l) { page('&selPor=' + val('<%= hfSelPor.ClientID %>') + '&delIsp=' + l); }
    </script>
        <asp:HiddenField ID="hfSelPor" runat="server" />
        <asp:HiddenField ID="hfPorAuthor" runat="server" />
        <asp:HiddenField ID="hfUserRef" runat="server" />
        <asp:HiddenField ID="hfIspCount" runat="server" />
        <asp:PlaceHolder ID="DOC" runat="server" />
    </form>
</asp:Content>
