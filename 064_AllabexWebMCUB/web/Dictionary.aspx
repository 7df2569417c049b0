<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Allabex.Web.MCUB.Dictionary" Title="Словарь" %>
<asp:Content ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript">
        // A picked row goes back to the page that opened the dictionary; paging and the filter reload it.
        function retrow(v) { location = '<asp:Literal ID="retrowurl" runat="server" />&v=' + encodeURIComponent(v); }
        function tostart(n) { location = '<asp:Literal ID="pagesturl" runat="server" />&pagest=' + n + '&filt=' + encodeURIComponent(document.getElementById('<%= inputfilt.ClientID %>').value); }
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <div>Поиск: <input type="text" id="inputfilt" runat="server" /> <a href="javascript:tostart(0)">Найти</a></div>
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
