<%@ Page Language="C#" MasterPageFile="~/DeskWithMenu.Master" Inherits="Allabex.Web.MCUB.DeloList" Title="Поручения" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <script type="text/javascript">
        function tostart(n) { location = '<asp:Literal ID="pagesturl" runat="server" />&pagest=' + n + '&filt=' + encodeURIComponent(document.getElementById('<%= inputfilt.ClientID %>').value); }
    </script>
    <asp:Literal ID="per_on_start" runat="server" />
    <div>Поиск: <input type="text" id="inputfilt" runat="server" /> <a href="javascript:tostart(0)">Найти</a></div>
    <asp:PlaceHolder ID="DOC1" runat="server" />
    <asp:PlaceHolder ID="DOC" runat="server" />
</asp:Content>
