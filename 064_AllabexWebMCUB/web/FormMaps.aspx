<%@ Page Language="C#" Inherits="Allabex.Web.MCUB.FormMaps" Theme="" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Карта</title>
    <link rel="stylesheet" type="text/css" href="App_Themes/Desktop/desktop.css" />
    <script type="text/javascript">
        // The map's clicks go to the page's AJAX methods: the region under the point, its info and its menu.
        var YMenu = { items: [], addItem: function (id, parent, text, action) { this.items.push({ text: text, action: action }); } };
        function mapPoint() { var e = window.event, r = document.getElementById('MapImg').getBoundingClientRect(); return { x: Math.round(e.clientX - r.left), y: Math.round(e.clientY - r.top) }; }
        function MapsMouseMove() { var p = mapPoint(); document.getElementById('KoordXY').innerHTML = 'X:' + p.x + '  Y:' + p.y; }
        function MapsMouseOut() { document.getElementById('KoordXY').innerHTML = 'X:0  Y:0'; }
        function MapsClick() {
            var p = mapPoint(), maps = Allabex.Web.MCUB.FormMaps, info = document.getElementById('RaionInfo');
            if (maps.MapsClick(p.x, p.y).value == 'NoInfo') { info.innerHTML = ''; return; }
            YMenu.items = [];
            eval(maps.getMenu(maps.getColor(p.x, p.y).value).value);
            var html = maps.GetRaionInfo(p.x, p.y).value.split('|').join('<br />');
            for (var i = 0; i < YMenu.items.length; i++)
                html += YMenu.items[i].action ? '<a href="#" onclick="' + YMenu.items[i].action + '; return false;">' + YMenu.items[i].text + '</a><br />' : '<b>' + YMenu.items[i].text + '</b><br />';
            info.innerHTML = html;
        }
    </script>
</head>
<body>
    <form id="Form1" runat="server">
        <div>
            <asp:Label ID="Label1" runat="server" /> <asp:Label ID="Label2" runat="server" />
            <asp:ImageButton ID="imDate" runat="server" AlternateText="Дата" /> <asp:Label ID="lbDate" runat="server" />
            <asp:ImageButton ID="btPlanD" runat="server" AlternateText="План доходов" />
            <asp:ImageButton ID="btPlanR" runat="server" AlternateText="План расходов" />
            <asp:ImageButton ID="btInpayments" runat="server" AlternateText="Поступления" />
            <asp:ImageButton ID="btMonitoring" runat="server" AlternateText="Мониторинг" />
            <asp:ImageButton ID="btSettings" runat="server" AlternateText="Настройки" />
            <asp:ImageButton ID="btExit" runat="server" AlternateText="Выход" />
        </div>
        <h3><asp:Label ID="NameMap" runat="server" /></h3>
        <asp:Image ID="MapImg" runat="server" />
        <div><asp:Label ID="KoordXY" runat="server" /></div>
        <div id="RaionInfo"></div>
        <asp:Button ID="Button2" runat="server" Text="Обновить" />
    </form>
</body>
</html>
