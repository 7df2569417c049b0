<%@ Page Language="C#" MasterPageFile="~/PDAMain.Master" Inherits="Allabex.Web.MCUB.pda_Map" Theme="PDA" Title="Карта" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <asp:Literal ID="IPhoneMode" runat="server" Visible="false"><script type="text/javascript">
        // The tapped point of the map in the map file's pixels, sent to the page as the ismap link sends it.
        function mapclick() {
            var e = window.event, map = document.getElementById('map'), r = map.getBoundingClientRect();
            location = location.pathname + '?' + Math.round((e.clientX - r.left) * map.naturalWidth / map.width) + ','
                + Math.round((e.clientY - r.top) * map.naturalHeight / map.height);
        }
    </script></asp:Literal>
    <asp:Literal ID="DOC" runat="server" />
</asp:Content>
